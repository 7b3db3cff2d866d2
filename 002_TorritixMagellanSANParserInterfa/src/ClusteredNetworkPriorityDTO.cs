using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredNetworkPriority
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredNetworkPriorityDTO : IClusteredNetworkPriorityDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredNetworkPriorityDTO class
        /// </summary>
        public ClusteredNetworkPriorityDTO()
        {
            m_strName = "Unknown";
            m_strPriority = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set the Name associated with the ClusteredNetworkPriority
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Property to Get/Set the Priority associated with the ClusteredNetworkPriority
        /// </summary>
        public string Priority
        {
            get { return m_strPriority; }
            set { m_strPriority = value; }
        }

        private string m_strName;
        private string m_strPriority;
    }
}
