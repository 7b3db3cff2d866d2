/*
 * Data-transfer classes holding storage-array and host inventory: iSCSI targets with portals, LUNs
 * and initiators, network interfaces, option name/value pairs, pool provisioning with nested
 * pools, Ethernet interfaces and VLANs, power supplies, an account record, and multipath devices
 * with their host paths. Each class is plain state. Its properties read and write private fields
 * directly, with no checks. Most parameterless constructors fill fields with placeholders:
 * "unknown" or "Unknown" for strings, -1 for numbers, false for flags, and an empty list for
 * collections. Objects nest through lists, and XmlArray and XmlArrayItem attributes fix the
 * element names XmlSerializer writes for them. Of these classes, only the two Ethernet ones
 * implement ICloneable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region NX4 DTO classes

    /// <summary>
    /// Properties : TargetAlias, TargetName, SerialNumber, Portals, Luns, Initiators
    /// </summary>
    [System.Serializable()]
    public sealed class NX4iSCSITargets
    {
        /// <summary>
        /// The lower-case "unknown" marks a value that was never filled in. Any test for it must
        /// match case exactly, because NX4NICDTO, PoolsDTO and others use "Unknown" instead.
        /// </summary>
        private string m_strTargetAlias;
        private string m_strTargetName;
        private string m_strSerialNumber;
        /// <summary>
        /// These three lists start empty in the constructor, so a target with no portals, LUNs or
        /// initiators can be iterated without a null check. That holds unless a setter later
        /// assigns null.
        /// </summary>
        private List<PortalDTO> m_listPortals;
        private List<NX4iSCSILUNDTO> m_listLuns;
        /// <summary>
        /// Initiators are kept as bare strings, one per entry; nothing here removes duplicates or
        /// checks their format.
        /// </summary>
        private List<string> m_listInitiators;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. It builds the object here, so
        /// any element missing from the XML keeps these placeholder values.
        /// </summary>
        public NX4iSCSITargets()
        {
            m_strTargetAlias = "unknown";
            m_strTargetName = "unknown";
            m_strSerialNumber = "unknown";
            m_listPortals = new List<PortalDTO>();
            m_listLuns = new List<NX4iSCSILUNDTO>();
            m_listInitiators = new List<string>();
        }

        public string TargetAlias
        {
            get { return m_strTargetAlias; }
            set { m_strTargetAlias = value; }
        }

        public string TargetName
        {
            get { return m_strTargetName; }
            set { m_strTargetName = value; }
        }

        public string SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        /// <summary>
        /// The setter stores the caller's list reference itself, not a copy. Changes made later
        /// through either reference show up in both places.
        /// </summary>
        public List<PortalDTO> Portals
        {
            get { return m_listPortals; }
            set { m_listPortals = value; }
        }

        public List<NX4iSCSILUNDTO> Luns
        {
            get { return m_listLuns; }
            set { m_listLuns = value; }
        }

        public List<string> Initiators
        {
            get { return m_listInitiators; }
            set { m_listInitiators = value; }
        }
    }

    /// <summary>
    /// Holds one network interface's addressing as strings, so each address, mask and hardware
    /// address is kept exactly as given and is never parsed or validated.
    /// </summary>
    [System.Serializable()]
    public sealed class NX4NICDTO
    {
        /// <summary>
        /// Properties : Broadcast, IPAddress, Name, Subnet, MAC
        /// </summary>
        private string m_strBroadcast;
        private string m_strIPAddress;
        private string m_strName;
        private string m_strSubnet;
        private string m_strMAC;

        public NX4NICDTO()
        {
            // These placeholders are capitalised "Unknown", unlike the "unknown" used by
            // NX4iSCSITargets and PortalDTO.
            m_strBroadcast = "Unknown";
            m_strIPAddress = "Unknown";
            m_strName = "Unknown";
            m_strSubnet = "Unknown";
            m_strMAC = "Unknown";
        }

        public string Broadcast
        {
            get { return m_strBroadcast; }
            set { m_strBroadcast = value; }
        }

        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string Subnet
        {
            get { return m_strSubnet; }
            set { m_strSubnet = value; }
        }

        public string MAC
        {
            get { return m_strMAC; }
            set { m_strMAC = value; }
        }
    }
    #endregion
    #region PowerPath DTO classes
    /// <summary>
    /// Holds one option as a name/value pair of strings. Both parts start as "unknown" until a
    /// parser assigns them.
    /// </summary>
    [System.Serializable()]
    public sealed class OptionsDTO : IOptionsDTO, IDTOObject
    {
        /// <summary>
        /// This DTO object is used to wrap Options Information. This is the results of 
        /// clioption list. This class has two private fields, option and value.
        /// Option is simply the name of the option running, i.e. arrayhostcompatimode
        /// and value is the value of that option, i.e. port, domain, or combined.
        /// </summary>
        private string mOption;
        private string mvalue;

        public OptionsDTO()
        {
            mOption = "unknown";
            mvalue = "unknown";
        }

        public string Option
        {
            get { return mOption; }
            set { mOption = value; }
        }

        /// <summary>
        /// The property is named value in lower case, so XmlSerializer writes its element as
        /// "value".
        /// </summary>
        public string value
        {
            get { return mvalue; }
            // Inside a setter, value means the implicit setter parameter, not this property. The
            // line therefore stores the incoming value and does not call itself.
            set { mvalue = value; }
        }
    }
    #endregion
    #region PoolProvisioning DTO classes

    /// <summary>
    /// Holds array-wide provisioning limits, counts, feature flags and background-operation
    /// settings, plus the list of pools. The numbers start at -1 so "not reported" can be told
    /// apart from a reported 0. The bools start at false, which cannot be told apart from a
    /// reported false.
    /// </summary>
    [System.Serializable()]
    public sealed class PoolProvisioningDTO : IPoolProvisioningDTO, IDTOObject
    {
        #region Member Variable Declarations

        private string m_strKey;
        private string m_strDriverLibName;
        private int m_intDriverVersion;
        private int m_intDriverDebugLevel;
        private int m_intDriverState;
        private bool m_boolIsThinProvisionSupported;
        private int m_intMaxPools;
        private int m_intMaxThinLUs;
        private int m_intNumberOfPools;
        private int m_intNumberOfThinLUs;
        private int m_intMaxNumberOfDisksPerPool;
        private int m_intMinThinLUSize;
        /// <summary>
        /// The two size maxima are Int64 while the matching minima are int. The -1 placeholder
        /// works in both types.
        /// </summary>
        private Int64 m_longMaxThinLUSize;
        private int m_intMaxMLUs;
        private int m_intMinDLUSize;
        private Int64 m_longMaxDLUSize;
        private int m_intMaxNumberOfDiskDrivesPerPool;
        private int m_intMaxNumberOfDiskDrivesInAllPools;
        private bool m_boolIsCompressionEnabled;
        private bool m_boolIsAutoTieringEnabled;
        private bool m_boolIsVirtualProvisioningEnabled;
        private int m_intBackgroundOpsState;
        private int m_intBackgroundOpsRate;

        /// <summary>
        /// Starts as an empty list, so Pools is never null unless a caller assigns null.
        /// NumberOfPools is a separate field and is not kept in step with this list's Count.
        /// </summary>
        private List<PoolsDTO> m_oPools;

        #endregion Member Variable Declarations

        #region Constructor

        public PoolProvisioningDTO()
        {
            m_strKey = "Unknown";
            m_strDriverLibName = "Unknown";
            m_intDriverVersion = -1;
            m_intDriverDebugLevel = -1;
            m_intDriverState = -1;
            m_boolIsThinProvisionSupported = false;
            m_intMaxPools = -1;
            m_intMaxThinLUs = -1;
            m_intNumberOfPools = -1;
            m_intNumberOfThinLUs = -1;
            m_intMaxNumberOfDisksPerPool = -1;
            m_intMinThinLUSize = -1;
            m_longMaxThinLUSize = -1;
            m_intMaxMLUs = -1;
            m_intMinDLUSize = -1;
            m_longMaxDLUSize = -1;
            m_intMaxNumberOfDiskDrivesPerPool = -1;
            m_intMaxNumberOfDiskDrivesInAllPools = -1;
            m_boolIsCompressionEnabled = false;
            m_boolIsAutoTieringEnabled = false;
            m_boolIsVirtualProvisioningEnabled = false;
            m_intBackgroundOpsState = -1;
            m_intBackgroundOpsRate = -1;
            m_oPools = new List<PoolsDTO>();
        }

        #endregion Constructor
        #region Properties

        public string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; }
        }

        public string DriverLibName
        {
            get { return m_strDriverLibName; }
            set { m_strDriverLibName = value; }
        }

        public int DriverVersion
        {
            get { return m_intDriverVersion; }
            set { m_intDriverVersion = value; }
        }

        public int DriverDebugLevel
        {
            get { return m_intDriverDebugLevel; }
            set { m_intDriverDebugLevel = value; }
        }

        public int DriverState
        {
            get { return m_intDriverState; }
            set { m_intDriverState = value; }
        }

        public bool IsThinProvisionSupported
        {
            get { return m_boolIsThinProvisionSupported; }
            set { m_boolIsThinProvisionSupported = value; }
        }

        public int MaxPools
        {
            get { return m_intMaxPools; }
            set { m_intMaxPools = value; }
        }

        public int MaxThinLUs
        {
            get { return m_intMaxThinLUs; }
            set { m_intMaxThinLUs = value; }
        }

        public int NumberOfPools
        {
            get { return m_intNumberOfPools; }
            set { m_intNumberOfPools = value; }
        }

        public int NumberOfThinLUs
        {
            get { return m_intNumberOfThinLUs; }
            set { m_intNumberOfThinLUs = value; }
        }

        public int MaxNumberOfDisksPerPool
        {
            get { return m_intMaxNumberOfDisksPerPool; }
            set { m_intMaxNumberOfDisksPerPool = value; }
        }

        public int MinThinLUSize
        {
            get { return m_intMinThinLUSize; }
            set { m_intMinThinLUSize = value; }
        }

        public Int64 MaxThinLUSize
        {
            get { return m_longMaxThinLUSize; }
            set { m_longMaxThinLUSize = value; }
        }

        public int MaxMLUs
        {
            get { return m_intMaxMLUs; }
            set { m_intMaxMLUs = value; }
        }

        public int MinDLUSize
        {
            get { return m_intMinDLUSize; }
            set { m_intMinDLUSize = value; }
        }

        public Int64 MaxDLUSize
        {
            get { return m_longMaxDLUSize; }
            set { m_longMaxDLUSize = value; }
        }

        public int MaxNumberOfDiskDrivesPerPool
        {
            get { return m_intMaxNumberOfDiskDrivesPerPool; }
            set { m_intMaxNumberOfDiskDrivesPerPool = value; }
        }

        public int MaxNumberOfDiskDrivesInAllPools
        {
            get { return m_intMaxNumberOfDiskDrivesInAllPools; }
            set { m_intMaxNumberOfDiskDrivesInAllPools = value; }
        }

        public bool IsCompressionEnabled
        {
            get { return m_boolIsCompressionEnabled; }
            set { m_boolIsCompressionEnabled = value; }
        }

        public bool IsAutoTieringEnabled
        {
            get { return m_boolIsAutoTieringEnabled; }
            set { m_boolIsAutoTieringEnabled = value; }
        }

        public bool IsVirtualProvisioningEnabled
        {
            get { return m_boolIsVirtualProvisioningEnabled; }
            set { m_boolIsVirtualProvisioningEnabled = value; }
        }

        public int BackgroundOpsState
        {
            get { return m_intBackgroundOpsState; }
            set { m_intBackgroundOpsState = value; }
        }

        public int BackgroundOpsRate
        {
            get { return m_intBackgroundOpsRate; }
            set { m_intBackgroundOpsRate = value; }
        }

        /// <summary>
        /// XmlSerializer writes this list as a Pools element holding one Pool element per PoolsDTO;
        /// for example, two pools give Pools containing two Pool children. Renaming either
        /// attribute changes the XML that existing readers expect.
        /// </summary>
        [XmlArray("Pools")]
        [XmlArrayItem("Pool")]
        public List<PoolsDTO> Pools
        {
            get { return m_oPools; }
            set { m_oPools = value; }
        }

        #endregion Properties

    }

    #endregion

    #region IP Address Information

    /// <summary>
    /// An address and port pair kept as text. Port is a string, so a non-numeric value is stored as
    /// given and nothing checks its range.
    /// </summary>
    [System.Serializable()]
    public sealed class PortalDTO
    {
        private string m_strIP;
        private string m_strPort;

        public string IP
        {
            get { return m_strIP; }
            set { m_strIP = value; }
        }

        public string Port
        {
            get { return m_strPort; }
            set { m_strPort = value; }
        }

        /// <summary>
        /// Both parts start as "unknown", so a portal built but never filled still serializes with
        /// both elements present.
        /// </summary>
        public PortalDTO()
        {
            m_strIP = "unknown";
            m_strPort = "unknown";
        }
    }

    #endregion IP Address Information

    #region PCEthernetSAN Data Model

    /// <summary>
    /// Describes one Ethernet port: identity, link settings, per-traffic-type mode and level pairs,
    /// and its MAC addresses. Unlike the other classes here it is not sealed. Clone copies all
    /// fields and gives the copy its own MAC list.
    /// </summary>
    [Serializable()]
    public class PCEthernetInterfaceDTO : IPCEthernetInterfaceDTO, IDTOObject, ICloneable
    {
        /// <summary>
        /// This DTO object is used to wrap network interface information. This DTO applies to both iSCSI and IPTV interfaces on
        /// CX4s. CLI Commands getport, getall, and networkadmin are used.
        /// </summary>
        #region Member Variable Declarations

        private string m_strDescription;
        private string m_strType;
        private string m_strStatus;
        private string m_strSummary;
        /// <summary>
        /// MTU is the only numeric link setting; speed, duplex and the rest stay as the strings
        /// read from the source.
        /// </summary>
        private int m_iMTU;
        private string m_strFlowControl;
        private string m_strPortChannel;
        private string m_strDuplex;
        private string m_StrSpeed;
        private string m_strNegotiation;
        private string m_strAdminState;
        private string m_strLinkState;
        private string m_strIPAddress;
        private string m_strPortName;
        private string m_strMDIX;
        private string m_strBackPressure;
        private string m_strBcastMode;
        /// <summary>
        /// Each of the broadcast, multicast and unicast entries pairs a mode string with an int
        /// level. The parameterless constructor sets every level to -1, meaning not reported.
        /// </summary>
        private int m_iBcastLevel;
        private string m_strMcastMode;
        private int m_iMcastLevel;
        private string m_strUcastMode;
        private int m_iUcastLevel;

        /// <summary>
        /// A port can report several MAC addresses, so they are kept as a list rather than one
        /// string.
        /// </summary>
        private List<string> m_oMACAddress;


        #endregion Member Variable Declarations

        #region Constructors

        /// <summary>
        /// Gives every string "unknown", every level -1 and MTU 1500, so an object that
        /// XmlSerializer builds from sparse XML never holds null strings.
        /// </summary>
        public PCEthernetInterfaceDTO()
        {
            m_strDescription = "unknown";
            m_strType = "unknown";
            m_strStatus = "unknown";
            m_strSummary = "unknown";
            // Convert.ToInt32 on an int constant returns it unchanged, so MTU starts at 1500, the
            // standard Ethernet payload size.
            m_iMTU = Convert.ToInt32(1500);
            m_strFlowControl = "unknown";
            m_strPortChannel = "unknown";
            m_strDuplex = "unknown";
            m_StrSpeed = "unknown";
            m_strNegotiation = "unknown";
            m_strAdminState = "unknown";
            m_strLinkState = "unknown";
            m_strIPAddress = "unknown";
            m_strPortName = "unknown";
            m_strMDIX = "unknown";
            m_strBackPressure = "unknown";
            m_strBcastMode = "unknown";
            m_iBcastLevel = -1;
            m_strMcastMode = "unknown";
            m_iMcastLevel = -1;
            m_strUcastMode = "unknown";
            m_iUcastLevel = -1;
            m_oMACAddress = new List<string>();
        }

        /// <summary>
        /// Populate Port information of the Port form clio port list -all OR clinetworkadmin.
        /// Paramaters: Name, Type, Duplex, Speed, Negotiation, AdminState, BackPressure, and FlowControl
        /// </summary>
        /// <param name="paramName">Name of the ports</param>
        /// <param name="paramType">Speed of the Network port</param>
        /// <param name="paramDuplex">Full or Half Duplex</param>
        /// <param name="paramSpeed">100/1000 Mb</param>
        /// <param name="paramNeg">Enabled/Disabled</param>
        /// <param name="paramMDIX">MDIX</param>
        /// <param name="paramAdminState">Online or Offline</param>
        /// <param name="paramBackPressure">Back Pressure</param>
        /// <param name="paramFlowControl">Flow Control</param>
        public PCEthernetInterfaceDTO(string paramName, string paramType, string paramDuplex, string paramSpeed, string paramNeg, string paramMDIX, string paramAdminState, string paramBackPressure, string paramFlowControl)
        {
            // Only the nine arguments, the MAC list, MTU and UcastMode are set here. Description,
            // Status, Summary, PortChannel, LinkState, IPAddress, BcastMode and McastMode stay
            // null, and the three level fields stay 0, rather than "unknown" and -1. All nine
            // parameters are strings in a fixed order, so swapped arguments still compile.
            m_strPortName = paramName;
            m_strType = paramType;
            m_strDuplex = paramDuplex;
            m_StrSpeed = paramSpeed;
            m_strNegotiation = paramNeg;
            m_strAdminState = paramAdminState;
            m_strMDIX = paramMDIX;
            m_strBackPressure = paramBackPressure;
            m_strFlowControl = paramFlowControl;
            // A fresh list here keeps MACAddresses non-null for objects built through this
            // constructor too.
            m_oMACAddress = new List<string>();
            m_iMTU = 1500;
            m_strUcastMode = "unknown";
        }

        #endregion Constructors

        #region Properties

        public string Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; }
        }

        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public string Summary
        {
            get { return m_strSummary; }
            set { m_strSummary = value; }
        }

        public int MTU
        {
            get { return m_iMTU; }
            set { m_iMTU = value; }
        }

        public string FlowControl
        {
            get { return m_strFlowControl; }
            set { m_strFlowControl = value; }
        }

        public string PortChannel
        {
            get { return m_strPortChannel; }
            set { m_strPortChannel = value; }
        }

        public string Duplex
        {
            get { return m_strDuplex; }
            set { m_strDuplex = value; }
        }

        public string Speed
        {
            get { return m_StrSpeed; }
            set { m_StrSpeed = value; }
        }

        public string Negotiation
        {
            get { return m_strNegotiation; }
            set { m_strNegotiation = value; }
        }

        public string AdminState
        {
            get { return m_strAdminState; }
            set { m_strAdminState = value; }
        }

        public string LinkState
        {
            get { return m_strLinkState; }
            set { m_strLinkState = value; }
        }

        public string IPAddress
        {
            get { return m_strIPAddress; }
            set { m_strIPAddress = value; }
        }

        public string PortName
        {
            get { return m_strPortName; }
            set { m_strPortName = value; }
        }

        public string MDIX
        {
            get { return m_strMDIX; }
            set { m_strMDIX = value; }
        }

        public string BackPressure
        {
            get { return m_strBackPressure; }
            set { m_strBackPressure = value; }
        }

        public string BcastMode
        {
            get { return m_strBcastMode; }
            set { m_strBcastMode = value; }
        }

        public int BcastLevel
        {
            get { return m_iBcastLevel; }
            set { m_iBcastLevel = value; }
        }

        public string McastMode
        {
            get { return m_strMcastMode; }
            set { m_strMcastMode = value; }
        }

        public int McastLevel
        {
            get { return m_iMcastLevel; }
            set { m_iMcastLevel = value; }
        }

        public string UcastMode
        {
            get { return m_strUcastMode; }
            set { m_strUcastMode = value; }
        }

        public int UcastLevel
        {
            get { return m_iUcastLevel; }
            set { m_iUcastLevel = value; }
        }

        /// <summary>
        /// XmlSerializer writes the addresses as a MACAddresses element with one MACAddress child
        /// per string. A port with no addresses gives an empty wrapper element.
        /// </summary>
        [XmlArray("MACAddresses")]
        [XmlArrayItem("MACAddress")]
        public List<string> MACAddresses
        {
            get { return m_oMACAddress; }
            set { m_oMACAddress = value; }
        }

        #endregion Properties

     
        /// <summary>
        /// Returns a copy that owns its own MAC list. MemberwiseClone copies every field, so the
        /// copy would share the list until the next line replaces it. For example, if the original
        /// holds [a], adding b to the clone leaves the original with one entry. Strings are
        /// immutable, so sharing them is harmless, and a null list stays null.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone keeps the runtime type, so cloning an instance of a derived class
            // yields that derived type, and the cast still succeeds.
            PCEthernetInterfaceDTO clone = (PCEthernetInterfaceDTO)this.MemberwiseClone();
            clone.m_oMACAddress = (m_oMACAddress == null) ? null : new List<string>(m_oMACAddress);
            return clone;
        }
    }


    /// <summary>
    /// Groups ports under one VLAN: an id, a name, a type, the member port names as strings, and
    /// the member interfaces as full PCEthernetInterfaceDTO objects.
    /// </summary>
    [Serializable()]
    public sealed class PCEthernetVLANDTO : IPCEthernetVLANDTO, ICloneable
    {
        #region Member Variable Declarations

        private int m_iVLANID;
        private string m_strVLANName;
        private string m_strVLANType;
        private List<string> m_portList;
        private List<PCEthernetInterfaceDTO> m_oInterfaces;


        #endregion Member Variable Declarations

        #region Constructor

        public PCEthernetVLANDTO()
        {
            // VLANID starts at -1 as "not set". VLANType gets no value here, so it stays null
            // until assigned.
            m_iVLANID = -1;
            m_portList = new List<string>();
            m_oInterfaces = new List<PCEthernetInterfaceDTO>();
            m_strVLANName = "unknown";
        }

        #endregion Constructor
        #region Properties

        public int VLANID
        {
            get { return m_iVLANID; }
            set { m_iVLANID = value; }
        }

        public string VLANName
        {
            get { return m_strVLANName; }
            set { m_strVLANName = value; }
        }

        public string VLANType
        {
            get { return m_strVLANType; }
            set { m_strVLANType = value; }
        }

        /// <summary>
        /// XmlSerializer writes the port names as a Ports element with one Port child each, and
        /// writes Interfaces as an Interfaces element with one Interface child per object.
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<string> PortList
        {
            get { return m_portList; }
            set { m_portList = value; }
        }

        /// <summary>
        /// Return the list of interfaces belonging to an collapsed or trunk port
        /// </summary>
        [XmlArray("Interfaces")]
        [XmlArrayItem("Interface")]
        public List<PCEthernetInterfaceDTO> Interfaces
        {
            get { return m_oInterfaces; }
            set { m_oInterfaces = value; }
        }


        #endregion Properties

        /// <summary>
        /// Builds the copy through the constructor and public setters rather than MemberwiseClone.
        /// It copies VLANID, VLANName, VLANType and PortList; any field not copied here keeps the
        /// value the constructor gives it.
        /// </summary>
        public object Clone()
        {
            PCEthernetVLANDTO clone = new PCEthernetVLANDTO();
            clone.VLANID = VLANID;
            clone.VLANName = VLANName;
            clone.VLANType = VLANType;
            // A new list holding the same strings, so adding a port to the copy leaves the
            // original's PortList unchanged. A null list stays null.
            clone.PortList = (m_portList == null) ? null : new List<string>(m_portList);
            return clone;
        }
    }
    #endregion PCEthernetSAN Data Model

    #region PoolProvisioning Classes -- CX400
    /// <summary>
    /// Describes one pool: identity, RAID type, state, capacities, compression thresholds, the
    /// active operation and its progress, and cache state. It also holds five child lists, for disk
    /// keys, RAID groups, MLUs, internal LUNs and tiering information.
    /// </summary>
    [System.Serializable()]
    public sealed class PoolsDTO : IPoolsDTO, IDTOObject
    {
        #region Member Variable Declarations

        private string m_strKey;
        private string m_strName;
        private int m_intID;
        private int m_intRAIDType;
        private string m_strLibraryName;
        /// <summary>
        /// CreationTime is a raw Int64 with -1 as "not set"; this class does no conversion to a
        /// date.
        /// </summary>
        private Int64 m_longCreationTime;
        private int m_intState;
        private string m_strStatus;
        private Int64 m_longRawCapacity;
        private Int64 m_longUserCapacity;
        /// <summary>
        /// AllocatedCapacity is an int while RawCapacity and UserCapacity are Int64. Assigning it
        /// from a long needs an explicit cast, and the value must fit in 32 bits.
        /// </summary>
        private int m_intAllocatedCapacity;
        /// <summary>
        /// The Prcnt fields hold whole numbers with -1 as "not set". Nothing here limits them to
        /// 0–100.
        /// </summary>
        private int m_intSharedCapAlertLevelPrcnt;
        private int m_intCompressionPausePrcnt;
        private int m_intCompressionHaltPrcnt;
        private int m_intActiveOperation;
        private int m_intActiveOperationState;
        private int m_intActiveOperationCompletePrcnt;
        private bool m_boolIsFaulted;
        private int m_intEFDCacheState;
        private int m_intEFDCacheCurrentState;

        /// <summary>
        /// All five child lists start empty in the constructor, so a pool with no children still
        /// serializes every wrapper element.
        /// </summary>
        private List<DiskPoolKeysDTO> m_oDiskPoolKeys;
        private List<RAIDGroupsDTO> m_oRAIDGroups;
        private List<MLUsDTO> m_oMLUs;
        private List<InternalLUNsDTO> m_oInternalLUNs;
        private List<AutoTieringTierInfosDTO> m_oAutoTieringInfo;

        #endregion Member Variable Declarations

        #region Constructor

        public PoolsDTO()
        {
            m_strKey = "Unknown";
            m_strName = "Unknown";
            m_intID = -1;
            m_intRAIDType = -1;
            m_strLibraryName = "Unknown";
            m_longCreationTime = -1;
            m_intState = -1;
            m_strStatus = "Unknown";
            m_longRawCapacity = -1;
            m_longUserCapacity = -1;
            m_intAllocatedCapacity = -1;
            m_intSharedCapAlertLevelPrcnt = -1;
            m_intCompressionPausePrcnt = -1;
            m_intCompressionHaltPrcnt = -1;
            m_intActiveOperation = -1;
            m_intActiveOperationState = -1;
            m_intActiveOperationCompletePrcnt = -1;
            // IsFaulted starts false, so a pool never marked as faulted reads the same as one
            // reported healthy.
            m_boolIsFaulted = false;
            m_intEFDCacheState = -1;
            m_intEFDCacheCurrentState = -1;
            m_oDiskPoolKeys = new List<DiskPoolKeysDTO>();
            m_oRAIDGroups = new List<RAIDGroupsDTO>();
            m_oMLUs = new List<MLUsDTO>();
            m_oInternalLUNs = new List<InternalLUNsDTO>();
            m_oAutoTieringInfo = new List<AutoTieringTierInfosDTO>();
                
        }

        #endregion Constructor
        #region Properties

        public string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public int ID
        {
            get { return m_intID; }
            set { m_intID = value; }
        }

        public int RAIDType
        {
            get { return m_intRAIDType; }
            set { m_intRAIDType = value; }
        }

        public string LibraryName
        {
            get { return m_strLibraryName; }
            set { m_strLibraryName = value; }
        }

        public Int64 CreationTime
        {
            get { return m_longCreationTime; }
            set { m_longCreationTime = value; }
        }

        public int State
        {
            get { return m_intState; }
            set { m_intState = value; }
        }

        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public Int64 RawCapacity
        {
            get { return m_longRawCapacity; }
            set { m_longRawCapacity = value; }
        }

        public Int64 UserCapacity
        {
            get { return m_longUserCapacity; }
            set { m_longUserCapacity = value; }
        }

        public int AllocatedCapacity
        {
            get { return m_intAllocatedCapacity; }
            set { m_intAllocatedCapacity = value; }
        }

        public int SharedCapAlertLevelPrcnt
        {
            get { return m_intSharedCapAlertLevelPrcnt; }
            set { m_intSharedCapAlertLevelPrcnt = value; }
        }

        public int CompressionPausePrcnt
        {
            get { return m_intCompressionPausePrcnt; }
            set { m_intCompressionPausePrcnt = value; }
        }

        public int CompressionHaltPrcnt
        {
            get { return m_intCompressionHaltPrcnt; }
            set { m_intCompressionHaltPrcnt = value; }
        }

        public int ActiveOperation
        {
            get { return m_intActiveOperation; }
            set { m_intActiveOperation = value; }
        }

        public int ActiveOperationState
        {
            get { return m_intActiveOperationState; }
            set { m_intActiveOperationState = value; }
        }

        public int ActiveOperationCompletePrcnt
        {
            get { return m_intActiveOperationCompletePrcnt; }
            set { m_intActiveOperationCompletePrcnt = value; }
        }

        public bool IsFaulted
        {
            get { return m_boolIsFaulted; }
            set { m_boolIsFaulted = value; }
        }

        public int EFDCacheState
        {
            get { return m_intEFDCacheState; }
            set { m_intEFDCacheState = value; }
        }

        public int EFDCacheCurrentState
        {
            get { return m_intEFDCacheCurrentState; }
            set { m_intEFDCacheCurrentState = value; }
        }

        //Properties with Xml
        [XmlArray("DiskPoolKeys")]
        [XmlArrayItem("DiskPool")]
        public List<DiskPoolKeysDTO> DiskPoolKeys
        {
            get { return m_oDiskPoolKeys; }
            set { m_oDiskPoolKeys = value; }
        }

        [XmlArray("RAIDGroups")]
        [XmlArrayItem("RAIDGroup")]
        public List<RAIDGroupsDTO> RAIDGroups
        {
            get { return m_oRAIDGroups; }
            set { m_oRAIDGroups = value; }
        }

        [XmlArray("MLUs")]
        [XmlArrayItem("MLU")]
        public List<MLUsDTO> MLUs
        {
            get { return m_oMLUs; }
            set { m_oMLUs = value; }
        }

        [XmlArray("InternalLUNs")]
        [XmlArrayItem("InternalLUN")]
        public List<InternalLUNsDTO> InternalLUNs
        {
            get { return m_oInternalLUNs; }
            set { m_oInternalLUNs = value; }
        }

        [XmlArray("AutoTieringTierInfos")]
        [XmlArrayItem("AutoTieringTierInfo")]
        public List<AutoTieringTierInfosDTO> AutoTieringTierInfos
        {
            get { return m_oAutoTieringInfo; }
            set { m_oAutoTieringInfo = value; }
        }

        #endregion Properties

    }

    /// <summary>
    /// Holds only a RAID group id, with -1 meaning not set. PoolsDTO lists these in its RAIDGroups
    /// collection.
    /// </summary>
    [System.Serializable()]
    public sealed class RAIDGroupsDTO : IRAIDGroupsDTO, IDTOObject
    {
        private int m_intID;


        public RAIDGroupsDTO()
        {
            m_intID = -1;
        }
        public int ID
        {
            get { return m_intID; }
            set { m_intID = value; }
        }
    }
    #endregion PoolProvisioning Classes

    #region PowerSupply data model
    /// <summary>
    /// This DTO object is used to wrap power supply information. CLI command used to generate this data is getsp.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlRoot]
    public sealed class PowerSupplyDTO : IPowerSupplyDTO, IDTOObject
    {
        #region Member Variable Declarations
        /// <summary>
        /// Both fields are free text: a power supply's name and whatever state string the source
        /// reported.
        /// </summary>
        private string m_Name;
        private string m_State;
        #endregion Member Variable Declarations

        #region Constructors

        /// <summary>
        /// This Dto object is used to wrap power supply information. On CX4s, these are results of
        /// getsp.
        /// </summary>
        public PowerSupplyDTO()
        {
            m_Name = "unknown";
            m_State = "unknown";
        }

        /// <summary>
        /// This DTO object is used to wrap power supply information for XML Serializer.
        /// </summary>
        /// <param name="name">The name of the power supply</param>
        /// <param name="state">The state of the power supply</param>
        public PowerSupplyDTO(string name, string state)
        {
            // Stores the name and state as given, including null. XmlSerializer builds objects
            // through the parameterless constructor and the setters, not through this one.
            m_Name = name;
            m_State = state;
        }
        #endregion Constructors

        #region Properties


        /// <summary>
        /// Naming the element explicitly keeps the XML element as "Name" even if the property is
        /// renamed later; State does the same below.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Name")]
        public string Name
        {
            get { return this.m_Name;}
            set { this.m_Name = value; }
        }

        [System.Xml.Serialization.XmlElement("State")]
        public string State
        {
            get { return this.m_State; }
            set { this.m_State = value; }
        }
#endregion Properties
    }
    #endregion PowerSupply data model


    #region Powerlink account information
    /// <summary>
    /// This DTO object is used to wrap the Powerlink account information.  On CX4s, these results are
    /// from an XML file stored in our database.  Email property can be empty.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlRoot()]
    public sealed class PowerLinkAccountDTO : IPowerLinkAccountDTO, IDTOObject
    {
        #region Member Variable Declarations
        /// <summary>
        /// Both fields start null. XmlSerializer leaves out an element whose string is null, so a
        /// missing Email or InitialPassword reads back as null.
        /// </summary>
        private string m_Email;
        private string m_InitialPassword;
        #endregion Member Variable Declarations

        #region Constructors
        /// <summary>
        /// Default constructor and parameter is null.
        /// </summary>
        public PowerLinkAccountDTO()
        {
            // Setting null explicitly matches the fields' CLR defaults, so the parameterless and
            // one-argument constructors leave InitialPassword in the same state.
            m_Email = null;
            m_InitialPassword = null;
        }

        /// <summary>
        /// Parameter constructor where we allow email as only parameter here and
        /// parameter can be null.
        /// </summary>
        /// <param name="email">The users's email address of the RENRILIO Contact information</param>
        public PowerLinkAccountDTO(string email)
        {
            // Only Email is set; InitialPassword stays null.
            m_Email = email;
        }

        /// <summary>
        /// Parameter constructor where emails is the first parameter and <b>required</b> and
        /// initialPassword is the second parameter, default and not required.
        /// </summary>
        /// <param name="email">The users's email address of the RENRILIO Contact information.</param>
        /// <param name="initialPassword">The intial password issued to you by RENRILIO.</param>
        public PowerLinkAccountDTO(string email, string initialPassword)
        {
            // Both values are stored as given. Neither is checked for null or empty, whatever the
            // summary above says about required parameters.
            m_Email = email;
            m_InitialPassword = initialPassword;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Email address of the RENRILIO account
        /// </summary>
        [XmlElement("Email")]
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

        /// <summary>
        /// Initial password issued to you by RENRILIO
        /// </summary>
        [XmlElement("InitialPassword")]
        public string InitialPassword
        {
            get { return m_InitialPassword; }
            set { m_InitialPassword = value; }
        }
        #endregion Properties
    }
    #endregion

    #region PowerPath Data Model
    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid show this object as an expandable node with
    /// its properties listed beneath it. The class holds host-level multipath details plus one
    /// PowerPathDevAllDTO per device in DevAll.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class PowerPathDTO : IPowerPathDTO, IDTOObject
    {
        #region Constructors
        /// <summary>
        /// This DTO object is used to wrap PowerPath Information. CLI command used to generate this data is powermt.
        /// </summary>
        public PowerPathDTO()
        {
            // The fields are declared after the constructor; in C# declaration order inside a
            // class does not affect this code, so they are assigned normally here.
            m_strProductVersion = "Unknown";
            m_strKey = "Unknown";
            m_strCapabilities = "Unknown";
            m_strHostName = "Unknown";
            m_oDevAll = new List<PowerPathDevAllDTO>();
        }
        #endregion Constructors

        #region Member Variable Declarations
        /// <summary>
        /// Starts as an empty list, so a host with no devices serializes an empty DevAll element
        /// rather than omitting it.
        /// </summary>
        private List<PowerPathDevAllDTO> m_oDevAll;
        private string m_strCapabilities;
        private string m_strHostName;
        private string m_strKey;
        private string m_strProductVersion;
        #endregion Member Variable Declarations

        #region Properties
        public string Capabilities
        {
            get { return m_strCapabilities; }
            set { m_strCapabilities = value; }
        }

        /// <summary>
        /// Each device is written as a PowerPathDevAll element inside a DevAll wrapper.
        /// </summary>
        [XmlArray("DevAll")]
        [XmlArrayItem("PowerPathDevAll")]
        public List<PowerPathDevAllDTO> DevAll
        {
            get { return m_oDevAll; }
            set { m_oDevAll = value; }
        }

        public string HostName
        {
            get { return m_strHostName; }
            set { m_strHostName = value; }
        }

        public string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; }
        }

        public string ProductVersion
        {
            get { return m_strProductVersion; }
            set { m_strProductVersion = value; }
        }
        #endregion Properties
    }

    /// <summary>
    /// This DTO object is used to wrap PowerPathDevAll Services. This is the results of 
    /// powermt display dev=all. This class has a collection class of objects named
    /// HostPathDTO since there can be n-number of host paths (HBA to SPs to LUN path) for an iSCSI or FC LUN
    /// to provide host path redundancy. For NX4s, only one LUN is presented to the server.
    /// </summary>
    [System.Serializable()]
    public sealed class PowerPathDevAllDTO : IPowerPathDevAllDTO, IDTOObject
    {
        #region Constructors
        /// <summary>
        /// Strings start as "Unknown" and LUNID as -1. HostPathCollection starts empty, so one
        /// device can collect any number of paths as they are parsed.
        /// </summary>
        public PowerPathDevAllDTO()
        {
            m_strPseudoName = "Unknown";
            m_strClariionID = "Unknown";
            m_strLogicalDeviceID = "Unknown";
            m_iLUNID = -1;
            m_strPolicy = "Unknown";
            m_strPriority = "Unknown";
            m_strOwnerDefault = "Unknown";
            m_strOwnerCurrent = "Unknown";
            m_oHostPaths = new List<HostPathDTO>();
        }
        #endregion Constructors
        #region Member Variable Declarations

        private int m_iLUNID;
        /// <summary>
        /// One device can reach the storage over several paths, so each HostPathDTO entry here is
        /// one path for this same device.
        /// </summary>
        private List<HostPathDTO> m_oHostPaths;
        private string m_strClariionID;
        private string m_strLogicalDeviceID;
        private string m_strOwnerCurrent;
        private string m_strOwnerDefault;
        private string m_strPolicy;
        private string m_strPriority;
        private string m_strPseudoName;


        #endregion Member Variable Declarations

        #region Properties
        public string ClariionID
        {
            get { return m_strClariionID; }
            set { m_strClariionID = value; }
        }

        /// <summary>
        /// The element names differ from the field name, so the XML shows HostPathCollection
        /// holding HostPath elements.
        /// </summary>
        [XmlArray("HostPathCollection")]
        [XmlArrayItem("HostPath")]
        public List<HostPathDTO> HostPathCollection
        {
            get { return m_oHostPaths; }
            set { m_oHostPaths = value; }
        }

        public string LogicalDeviceID
        {
            get { return m_strLogicalDeviceID; }
            set { m_strLogicalDeviceID = value; }
        }

        /// <summary>
        /// LUNID is the only numeric identifier on the device. -1 means not yet parsed, while 0 is
        /// a valid parsed value.
        /// </summary>
        public int LUNID
        {
            get { return m_iLUNID; }
            set { m_iLUNID = value; }
        }

        public string OwnerCurrent
        {
            get { return m_strOwnerCurrent; }
            set { m_strOwnerCurrent = value; }
        }

        public string OwnerDefault
        {
            get { return m_strOwnerDefault; }
            set { m_strOwnerDefault = value; }
        }

        public string Policy
        {
            get { return m_strPolicy; }
            set { m_strPolicy = value; }
        }

        public string Priority
        {
            get { return m_strPriority; }
            set { m_strPriority = value; }
        }

        public string PseudoName
        {
            get { return m_strPseudoName; }
            set { m_strPseudoName = value; }
        }
        #endregion Properties
    }


    #endregion PowerPath Data Model
}
