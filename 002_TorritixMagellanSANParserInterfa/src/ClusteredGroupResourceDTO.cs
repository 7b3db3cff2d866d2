using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredGroupResource
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredGroupResourceDTO : IClusteredGroupResourceDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredGroupResourceDTO class
        /// </summary>
        public ClusteredGroupResourceDTO()
        {
            m_strName = "Unknown";
            m_strType = "Unknown";
            m_strNode = "Unknown";
            m_strStatus = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set the Name associated with the ClusteredGroupResource
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Property to Get/Set the Node associated with the ClusteredGroupResource
        /// </summary>
        public string Node
        {
            get { return m_strNode; }
            set { m_strNode = value; }
        }


        /// <summary>
        /// Property to Get/Set the Status associated with the ClusteredGroupResource
        /// </summary>
        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        /// <summary>
        /// Property to Get/Set the Type associated with the ClusteredGroupResource
        /// </summary>
        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        private string m_strName;
        private string m_strNode;
        private string m_strStatus;
        private string m_strType;
    }
}
