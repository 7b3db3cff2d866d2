using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredNetwork
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredNetworkDTO : IClusteredNetworkDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredNetworkDTO class
        /// </summary>
        public ClusteredNetworkDTO()
        {
            m_strName = "Unknown";
            m_strRole = "Unknown";
            m_strMask = "Unknown";
            m_strPriority = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set Mask associated with the ClusteredNetwork
        /// </summary>
        public string Mask
        {
            get { return m_strMask; }
            set { m_strMask = value; }
        }

        /// <summary>
        /// Property to Get/Set the Name associated with the ClusteredNetwork
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Property to Get/Set the Priority associated with the ClusteredNetwork
        /// </summary>
        public string Priority
        {
            get { return m_strPriority; }
            set { m_strPriority = value; }
        }

        /// <summary>
        /// Property to Get/Set the Role associated with the ClusteredNetwork
        /// </summary>
        public string Role
        {
            get { return m_strRole; }
            set { m_strRole = value; }
        }

        private string m_strMask;
        private string m_strName;
        private string m_strPriority;
        private string m_strRole;
    }
}
