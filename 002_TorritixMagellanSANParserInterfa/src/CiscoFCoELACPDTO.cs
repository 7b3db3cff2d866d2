/*
 * Models LACP state read from a switch: a container with a list of neighbor entries and a list of
 * port-channel entries, each entry a flat set of string properties. Callers add
 * CiscoFCoELACPNeighborInfoDTO and CiscoFCoELACPPortChannels objects to the container's lists, and
 * XmlSerializer writes them under LACPNeighbors and LacpPortChannels. Every value, including hex
 * fields and ages, stays as the text it was set to, with an empty string as the default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// <Object type = "FC" subType= "LACP" >
    ///    <Array name = "LACPNeighbors" description="LACP Nieghbor" >
    ///        <Object name = "LACPNeighborInfo">
    ///            <Property name = "Port" description="Port Number" expose="true">Port-channel201</Property>
    ///            <Property name = "SystemID" description="Partner System ID" expose="true">0x80cf,00-de-fb-d9-79-42</Property>
    ///            <Property name = "PartnerPortNumber" description="Partner Port Number" expose="true">128</Property>
    ///            <Property name = "Age" description="Age" expose="true">25615s</Property>
    ///            <Property name = "Flag" description="Flag" expose="true">0x3d</Property>
    ///            <Property name = "PortPriority" description="Port Priority" expose="true">0x8000</Property>
    ///            <Property name = "OperatorKey" description="Operator Key" expose="true">0x0</Property>
    ///            <Property name = "PortState" description="Partner Port State" expose="true">bndl,activ,Indiv,synch,coll,distrib,aggr,is_not_defauted,timeout,is_not_expired</Property>
    ///        </Object>
    ///    </Array>
    ///    <Array name = "LacpPortChannels">
    ///        <Object name = "PortChannel">
    ///            <Property name = "LocalSystemIdentifier" description="Local System Identifier" expose="true">0x8000 , 00-c0-dd-27-16-d8</Property>
    ///            <Property name = "PartnerSystemIdentifier" description="Partner System Indentifier" expose="true">0x80cf, 00-de-fb-d9-79-42</Property>
    ///            <Property name = "MemberPortList" description="Member Port List" expose="true">Ethernet1/7, Ethernet1/10</Property>
    ///        </Object>
    ///    </Array>
    ///</Object>
    ///</summary>

    public class CiscoFCoELACPDTO : IDTOObject
    {
        /// <summary>
        /// With these attributes, each neighbor becomes a LACPNeighborInfo element inside one
        /// LACPNeighbors element, matching the names in the sample above.
        /// </summary>
        private List<CiscoFCoELACPNeighborInfoDTO> m_neighborInfo;
        [XmlArray(ElementName = "LACPNeighbors")]
        [XmlArrayItem(ElementName = "LACPNeighborInfo")]
        public List<CiscoFCoELACPNeighborInfoDTO> LacpNeighborInfo
        {
            get { return m_neighborInfo; }
            set { m_neighborInfo = value; }
        }

        private List<CiscoFCoELACPPortChannels> m_PortChannels;
        [XmlArray(ElementName = "LacpPortChannels")]
        [XmlArrayItem(ElementName = "PortChannel")]
        public List<CiscoFCoELACPPortChannels> LacpPortChannels
        {
            get { return m_PortChannels; }
            set { m_PortChannels = value; }
        }

        /// <summary>
        /// Both lists are created here, so a new container holds two empty lists and callers can
        /// add to them without a null check.
        /// </summary>
        public CiscoFCoELACPDTO()
        {
            m_neighborInfo = new List<CiscoFCoELACPNeighborInfoDTO>();
            m_PortChannels = new List<CiscoFCoELACPPortChannels>();
        }

    }

    /// <summary>
    /// One neighbor row. The fields carry Partner in their names while the properties drop it, e.g.
    /// SystemID reads and writes m_Partner_System_ID.
    /// </summary>
    public class CiscoFCoELACPNeighborInfoDTO : IDTOObject
    {
        private string m_Port;
        private string m_Partner_System_ID;
        private string m_Partner_Port_Number;
        private string m_Age;
        private string m_Partner_Flag;
        private string m_LACP_Partner_Port_Priority;
        private string m_Partner_Oper_key;
        private string m_Partner_Port_State;

        /// <summary>
        /// Every field starts as an empty string, so a row with nothing parsed serializes with
        /// empty elements rather than leaving them out.
        /// </summary>
        public CiscoFCoELACPNeighborInfoDTO()
        {
            m_Port = string.Empty;
            m_Partner_System_ID = string.Empty;
            m_Partner_Port_Number = string.Empty;
            m_Age = string.Empty;
            m_Partner_Flag = string.Empty;
            m_LACP_Partner_Port_Priority = string.Empty;
            m_Partner_Oper_key = string.Empty;
            m_Partner_Port_State = string.Empty;
        }

        public string Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        public string SystemID
        {
            get { return m_Partner_System_ID; }
            set { m_Partner_System_ID = value; }
        }

        public string PartnerPortNumber
        {
            get { return m_Partner_Port_Number; }
            set { m_Partner_Port_Number = value; }
        }

        /// <summary>
        /// Age is text, so a unit suffix such as the trailing s in 25615s stays part of the value.
        /// </summary>
        public string Age
        {
            get { return m_Age; }
            set { m_Age = value; }
        }

        public string Flag
        {
            get { return m_Partner_Flag; }
            set { m_Partner_Flag = value; }
        }

        public string PortPriority
        {
            get { return m_LACP_Partner_Port_Priority; }
            set { m_LACP_Partner_Port_Priority = value; }
        }

        public string OperatorKey
        {
            get { return m_Partner_Oper_key; }
            set { m_Partner_Oper_key = value; }
        }

        public string PortState
        {
            get { return m_Partner_Port_State; }
            set { m_Partner_Port_State = value; }
        }
    }

    /// <summary>
    /// One port channel as LACP reports it: the local and partner system identifiers and its member
    /// ports.
    /// </summary>
    public class CiscoFCoELACPPortChannels : IDTOObject
    {
        private string m_Local_System_ID;
        private string m_Partner_System_ID;
        private string m_Member_Port_List;

        public CiscoFCoELACPPortChannels()
        {
            m_Local_System_ID = string.Empty;
            m_Partner_System_ID = string.Empty;
            m_Member_Port_List = string.Empty;
        }

        public string LocalSystemIdentifier
        {
            get { return m_Local_System_ID; }
            set { m_Local_System_ID = value; }
        }

        public string PartnerSystemIdentifier
        {
            get { return m_Partner_System_ID; }
            set { m_Partner_System_ID = value; }
        }

        /// <summary>
        /// Members are held as one string, not a list, so a value like "Ethernet1/7, Ethernet1/10"
        /// must be split by whatever needs single ports.
        /// </summary>
        public string MemberPortList
        {
            get { return m_Member_Port_List; }
            set { m_Member_Port_List = value; }
        }
    }
}
