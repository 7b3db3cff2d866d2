/*
 * Describes one spanning-tree instance as strings: root and bridge identifiers, an MSTID, and its
 * VLAN mapping. It also holds a list of per-port PCEthernetSpanningTreeInterfacesDTO entries. The
 * constructor sets every string to empty and creates an empty list, so callers can add ports
 * straight away. When XmlSerializer writes the object, the port list becomes a SpanningTreePorts
 * element with one SpanningTreePort child per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    public sealed class PCEthernetSpanningTreeDTO : IDTOObject
    {
        #region Constructor
        public PCEthernetSpanningTreeDTO()
        {
            m_BridgeID_priority = string.Empty;
            m_RootID_priority = string.Empty;
            m_RootID_pathCost = string.Empty;
            m_RootID_rootPort = string.Empty;
            m_RootID_address= string.Empty;
            m_BridgeID_address= string.Empty;
            m_MSTID = string.Empty;
            m_vlansMappedSpanningTree = string.Empty;
            m_interfaces = new List<PCEthernetSpanningTreeInterfacesDTO>();
        }
        #endregion
        #region Private variables
        /// <summary>
        /// These fields have no access modifier, so they are private. The root and bridge values
        /// are stored separately, and nothing checks how they relate.
        /// </summary>
        String m_RootID_priority;
        String m_RootID_address;
        String m_RootID_pathCost;
        String m_RootID_rootPort;
        String m_BridgeID_priority;
        String m_BridgeID_address;
        String m_MSTID;
        String m_vlansMappedSpanningTree;
        #endregion
        #region List
        
        List<PCEthernetSpanningTreeInterfacesDTO> m_interfaces;
        #endregion
        #region Public Variables
        /// <summary>
        /// The setter replaces the whole list. If it is set to null, XmlSerializer leaves out the
        /// SpanningTreePorts element entirely. An empty list still writes that element, with no
        /// children.
        /// </summary>
        [XmlArrayItem("SpanningTreePort")]
        [XmlArray("SpanningTreePorts")]
        public List<PCEthernetSpanningTreeInterfacesDTO> SpanningTreeInterfaces
        {
            get { return m_interfaces; }
            set { m_interfaces = value; }
        }

        public string RootIDPriority
        {
            get { return m_RootID_priority; }
            set { m_RootID_priority = value; }
        }

        public string RootIDAddress
        {
            get { return m_RootID_address; }
            set { m_RootID_address = value; }
        }

        public string RootIDPathCost
        {
            get { return m_RootID_pathCost; }
            set { m_RootID_pathCost = value; }
        }

        public string RootIDRootPort
        {
            get { return m_RootID_rootPort; }
            set { m_RootID_rootPort = value; }
        }

        public string BridgeIDPriority
        {
            get { return m_BridgeID_priority; }
            set { m_BridgeID_priority = value; }
        }

        public string BridgeIDAddress
        {
            get { return m_BridgeID_address; }
            set { m_BridgeID_address = value; }
        }

        public string MSTID
        {
            get { return m_MSTID; }
            set { m_MSTID = value; }
        }

        public string VlansMappedSpanningTree
        {
            get { return m_vlansMappedSpanningTree; }
            set { m_vlansMappedSpanningTree = value; }
        }

        #endregion
    }
}
