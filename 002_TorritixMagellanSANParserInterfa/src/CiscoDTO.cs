/*
 * Defines the data holders for a Cisco switch with blades and VSANs, and for Cisco Ethernet
 * switches, as trees of mutable objects that other code fills and reads. CiscoDTO owns its blades,
 * each blade owns its ports, and CiscoDTO also keeps a list of VSANs. CiscoEthernetSwitchDTO owns
 * lists of VLANs, EtherChannels and root-port rows, and VLANs and EtherChannels in turn list
 * interface records and port or MAC strings. Each constructor fills every field with a placeholder
 * and every list with a new empty list, so a fresh object has no null members until a setter
 * assigns one. The XmlArray and XmlArrayItem attributes fix the wrapper and item element names
 * that XmlSerializer writes for each list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region CiscoDTO Class.

    /// <summary>
    /// CiscoDTO.
    /// </summary>
    [Serializable()]
    public sealed class CiscoDTO : ICiscoDTO, IDTOObject
    {
        #region Private Variables

        /// <summary>
        /// Root of the chassis tree: blades hold ports, and VSANs sit alongside them. Both lists
        /// are created in the constructor and handed out by reference, so adding to Blades or VSANs
        /// changes this object directly.
        /// </summary>
        private List<CiscoBladeDTO> m_oBlades;
        private string m_strFirmware;
        private string m_strIPAddress;
        private string m_strSubnetMask;
        private string m_strModel;
        private string m_strServicetag;
        private string m_strName;
        private string m_strManagedIPPortSpeed;
        private string m_strManagedIPPortIPAddress;
        private string m_strManagedIPPortSubnetMask;
        /// <summary>
        /// Identity of this instance, created once per construction and exposed only through a
        /// getter. XmlSerializer writes only read/write public properties, so this value is not
        /// part of the XML, and a deserialized object gets a fresh value from the constructor.
        /// Binary serialization of the [Serializable] class copies the field and so keeps it.
        /// </summary>
        private Guid m_oGuid;
        /// <summary>
        /// A string, not a number; it starts empty, and nothing here checks that it names an entry
        /// in VSANs.
        /// </summary>
        private string m_iVSANID;
        /// <summary>
        /// CiscoLog is marked [XmlIgnore], so XmlSerializer skips this builder; CiscoLogByteArray
        /// is not ignored and is written as base64 text. This class never copies one into the
        /// other.
        /// </summary>
        private System.Text.StringBuilder m_bldrCisco;
        /// <summary>
        /// Starts as a zero-length array rather than null, so callers can read Length on a fresh
        /// object without a null check.
        /// </summary>
        private byte[] m_byteCiscoLogByteArray;
        /// <summary>
        /// Created eagerly so that MaintenanceService is not null on a new instance; the setter
        /// replaces it outright, null included.
        /// </summary>
        private CiscoMaintenanceDTO m_oMaintenanceService;
        private List<VSANDTO> m_oVSANs;
        #endregion

        #region Constructor.
        /// <summary>
        /// Initializes every field. The string fields start as string.Empty here, unlike the
        /// "unknown" or "Unknown" placeholders used by other classes in this file, so an unset
        /// CiscoDTO value reads as an empty string.
        /// </summary>
        public CiscoDTO()
        {
            m_strName = string.Empty;
            m_oBlades = new List<CiscoBladeDTO>();
            m_oGuid = System.Guid.NewGuid();
            m_iVSANID = string.Empty;
            m_bldrCisco = new StringBuilder();
            m_byteCiscoLogByteArray = new byte[0];
            m_strIPAddress = string.Empty;
            m_oMaintenanceService = new CiscoMaintenanceDTO();
            m_strFirmware = string.Empty;
            m_strModel = string.Empty;
            m_strServicetag = string.Empty;
            m_strSubnetMask = string.Empty;
            m_strManagedIPPortIPAddress = string.Empty;
            m_strManagedIPPortSpeed = string.Empty;
            m_strManagedIPPortSubnetMask = string.Empty;
            m_oVSANs = new List<VSANDTO>();
        }
        #endregion

        #region VSANS
        /// <summary>
        /// VSAN property
        /// </summary>
        [XmlArray("VSANS")]
        [XmlArrayItem("VSAN")]
        public List<VSANDTO> VSANs
        {
            // The getter hands out the live list and the setter swaps the reference, so items
            // added through the getter land in this object and a later set discards them.
            get { return m_oVSANs; }
            set { m_oVSANs = value; }
        }
        #endregion
        #region Blades
        /// <summary>
        /// Blades property
        /// </summary>
        [XmlArray("Blades")]
        [XmlArrayItem("Blade")]
        public List<CiscoBladeDTO> Blades
        {
            get
            {
                return m_oBlades;
            }
            set
            {
                m_oBlades = value;
            }
        }
        #endregion

        #region Name
        public string Name
        {
            // Name and the other string properties below store whatever they are given, null
            // included, with no trimming and no format check on addresses or masks.
            get { return m_strName; }
            set { m_strName = value; }
        }
        #endregion

        #region VSANID
        public string VSANID
        {
            get { return m_iVSANID; }
            set { m_iVSANID = value; }
        }
        #endregion

        #region CiscoLog
        /// <summary>
        /// CiscoLog property
        /// </summary>
        [XmlIgnore()]
        public System.Text.StringBuilder CiscoLog
        {
            get
            {
                return m_bldrCisco;
            }
            set
            {
                m_bldrCisco = value;
            }
        }
        #endregion

        #region CiscoLogByteArray
        public byte[] CiscoLogByteArray
        {
            get
            {
                return m_byteCiscoLogByteArray;
            }
            set
            {
                m_byteCiscoLogByteArray = value;
            }
        }
        #endregion

        #region MaintenanceService
        /// <summary>
        /// MaintenanceService property
        /// </summary>
        public CiscoMaintenanceDTO MaintenanceService
        {
            get
            {
                return m_oMaintenanceService;
            }
            set
            {
                m_oMaintenanceService = value;
            }
        }
        #endregion

        #region Firmware
        /// <summary>
        /// Firmware property
        /// </summary>
        public string Firmware
        {
            get
            {
                return m_strFirmware;
            }
            set
            {
                m_strFirmware = value;
            }
        }
        #endregion

        #region Model
        /// <summary>
        /// Model property
        /// </summary>
        public string Model
        {
            get
            {
                return m_strModel;
            }
            set
            {
                m_strModel = value;
            }
        }
        #endregion

        #region Servicetag
        /// <summary>
        /// Service tag property
        /// </summary>
        public string Servicetag
        {
            get
            {
                return m_strServicetag;
            }
            set
            {
                m_strServicetag = value;
            }
        }
        #endregion

        #region IPAddress
        /// <summary>
        /// IP address property
        /// </summary>
        public string IPAddress
        {
            get
            {
                return m_strIPAddress;
            }
            set
            {
                m_strIPAddress = value;
            }
        }
        #endregion

        #region SubnetMask
        /// <summary>
        /// Subnetmask property
        /// </summary>
        public string SubnetMask
        {
            get
            {
                return m_strSubnetMask;
            }
            set
            {
                m_strSubnetMask = value;
            }
        }
        #endregion
        #region ManagedIPPortIPAddress
        /// <summary>
        /// Managed IP Port IP Address property
        /// </summary>
        public string ManagedIPPortIPAddress
        {
            get
            {
                return m_strManagedIPPortIPAddress;
            }
            set
            {
                m_strManagedIPPortIPAddress = value;
            }
        }
        #endregion
        #region ManagedIPPortSpeed
        /// <summary>
        /// ManagedIPPortSpeed property
        /// </summary>
        public string ManagedIPPortSpeed
        {
            get
            {
                return m_strManagedIPPortSpeed;
            }
            set
            {
                m_strManagedIPPortSpeed = value;
            }
        }
        #endregion
        #region ManagedIPPortSubnetMask
        /// <summary>
        /// ManagedIPPortSubnetMask property
        /// </summary>
        public string ManagedIPPortSubnetMask
        {
            get
            {
                return m_strManagedIPPortSubnetMask;
            }
            set
            {
                m_strManagedIPPortSubnetMask = value;
            }
        }

        #endregion

        #region Guid
        /// <summary>
        /// SwitchId
        /// </summary>
        [Browsable(false)]
        public System.Guid Guid
        {
            get
            {
                // Read-only: there is no setter, so the identity fixed by the constructor lasts
                // for the life of the object. [Browsable(false)] hides it from property grids.
                return m_oGuid;
            }
        }
        #endregion
    }
    #endregion

    #region CiscoBlade Class.

    /// <summary>
    /// CiscoBlade.
    /// </summary>
    [Serializable()]
    public sealed class CiscoBladeDTO : ICiscoBladeDTO, IDTOObject
    {
        /// <summary>
        /// A blade is a named list of ports plus its own Guid; the ports list is live, so callers
        /// add CiscoPortDTO items through Ports.
        /// </summary>
        private List<CiscoPortDTO> m_oPorts;
        private string m_strName;
        private System.Guid m_oGuid;

        /// <summary>
        /// Follows the same pattern as CiscoDTO: an empty name, an empty port list and a new Guid
        /// per instance, so two blades built from identical data still get distinct identities.
        /// </summary>
        public CiscoBladeDTO()
        {
            m_strName = string.Empty;
            m_oPorts = new List<CiscoPortDTO>();
            m_oGuid = System.Guid.NewGuid();
        }

        #region Name
        /// <summary>
        /// Name property
        /// </summary>
        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }
        #endregion

        #region Ports
        /// <summary>
        /// Ports property
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<CiscoPortDTO> Ports
        {
            get
            {
                return m_oPorts;
            }
            set
            {
                m_oPorts = value;
            }
        }
        #endregion

        #region Guid
        /// <summary>
        /// SwitchId
        /// </summary>
        [Browsable(false)]
        public System.Guid Guid
        {
            get
            {
                // Get-only like CiscoDTO.Guid, so XmlSerializer omits it and a deserialized blade
                // gets a new Guid.
                return m_oGuid;
            }
        }
        #endregion
    }
    #endregion

    #region CiscoEthernetEtherChannelDTO Class
    /// <summary>
    /// CiscoEthernetEtherChannelDTO
    /// </summary>
    [Serializable()]
    public sealed class CiscoEthernetEtherChannelDTO : Interfaces.ICiscoEthernetEtherChannelDTO
    {
        #region Private Variables
        /// <summary>
        /// Group, port channel and protocol are kept as raw strings; the class does not parse them
        /// into numbers.
        /// </summary>
        private string group;
        private string portChannel;
        private string protocol;
        /// <summary>
        /// Holds three separate lists: member port names as strings, full interface records, and
        /// MAC address strings. Nothing here keeps them consistent with one another, so a port can
        /// appear in Ports without a matching entry in Interfaces.
        /// </summary>
        private List<String> ports;
        private List<CiscoEthernetInterfacesDTO> interfaces;
        private List<String> macAddress;
        #endregion

        #region Contructor
        ///<summary>CiscoEthernetEtherChannelDTO constructor.</summary>
        public CiscoEthernetEtherChannelDTO()
        {
            // Placeholders here are lowercase "unknown", while the interface, root and switch
            // classes below use "Unknown", so comparisons must match the casing of the class in
            // question.
            this.group = "unknown";
            this.portChannel = "unknown";
            this.protocol = "unknown";
            this.ports = new List<String>();
            this.interfaces = new List<CiscoEthernetInterfacesDTO>();
            this.macAddress = new List<String>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Group property.
        /// </summary>
        public string Group
        {
            get { return group; }
            set { this.group = value; }
        }


        /// <summary>
        /// portChannel property.
        /// </summary>
        public string PortChannel
        {
            get { return portChannel; }
            set { this.portChannel = value; }
        }

        /// <summary>
        /// protocol property.
        /// </summary>
        public string Protocol
        {
            get { return protocol; }
            set { this.protocol = value; }
        }

        /// <summary>
        /// ports collection.
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<string> Ports
        {
            // XML writes these as a Ports element holding Port items; the list returned is the
            // stored instance, not a copy.
            get { return ports; }
            set { this.ports = value; }
        }

        /// <summary>
        /// Interfaces collection.
        /// </summary>
        [XmlArray("Interfaces")]
        [XmlArrayItem("Interface")]
        public List<CiscoEthernetInterfacesDTO> Interfaces
        {
            get { return interfaces; }
            set { this.interfaces = value; }
        }

        /// <summary>
        /// MACAddress collection.
        /// </summary>
        [XmlArray("MACAddresses")]
        [XmlArrayItem("MACAddress")]
        public List<string> MACAddress
        {
            // MACAddress holds a whole list, written as a MACAddresses element wrapping MACAddress
            // items.
            get { return macAddress; }
            set { this.macAddress = value; }
        }
        #endregion
    }
    #endregion

    #region CiscoEthernetInterfacesDTO Class.

    /// <summary>
    /// CiscoEthernetInterfacesDTO
    /// </summary>
    [Serializable()]
    public sealed class CiscoEthernetInterfacesDTO : ICiscoEthernetInterfacesDTO, IDTOObject
    {
        #region Private Data Members
        /// <summary>
        /// One Ethernet port as the switch reports it: text fields for status, duplex, speed and
        /// pause counts, an integer MTU, two FlowControlDTO objects and a list of MAC strings.
        /// </summary>
        private string m_strPortName;
        /// <summary>
        /// -1 marks an MTU that was never set; any other integer, including 0 or a negative value,
        /// is stored as given.
        /// </summary>
        private int m_iMTU;
        private string m_strStatus;
        private string m_strDuplex;
        private string m_strSpeed;
        /// <summary>
        /// RecieveAdmin and FlowControlOperation start as "OBSOLETE" rather than "Unknown", so they
        /// read differently from the other unset fields.
        /// </summary>
        private string m_strRecieveAdmin;
        private string m_strFlowControlOperation;
        /// <summary>
        /// Receive and send flow control are separate objects, both created in the constructor so
        /// that neither is null on a fresh port.
        /// </summary>
        private FlowControlDTO receiveFlowControl;
        private FlowControlDTO sendFlowControl;
        /// <summary>
        /// Pause counts are kept as strings, so any numeric comparison must parse them first, and
        /// the default "Unknown" will not parse.
        /// </summary>
        private string m_strRXPause;
        private string m_strTXPause;
        private List<string> m_oCiscoMAC;
        #endregion

        #region Constructor

        ///<summary>CiscoEthernetInterfacesDTO constructor</summary>
        public CiscoEthernetInterfacesDTO()
        {
            m_strStatus = "Unknown";
            m_strDuplex = "Unknown";
            m_strSpeed = "Unknown";
            m_iMTU = -1;
            m_strPortName = "Unknown";
            m_strRecieveAdmin = "OBSOLETE";
            m_strFlowControlOperation = "OBSOLETE";
            receiveFlowControl = new FlowControlDTO();
            sendFlowControl = new FlowControlDTO();
            m_strRXPause = "Unknown";
            m_strTXPause = "Unknown";
            m_oCiscoMAC = new List<string>();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Maximum transmission unit
        /// </summary>
        public int MTU
        {
            get { return m_iMTU; }
            set { m_iMTU = value; }
        }

        /// <summary>
        /// Port Status
        /// </summary>
        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        /// <summary>
        /// Port Duplex
        /// </summary>
        public string Duplex
        {
            get { return m_strDuplex; }
            set { m_strDuplex = value; }
        }

        /// <summary>
        /// Port Speed
        /// </summary>
        public string Speed
        {
            get { return m_strSpeed; }
            set { m_strSpeed = value; }
        }

        /// <summary>
        /// Port Name
        /// </summary>
        public string PortName
        {
            get { return m_strPortName; }
            set { m_strPortName = value; }
        }

        /// <summary>
        /// Recieve Admin
        /// </summary>
        public string RecieveAdmin
        {
            get { return m_strRecieveAdmin; }
            set { m_strRecieveAdmin = value; }
        }

        /// <summary>
        /// Flow Control Operation
        /// </summary>
        public string FlowControlOperation
        {
            get { return m_strFlowControlOperation; }
            set { m_strFlowControlOperation = value; }
        }

        /// <summary>
        /// Recieved pause frames.
        /// </summary>
        public string RXPause
        {
            get { return m_strRXPause; }
            set { m_strRXPause = value; }
        }

        /// <summary>
        /// Sent pause frames.
        /// </summary>
        public string TXPause
        {
            get { return m_strTXPause; }
            set { m_strTXPause = value; }
        }

        /// <summary>
        /// MAC addresses collection.
        /// </summary>
        [XmlArray("MACAddresses")]
        [XmlArrayItem("MACAddress")]
        public List<string> MACAddress
        {
            // Live list of MAC strings for this port, written as MACAddresses/MACAddress;
            // duplicates are not filtered.
            get { return m_oCiscoMAC; }
            set { m_oCiscoMAC = value; }
        }

        /// <summary>
        /// Receive   Flow Control   ?????????  Operation
        /// </summary>
        public FlowControlDTO ReceiveFlowControl
        {
            get
            {
                return receiveFlowControl;
            }
            set
            {
                // The setter accepts null, which replaces the object created in the constructor.
                receiveFlowControl = value;
            }
        }

        /// <summary>
        /// Send      Flow Control   ?????????  Operation
        /// </summary>
        public FlowControlDTO SendFlowControl
        {
            get
            {
                return sendFlowControl;
            }
            set
            {
                sendFlowControl = value;
            }
        }
        #endregion
    }
    #endregion

    #region CiscoEthernetMACAddress Class.
    /// <summary>
    /// CiscoEthernetMACAddress
    /// </summary>
    [Serializable()]
    public sealed class CiscoEthernetMACAddress : ICiscoEthernetMACAddress, IDTOObject
    {
        #region Private Data Members
        /// <summary>
        /// Wraps a single MAC string in its own object. It defaults to an empty string rather than
        /// a placeholder word, and the property stores values without a format check.
        /// </summary>
        private string m_strMACAddrress;
        #endregion
        #region Constructor
        ///<summary>CiscoEthernetMACAddress constructor</summary>
        public CiscoEthernetMACAddress()
        {
            m_strMACAddrress = "";
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// MACAddress property.
        /// </summary>
        public string MACAddress
        {
            get { return m_strMACAddrress; }
            set { m_strMACAddrress = value; }
        }
        #endregion
    }
    #endregion

    #region CiscoEthernetRootDTO Class.
    /// <summary>
    /// CiscoEthernetRootDTO
    /// </summary>
    [Serializable()]
    public sealed class CiscoEthernetRootDTO : Torritix.Magellan.SANParserInterface.Interfaces.ICiscoEthernetRootDTO,IDTOObject
    {
        #region Private Data Members
        /// <summary>
        /// One row of a switch's root-port list, held as six strings. The field port backs the
        /// property Interface, so the XML element and the property say Interface while the field
        /// says port.
        /// </summary>
        private string port;
        private string role;
        private string sts;
        private string cost;
        private string prio_nbr;
        private string type;
        #endregion

        #region Constructor
        ///<summary>CiscoEthernetRootDTO constructor</summary>
        public CiscoEthernetRootDTO()
        {
            // All six fields start as "Unknown", including Cost and Prio_Nbr, which stay strings,
            // so a numeric sort on them needs parsing first.
            port = "Unknown";
            prio_nbr = "Unknown";
            cost = "Unknown";
            sts = "Unknown";
            role = "Unknown";
            type = "Unknown";
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Interface
        /// </summary>
        public string Interface
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Role
        /// </summary>
        public string Role
        {
            get { return role; }
            set { role = value; }
        }

        /// <summary>
        /// Sts
        /// </summary>
        public string Sts
        {
            get { return sts; }
            set { sts = value; }
        }

        /// <summary>
        /// Cost
        /// </summary>
        public string Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        /// <summary>
        /// Prio_Nbr
        /// </summary>
        public string Prio_Nbr
        {
            get { return prio_nbr; }
            set { prio_nbr = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        #endregion
    }
    #endregion

    #region CiscoEthernetSwitchDTO Class
    /// <summary>
    /// CiscoEthernetSwitchDTO
    /// </summary>
    [Serializable()]
    public sealed class CiscoEthernetSwitchDTO : ICiscoEthernetSwitchDTO, IDTOObject
    {
        #region Private Member Variables
        /// <summary>
        /// Top-level record for one Ethernet switch: identity strings, an integer unit number, a
        /// flag for the update UI field, and three child lists for VLANs, EtherChannels and root
        /// ports.
        /// </summary>
        private string m_strMake;
        private string m_strModelnumber;
        /// <summary>
        /// -1 until set; UnitNo does no range check.
        /// </summary>
        private int m_iUnitNo;
        private string m_strSerialNumber;
        private string m_strIPAddress;
        private string m_strDetectedCodeVersion;
        /// <summary>
        /// Defaults to "Master" rather than "Unknown", so a switch whose status was never read
        /// looks like the master unless a caller overwrites it.
        /// </summary>
        private string m_strManagementStatus;
        private string m_strUptime;
        private List<CiscoEthernetVLANDTO> m_oVLANs;
        private string m_strServiceNotes;
        private string m_strSwitchUpdateVersion;
        /// <summary>
        /// Backs the SwitchName property. It defaults to lowercase "unknown", unlike the "Unknown"
        /// of Make, Model and the other identity fields.
        /// </summary>
        private string m_strHostName;
        /// <summary>
        /// False by default. The class never sets it on its own, and nothing here ties it to
        /// SwitchUpdateVersion.
        /// </summary>
        private bool m_bUpdateSwitchVersion;
        private string m_spanningTree;
        private List<CiscoEthernetEtherChannelDTO> m_etherChannels;
        private List<CiscoEthernetRootDTO> m_rootPort;
        #endregion
        #region Constructor
        ///<summary>CiscoEthernetSwitchDTO constructor</summary>
        public CiscoEthernetSwitchDTO()
        {
            m_strMake = "Unknown";
            m_strModelnumber = "Unknown";
            m_iUnitNo = -1;
            m_strSerialNumber = "Unknown";
            // IPAddress, ServiceNotes and SwitchUpdateVersion start as "", and SpanningTree as
            // string.Empty, instead of "Unknown", so a blank value on these four means unset.
            m_strIPAddress = "";
            m_strDetectedCodeVersion = "Unknown";
            m_strManagementStatus = "Master";
            m_strUptime = "Unknown";
            m_spanningTree = string.Empty;
            m_oVLANs = new List<CiscoEthernetVLANDTO>();
            m_strServiceNotes = "";
            m_strSwitchUpdateVersion = "";
            m_strHostName = "unknown";
            m_bUpdateSwitchVersion = false;
            m_etherChannels = new List<CiscoEthernetEtherChannelDTO>();
            m_rootPort = new List<CiscoEthernetRootDTO>();
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Switch Make
        /// </summary>
        public string Make
        {
            get { return m_strMake; }
            set { m_strMake = value; }
        }

        /// <summary>
        /// Switch Model
        /// </summary>
        public string Model
        {
            get { return m_strModelnumber; }
            // Model is backed by m_strModelnumber; XML output uses the property name, not the
            // field name.
            set { m_strModelnumber = value; }
        }

        /// <summary>
        /// Unit number
        /// </summary>
        public int UnitNo
        {
            get { return m_iUnitNo; }
            set { m_iUnitNo = value; }
        }

        /// <summary>
        /// Serial Number
        /// </summary>
        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        /// <summary>
        /// IP Address
        /// </summary>
        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        /// <summary>
        /// Detected code image file verion running on the switch
        /// </summary>
        public string DetectedCodeVersion
        {
            get { return m_strDetectedCodeVersion; }
            set { m_strDetectedCodeVersion = value; }
        }

        /// <summary>
        /// Management status. Tells if this switch is a the primary switch.
        /// </summary>
        public string ManagementStatus
        {
            get { return m_strManagementStatus; }
            set { m_strManagementStatus = value; }
        }

        /// <summary>
        /// Spanning tree.
        /// </summary>
        public string SpanningTree
        {
            get
            {
                return m_spanningTree;
            }
            set
            {
                m_spanningTree = value;
            }

        }

        /// <summary>
        /// VLAN collection.
        /// </summary>
        [XmlArray("VLANs")]
        [XmlArrayItem("VLAN")]
        public List<CiscoEthernetVLANDTO> CiscoVLAN
        {
            // Serialized as VLANs/VLAN even though the property is named CiscoVLAN, so renaming
            // the property does not change the XML, but changing these attributes does.
            get { return m_oVLANs; }
            set { m_oVLANs = value; }
        }

        /// <summary>
        /// EtherChannel Collection
        /// </summary>
        [XmlArray("EtherChannels")]
        [XmlArrayItem("EtherChannel")]
        public List<CiscoEthernetEtherChannelDTO> EtherChannel
        {
            // EtherChannel is singular but holds the whole list, serialized as
            // EtherChannels/EtherChannel.
            get { return m_etherChannels; }
            set { m_etherChannels = value; }
        }

        /// <summary>
        /// Root port collection
        /// </summary>
        [XmlArray("RootPorts")]
        [XmlArrayItem("RootPort")]
        public List<CiscoEthernetRootDTO> RootPort
        {
            get { return m_rootPort; }
            set { m_rootPort = value; }
        }

        /// <summary>
        /// ????? = Uptime
        /// </summary>
        public string UpTime
        {
            // Uptime is kept as the text that was read, not as a TimeSpan, so it is not
            // normalized.
            get { return m_strUptime; }
            set { m_strUptime = value; }
        }

        /// <summary>
        /// ??? = Service Notes
        /// </summary>
        public string ServiceNotes
        {
            get { return m_strServiceNotes; }
            set { m_strServiceNotes = value; }
        }

        /// <summary>
        /// Switch Update Version UI field.
        /// </summary>
        public string SwitchUpdateVersion
        {
            get { return m_strSwitchUpdateVersion; }
            set { m_strSwitchUpdateVersion = value; }
        }

        /// <summary>
        /// Update Switch Version flag UI field.
        /// </summary>
        public bool UpdateSwitchVersion
        {
            get { return m_bUpdateSwitchVersion; }
            set { m_bUpdateSwitchVersion = value; }
        }

        public string SwitchName
        {
            // SwitchName has no XML attribute, so XmlSerializer writes it under the element
            // SwitchName, not HostName.
            get { return m_strHostName; }
            set { m_strHostName = value; }
        }

        #endregion
    }

    #endregion

    #region CiscoEthernetVLANDTO Class.
    /// <summary>
    /// CiscoEthernetVLANDTO
    /// </summary>
    [Serializable()]
    public sealed class CiscoEthernetVLANDTO : ICiscoEthernetVLANDTO, IDTOObject
    {
        #region Private Variables

        /// <summary>
        /// One VLAN: an integer id, a name, a status, a list of port-name strings and a list of
        /// full interface records, kept as independent lists.
        /// </summary>
        private List<CiscoEthernetInterfacesDTO> m_oCiscoInterfaces;
        private int m_iVlanid;
        private string m_strVlanName;
        private string m_strStatus;
        private List<string> m_lstPorts;
        #endregion

        #region Constructor
        ///<summary>CiscoEthernetVLANDTO constructor</summary>
        public CiscoEthernetVLANDTO()
        {
            // -1 marks a VLAN id that was never set; it lies outside the 1 to 4094 range of 802.1Q
            // VLAN ids, and no range check is done on assignment.
            m_iVlanid = -1;
            m_strVlanName = "Unknown";
            m_strStatus = "Unknown";
            m_lstPorts = new List<string>();
            m_oCiscoInterfaces = new List<CiscoEthernetInterfacesDTO>();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// VLANID property.
        /// </summary>
        public int VLANID
        {
            get { return m_iVlanid; }
            set { m_iVlanid = value; }
        }

        /// <summary>
        /// VLANName property.
        /// </summary>
        public string VLANName
        {
            get { return m_strVlanName; }
            set { m_strVlanName = value; }
        }

        /// <summary>
        /// Status property.
        /// </summary>
        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        /// <summary>
        /// Ports collection.
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<string> Ports
        {
            get { return m_lstPorts; }
            set { m_lstPorts = value; }
        }
        /// <summary>
        /// CiscoInterface collection.
        /// </summary>
        [XmlArray("Interfaces")]
        [XmlArrayItem("Interface")]
        public List<CiscoEthernetInterfacesDTO> CiscoInterface
        {
            // Written as Interfaces/Interface. The same CiscoEthernetInterfacesDTO type is also
            // listed by EtherChannels, and nothing here stops one instance from being placed in
            // both.
            get { return m_oCiscoInterfaces; }
            set { m_oCiscoInterfaces = value; }
        }
        #endregion
    }
    #endregion
}
