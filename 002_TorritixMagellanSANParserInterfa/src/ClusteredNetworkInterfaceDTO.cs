using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Data Transfer Object for the ClusteredNetworkInterface
    /// </summary>
    /// 
    [Serializable]
    public sealed class ClusteredNetworkInterfaceDTO : IClusteredNetworkInterfaceDTO, IDTOObject
    {
        /// <summary>
        /// Default Constructor for the ClusteredNetworkInterfaceDTO class
        /// </summary>
        public ClusteredNetworkInterfaceDTO()
        {
            // IPAddress is not set here and starts as null, unlike the other three fields.
            // XmlSerializer leaves a null string out of the XML.
            m_strNodeName = "Unknown";
            m_strAdapterName = "Unknown";
            m_strAdapterID = "Unknown";
        }

        /// <summary>
        /// Property to Get/Set AdapterID associated with the ClusteredNetworkInterface
        /// </summary>
        public string AdapterID
        {
            get { return m_strAdapterID; }
            set { m_strAdapterID = value; }
        }

        /// <summary>
        /// Property to Get/Set the Adapter Name associated with the ClusteredNetworkInterface
        /// </summary>
        public string AdapterName
        {
            get { return m_strAdapterName; }
            set { m_strAdapterName = value; }
        }

        /// <summary>
        /// Property to Get/Set the IP Address associated with the ClusteredNetworkInterface
        /// </summary>
        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        /// <summary>
        /// Property to Get/Set the Node Name associated with the ClusteredNetworkInterface
        /// </summary>
        public string NodeName
        {
            get { return m_strNodeName; }
            set { m_strNodeName = value; }
        }

        private string m_strAdapterID;
        private string m_strAdapterName;
        private string m_strIPAddress;
        private string m_strNodeName;
    }
}
