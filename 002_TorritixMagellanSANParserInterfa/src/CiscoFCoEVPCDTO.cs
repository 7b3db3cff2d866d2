using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///<Object type = "FC" subType= "VPC" >
    ///  <Property name = "ID" description="ID" expose="true">1</Property>
    ///  <Property name = "Status" description="Status" expose="true">up</Property>
    ///  <Property name = "KeepAliveStatus" description="Keep AliveStatus" expose="true">peer-alive</Property>
    ///  <Property name = "Port" description="Port" expose="true">Po1</Property>
    ///  <Property name = "PeerStatus" description="Peer Status" expose="true">success</Property>
    ///  <Property name = "ActiveVlans" description="Active Vlans" expose="true">100, 1001</Property>
    ///</Object>
    ///</summary>

    [Serializable]
    public class CiscoFCoEVPCDTO : IDTOObject
    {
        /// <summary>
        /// One vPC record; every value, the ID too, is kept as text and starts empty.
        /// </summary>
        private string m_PeerStatus;
        private string m_KeepAliveStatus;
        private string m_ID;
        private string m_Port;
        private string m_Status;
        private string m_ActiveVlans;

        public CiscoFCoEVPCDTO()
        {
            m_PeerStatus = string.Empty;
            m_KeepAliveStatus = string.Empty;
            m_ID = string.Empty;
            m_Port = string.Empty;
            m_Status = string.Empty;
            m_ActiveVlans = string.Empty;
        }

        public string PeerStatus
        {
            get { return m_PeerStatus; }
            set { m_PeerStatus = value; }
        }

        public string KeepAliveStatus
        {
            get { return m_KeepAliveStatus; }
            set { m_KeepAliveStatus = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Active VLANs are kept as one comma separated string, for example 100, 1001.
        /// </summary>
        public string ActiveVlans
        {
            get { return m_ActiveVlans; }
            set { m_ActiveVlans = value; }
        }
    }
}
