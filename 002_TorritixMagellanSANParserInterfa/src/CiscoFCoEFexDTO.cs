/*
 * Holds two kinds of parsed switch data as plain property bags: one class for a fabric extender
 * unit, and one for a port channel with its member ports, MAC addresses and interfaces. Neither
 * class parses or checks anything; a caller fills the properties and XmlSerializer or the runtime
 * serializer turns them into output. Each constructor sets defaults, so a fresh object has no null
 * strings or lists until a setter is handed null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// <Object type = "FC" subType= "SwitchModule" >
    ///   <Property name= "FexDescription" description="Fex Description" expose="true">FEX0101</Property>
    ///   <Property name= "FexNumber" description="Fex Number" expose="true">101</Property>
    ///   <Property name= "FabricPort" description="Fabric Port" expose="true">Eth1/1</Property>
    ///   <Property name= "FabricPortState" description="Fabric Port State" expose="true">Up</Property>
    ///   <Property name= "ChassisSerialNumber" description="Chassis Serial Number" expose="true">FOX1508G1CY</Property>
    ///   <Property name= "FexSerialNumber" description="Fex Serial Number" expose="true">FOXX1520GDU</Property>
    ///   <Property name= "State" description="Fex State" expose="true">Offline</Property>
    ///   <Property name= "Model" description="Model" expose="true">N2K-C2232PP-10GE</Property>
    ///   <Property name= "FexUplink" description="Fex Uplink" expose="true">1</Property>
    /// </Object>
    /// </summary>

    [Serializable]
    public class CiscoFCoEFexDTO : IDTOObject
    {
        /// <summary>
        /// Numbers start at -1 and text starts empty, so an unassigned FexNumber or FexUplink reads
        /// -1 and unassigned text reads empty rather than null.
        /// </summary>
        public CiscoFCoEFexDTO()
        {
            m_FexNumber = -1;
            m_FexDescription = String.Empty;
            m_FexState = String.Empty;
            m_Model = String.Empty;
            m_FexSerialNumber = String.Empty;
            m_ChassisSerialNumber = String.Empty;
            m_FabricPort = String.Empty;
            m_FabricPortState = String.Empty;
            m_FexUplink = -1;
        }

        /// <summary>
        /// No XML attribute renames these properties, so XmlSerializer writes each under its
        /// property name, e.g. FexNumber 101 as &lt;FexNumber&gt;101&lt;/FexNumber&gt;.
        /// </summary>
        private int m_FexNumber;
        public int FexNumber
        {
            get { return m_FexNumber; }
            set { m_FexNumber = value; }
        }

        private string m_FexDescription;
        public string FexDescription
        {
            get { return m_FexDescription; }
            set { m_FexDescription = value; }
        }

        /// <summary>
        /// The field and the property have different names: the value is exposed and serialized as
        /// State, not FexState.
        /// </summary>
        private string m_FexState;
        public string State
        {
            get { return m_FexState; }
            set { m_FexState = value; }
        }

        private string m_Model;
        public string Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        private string m_FexSerialNumber;
        public string FexSerialNumber
        {
            get { return m_FexSerialNumber; }
            set { m_FexSerialNumber = value; }
        }

        private string m_ChassisSerialNumber;
        public string ChassisSerialNumber
        {
            get { return m_ChassisSerialNumber; }
            set { m_ChassisSerialNumber = value; }
        }

        private string m_FabricPort;
        public string FabricPort
        {
            get { return m_FabricPort; }
            set { m_FabricPort = value; }
        }

        private string m_FabricPortState;
        public string FabricPortState
        {
            get { return m_FabricPortState; }
            set { m_FabricPortState = value; }
        }

        /// <summary>
        /// This is an int like FexNumber, so only a number can be stored here; turning parsed text
        /// into a number is left to the caller.
        /// </summary>
        private int m_FexUplink;
        public int FexUplink
        {
            get { return m_FexUplink; }
            set { m_FexUplink = value; }
        }
    }

    /// <summary>
    /// <Object type = "FC" subType= "PortChannel" >
    ///    
    ///   <Property name= "GroupNumber" description="Group Number" expose="true">100</Property>
    ///   <Property name= "PortChannelName" description="Port-Channel Name" expose="true">Port-channel100</Property>
    ///   <!--<Property name= "Type" description="Port Type" expose="true">Ethernet</Property>
    ///   <Array name = "Ports">
    ///     <Property name="Port" description="Port" bulk="true">Ethernet100/1/4</Property>
    ///     <Property name="Port" description="Port" bulk="true">Ethernet100/1/11</Property>
    ///     <Property name="Port" description="Port" bulk="true">Ethernet100/1/14</Property>
    ///   </Array>-->
    ///   <Property name = "Status" description="Status" expose="true">down(No operational members)</Property>
    ///   <Property name = "Mtu" description="Mtu" expose="true">1500</Property>
    ///   <!--<Property name = "PortMode" description="Port Mode" expose="true">trunk</Property>
    ///   <Property name = "Duplex" description="Duplex" expose="true">auto</Property>
    ///   <Property name = "Speed" description="Speed" expose="true">auto</Property>
    ///   <Property name = "InputFlowControl" description="Input Flow Control" expose="true">off</Property>
    ///   <Property name = "OutputFlowControl" description="Output Flow Control" expose="true">off</Property>-->
    /// </Object>
    /// </summary>

    [Serializable]
    public class CiscoFCoEPortChannelDTO : IDTOObject
    {
        /// <summary>
        /// GroupNumber is an int, while MTU, speed, duplex and the flow-control settings are kept
        /// as raw text, so values like auto or 1500 are stored unparsed.
        /// </summary>
        private int m_groupNumber;
        private string m_portChannelName;
        private string m_type;
        private string m_Protocol;
        private List<string> m_ports;
        private string m_status;
        private string m_MTU;
        private string m_portMode;
        private string m_duplex;
        private string m_speed;
        private string m_inputFlowControl;
        private string m_outputFlowControl;
        private string m_CoSValue;
        private List<string> m_lstMacAddresses;

        private List<CiscoFCoEInterfaceDTO> m_objInterfaces;

        public CiscoFCoEPortChannelDTO()
        {
            // GroupNumber starts at 0, unlike the -1 used for numbers in the extender class above.
            m_groupNumber = 0;
            m_portChannelName = "";
            m_Protocol = "";
            m_type = "";
            m_ports = new List<string>();
            m_status = "";
            m_MTU = "";
            m_portMode = "";
            m_duplex = "";
            m_speed = "";
            m_inputFlowControl = "";
            m_outputFlowControl = "";
            // CoSValue is the only text field here with a non-empty default, so it reads NA until
            // a class-of-service value is assigned.
            m_CoSValue = "NA";
            m_lstMacAddresses = new List<string>();

            m_objInterfaces = new List<CiscoFCoEInterfaceDTO>();
        }


        public int GroupNumber
        {
            get { return m_groupNumber; }
            set { m_groupNumber = value; }
        }

        public string PortChannelName
        {
            get { return m_portChannelName; }
            set { m_portChannelName = value; }
        }

        public string Protocol
        {
            get { return m_Protocol; }
            set { m_Protocol = value; }
        }

        /// <summary>
        /// Exposes m_type as PortType, which is also the element name XmlSerializer uses, since no
        /// attribute renames it.
        /// </summary>
        public string PortType
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Port names are plain strings. Two ports serialize as
        /// &lt;Ports&gt;&lt;Port&gt;…&lt;/Port&gt;&lt;Port&gt;…&lt;/Port&gt;&lt;/Ports&gt;, an
        /// empty list as an empty Ports element, and a null list not at all.
        /// </summary>
        [XmlArrayItem(ElementName = "Port")]
        [XmlArray(ElementName = "Ports")]
        public List<string> Ports
        {
            get { return m_ports; }
            set { m_ports = value; }
        }

        public string Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        public string MTU
        {
            get { return m_MTU; }
            set { m_MTU = value; }
        }

        public string PortMode
        {
            get { return m_portMode; }
            set { m_portMode = value; }
        }

        public string Duplex
        {
            get { return m_duplex; }
            set { m_duplex = value; }
        }

        public string Speed
        {
            get { return m_speed; }
            set { m_speed = value; }
        }

        public string InputFlowControl
        {
            get { return m_inputFlowControl; }
            set { m_inputFlowControl = value; }
        }

        public string OutputFlowControl
        {
            get { return m_outputFlowControl; }
            set { m_outputFlowControl = value; }
        }


        public string CoSValue
        {
            get { return m_CoSValue; }
            set { m_CoSValue = value; }
        }

        [XmlArray(ElementName = "MACAddresses")]
        [XmlArrayItem(ElementName = "MACAddress")]
        public List<string> MacAddresses
        {
            get { return m_lstMacAddresses; }
            set { m_lstMacAddresses = value; }
        }

        /// <summary>
        /// Interface records are written under Interfaces, one Interface element each. The setter
        /// replaces the whole list rather than merging into it.
        /// </summary>
        [XmlArray(ElementName = "Interfaces")]
        [XmlArrayItem(ElementName = "Interface")]
        public List<CiscoFCoEInterfaceDTO> Interfaces
        {
            get { return m_objInterfaces; }
            set { m_objInterfaces = value; }
        }

    }
}
