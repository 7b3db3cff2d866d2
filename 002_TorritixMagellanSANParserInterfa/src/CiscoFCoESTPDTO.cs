/*
 * Describes a spanning-tree session as parsed from a switch: a session number, VLAN list text,
 * protocol, two bridge-identity records stored as BridgeID and RootID, and a list of interface
 * records. The session object creates its own two CiscoFCoESTBridgeIDDTO instances, and every
 * identity value, timers included, is kept as a string.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public class CiscoFCoESessionDTO : IDTOObject
    {
        private int m_SessionID;
        private string m_VlansIncluded;
        private string m_Protocol;
        private CiscoFCoESTBridgeIDDTO m_BridgeID;
        private CiscoFCoESTBridgeIDDTO m_RootID;
        private List<CiscoEthernetRootDTO> m_interfaces;

        public CiscoFCoESessionDTO()
        {
            // SessionID starts at -1, so an unassigned session reads -1; the other text starts
            // empty.
            m_SessionID = -1;
            m_VlansIncluded = string.Empty;
            m_Protocol = string.Empty;
            // BridgeID and RootID get separate instances, so changing one leaves the other
            // untouched unless a setter later assigns the same object to both.
            m_BridgeID = new CiscoFCoESTBridgeIDDTO();
            m_RootID = new CiscoFCoESTBridgeIDDTO();
            m_interfaces = new List<CiscoEthernetRootDTO>();
        }

        public int SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        public string VlansIncluded
        {
            get { return m_VlansIncluded; }
            set { m_VlansIncluded = value; }
        }

        public string Protocol
        {
            get { return m_Protocol; }
            set { m_Protocol = value; }
        }

        public CiscoFCoESTBridgeIDDTO RootID
        {
            get { return m_RootID; }
            set { m_RootID = value; }
        }
        public CiscoFCoESTBridgeIDDTO BridgeID
        {
            get { return m_BridgeID; }
            set { m_BridgeID = value; }
        }

        /// <summary>
        /// Entries are CiscoEthernetRootDTO objects, written as Interface elements inside
        /// Interfaces.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Interface")]
        [System.Xml.Serialization.XmlArray("Interfaces")]
        public List<CiscoEthernetRootDTO> Interfaces
        {
            get { return m_interfaces; }
            set { m_interfaces = value; }
        }
    }

    public class CiscoFCoESTBridgeIDDTO : IDTOObject
    {
        private string m_Priority;
        private string m_Address;
        private string m_HelloTime;
        private string m_MaxAge;
        private string m_DelayTime;

        /// <summary>
        /// Priority, address and the three timer values start empty, and values such as hello time
        /// or max age keep the text they are given and are never converted to numbers.
        /// </summary>
        public CiscoFCoESTBridgeIDDTO()
        {
            m_Priority = string.Empty;
            m_Address = string.Empty;
            m_HelloTime = string.Empty;
            m_MaxAge = string.Empty;
            m_DelayTime = string.Empty;
        }

        public string Priority
        {
            get { return m_Priority; }
            set { m_Priority = value; }
        }
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }
        public string HelloTime
        {
            get { return m_HelloTime; }
            set { m_HelloTime = value; }
        }
        public string MaxAge
        {
            get { return m_MaxAge; }
            set { m_MaxAge = value; }
        }
        public string DelayTime
        {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }
    }


}
