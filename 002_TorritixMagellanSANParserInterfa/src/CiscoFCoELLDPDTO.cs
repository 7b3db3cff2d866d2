using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///<Object type = "FC" subType= "LLDP" >
    ///  <Array name = "LLDPNeighbors" description="LLDP Nieghbor" >
    ///    <Object name = "LLDPNeighbor">
    ///      <Property name = "ChassisID" description="Chassis ID" expose="true">0011.0100.0200</Property>
    ///      <Property name = "PortID" description="Port ID" expose="true">Ethernet1/4</Property>
    ///      <Property name = "SystemName" description="System Name" expose="true">fcswitch4-3(FOXX1510GTE)</Property>
    ///      <Property name = "TimeToLive" description="Time To Live" expose="true">141 sec</Property>
    ///      <Property name = "LocalPortID" description="Local Port ID" expose="true">Eth1/9</Property>
    ///      <Property name = "SystemDescription" description="System Description" expose="true">Cisco Nexus Operating System(NX - OS) Software 5.2(1)N1(3)</Property>
    ///      <Property name = "SystemCapabilities" description="System Capabilities" expose="true">br</Property>
    ///      <Property name = "EnabledCapabilities" description="Enabled Capabilities" expose="true">br</Property>
    ///      <Property name = "ManagementAddress" description="Management Address" expose="true">10.16.153.100</Property>
    ///      <Property name = "VlanID" description="Vlan ID" expose="true">1</Property>
    ///    </Object>
    ///  </Array>
    ///  <Array name = "TLVs">
    ///    <Property name="TLV" description="TLV" bulk="true">DCBX</Property>
    ///  </Array>
    ///</Object>
    ///</summary>

    [Serializable]
    public class CiscoFCoELLDPDTO : IDTOObject
    {
        /// <summary>
        /// Each neighbour becomes an LLDPNeighbor element inside LLDPNeighbors; the C# property is
        /// named lldpNeighbours but the XML keeps the US spelling.
        /// </summary>
        private List<CiscoFCoELLDPNeighbour> m_lldpNeighbours;
        [XmlArrayItem(ElementName = "LLDPNeighbor")]
        [XmlArray(ElementName = "LLDPNeighbors")]
        public List<CiscoFCoELLDPNeighbour> lldpNeighbours
        {
            get { return m_lldpNeighbours; }
            set { m_lldpNeighbours = value; }
        }

        /// <summary>
        /// TLV names such as DCBX are stored as plain strings under TLVs.
        /// </summary>
        private List<string> m_TLVs;
        [XmlArrayItem(ElementName = "TLV")]
        [XmlArray(ElementName = "TLVs")]
        public List<string> TLVs
        {
            get { return m_TLVs; }
            set { m_TLVs = value; }
        }


        /// <summary>
        /// Both lists start empty so a switch without LLDP neighbours serializes empty arrays.
        /// </summary>
        public CiscoFCoELLDPDTO()
        {
            m_lldpNeighbours = new List<CiscoFCoELLDPNeighbour>();
            m_TLVs = new List<string>();
        }
    }

    /// <summary>
    /// One LLDP neighbour as reported by the local switch; all values stay as text, as read.
    /// </summary>
    [Serializable]
    public class CiscoFCoELLDPNeighbour : IDTOObject
    {
        private string m_ChassisID;
        private string m_PortID;
        private string m_LocalPortID;
        private string m_PortDescription;
        private string m_SystemName;
        private string m_SystemDescription;
        private string m_SystemCapabilities;
        private string m_EnabledCapabilities;
        private string m_ManagementAddress;
        private string m_VlanID;

        /// <summary>
        /// Every field starts empty so a neighbour missing a line in the output still writes each
        /// element.
        /// </summary>
        public CiscoFCoELLDPNeighbour()
        {
            m_ChassisID = string.Empty;
            m_PortID = string.Empty;
            m_LocalPortID = string.Empty;
            m_PortDescription = string.Empty;
            m_SystemName = string.Empty;
            m_SystemDescription = string.Empty;
            m_SystemCapabilities = string.Empty;
            m_EnabledCapabilities = string.Empty;
            m_ManagementAddress = string.Empty;
            m_VlanID = string.Empty;
        }


        public string ChassisID
        {
            get { return m_ChassisID; }
            set { m_ChassisID = value; }
        }

        public string PortID
        {
            get { return m_PortID; }
            set { m_PortID = value; }
        }

        /// <summary>
        /// The local port the neighbour was seen on, as opposed to PortID, which is the neighbour's
        /// own port.
        /// </summary>
        public string LocalPortID
        {
            get { return m_LocalPortID; }
            set { m_LocalPortID = value; }
        }

        /// <summary>
        /// PortDescription is not in the sample above but is still written to the XML.
        /// </summary>
        public string PortDescription
        {
            get { return m_PortDescription; }
            set { m_PortDescription = value; }
        }

        public string SystemName
        {
            get { return m_SystemName; }
            set { m_SystemName = value; }
        }

        public string SystemDescription
        {
            get { return m_SystemDescription; }
            set { m_SystemDescription = value; }
        }

        public string SystemCapabilities
        {
            get { return m_SystemCapabilities; }
            set { m_SystemCapabilities = value; }
        }

        public string EnabledCapabilities
        {
            get { return m_EnabledCapabilities; }
            set { m_EnabledCapabilities = value; }
        }

        public string ManagementAddress
        {
            get { return m_ManagementAddress; }
            set { m_ManagementAddress = value; }
        }

        /// <summary>
        /// VLAN ID is kept as text here, unlike the int VlanID in the VLAN record.
        /// </summary>
        public string VlanID
        {
            get { return m_VlanID; }
            set { m_VlanID = value; }
        }
    }

}
