using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredNode
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredNodeDTO : IClusteredNodeDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredNodeDTO class
        /// </summary>
        public ClusteredNodeDTO()
        {
            m_strName = "Unknown";
            m_strOSVersion = "Unknown";
            m_strServicePack = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set the Name associated with the ClusteredNode
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Property to Get/Set the OSVersion associated with the ClusteredNode
        /// </summary>
        public string OSVersion
        {
            get { return m_strOSVersion; }
            set { m_strOSVersion = value; }
        }

        /// <summary>
        /// Property to Get/Set the ServicePack associated with the ClusteredNode
        /// </summary>
        public string ServicePack
        {
            get { return m_strServicePack; }
            set { m_strServicePack = value; }
        }

        private string m_strName;
        private string m_strOSVersion;
        private string m_strServicePack;
    }
}
