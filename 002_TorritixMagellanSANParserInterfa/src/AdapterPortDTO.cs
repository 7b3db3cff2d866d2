// This file contains the data transfer objects for converged network adapters.

using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - AdapterPortDTO

    /// <summary>
    /// Carries one port of a converged network adapter: identity strings such as the WWNs and MAC
    /// address, a list of hardware paths, and three nested objects for FCoE and Ethernet detail,
    /// DCB detail and card manufacturer. [Serializable] lets the runtime's binary serializer copy
    /// the whole object. XmlSerializer writes each public read/write property as an element named
    /// after it, unless an attribute below renames it or skips it.
    /// </summary>
    [Serializable]
    public class AdapterPortDTO : IDTOObject
    {
        #region Constructor
        /// <summary>
        /// Every field gets a non-null value here, so a port that is built but never filled can
        /// still be serialized and read without null checks. The string fields start empty and the
        /// nested objects start with their own defaults.
        /// </summary>
        public AdapterPortDTO()
        {
            // FCoE mode starts as true, so a parser must set FCoEMode to false itself for a port
            // without FCoE; a port left untouched reports true.
            m_fcoeMode = true;
            m_sportWWN =string.Empty;
            m_snodeWWN =string.Empty;
            m_smacAddress=string.Empty;
            // Each instance gets its own empty list, so ports never share one HWPaths list and a
            // path added to one port cannot appear on another.
            m_shwPaths=new List<string>();
            m_sportId=string.Empty;
            m_sType=string.Empty;
            m_sportInstance=string.Empty;
            m_sportType=string.Empty;
            m_sportMode=string.Empty;
            m_smedia=string.Empty;
            m_sspeed=string.Empty;
            m_scnaDCBState=string.Empty;
            m_sbeaconStatus = string.Empty;
            m_sadapterId = string.Empty;
            // Each port gets its own nested objects. PortFCoEAndEthDTO starts with "Not Available"
            // for its MAC addresses and "Unknown" for its states, so those values, not empty
            // strings, are what an unfilled port reports through FCoEAndEthernetInfo.
            m_oportFCoEandEthDTO = new PortFCoEAndEthDTO();
            m_oportDCBDTO = new PortDCBDTO();
            // CardManufacturerDTO is built with its parameterless constructor, so its starting
            // values come from that type.
            m_cardManufacturer = new CardManufacturerDTO();
           
        }
        #endregion

        #region Data Members
        private bool m_fcoeMode;
        private String m_sportWWN;
        private String m_snodeWWN;
        private String m_smacAddress;
        /// <summary>
        /// Holds whatever reference is assigned through HWPaths; the setter stores it as given, so
        /// the non-null default lasts only until a caller assigns another list or null.
        /// </summary>
        private List<string> m_shwPaths;
        private string m_sportId;
        /// <summary>
        /// Backs FunctionValue rather than a property named Type; XmlSerializer takes the element
        /// name from the property, so the element is FunctionValue.
        /// </summary>
        private string m_sType;
        private string m_sportInstance;
        private string m_sportType;
        private string m_sportMode;
        private string m_smedia;
        private string m_sspeed;
        private string m_scnaDCBState;
        private string m_sbeaconStatus;
        /// <summary>
        /// Backs AdapterId, which XmlSerializer skips; the field has no [NonSerialized], so binary
        /// serialization still carries it.
        /// </summary>
        private string m_sadapterId;
        private PortFCoEAndEthDTO m_oportFCoEandEthDTO;
        private PortDCBDTO m_oportDCBDTO;
        private CardManufacturerDTO m_cardManufacturer;
        #endregion

        #region Public Methods


        #region Properties
        public CardManufacturerDTO CardManufacturer 
        {
            get { return m_cardManufacturer; }
            set { m_cardManufacturer = value; }
        }
        /// <summary>
        /// XmlSerializer writes this bool as true or false text; if the element is missing on
        /// reading, the constructor's true stays in place.
        /// </summary>
        public bool FCoEMode
        {
            get { return m_fcoeMode; }
            set { m_fcoeMode = value; }
        }

        /// <summary>
        /// [XmlIgnore] keeps AdapterId out of the XML output, so after an XML round trip it comes
        /// back as the constructor's empty string. Code that needs the adapter link afterwards must
        /// set it again.
        /// </summary>
        [XmlIgnore]
        public String AdapterId
        {
            get { return m_sadapterId; }
            set { m_sadapterId = value; }
        }

        public String PortWWN
        {
            get { return m_sportWWN; }
            set { m_sportWWN = value; }
        }

        public String NodeWWN
        {
            get { return m_snodeWWN; }
            set { m_snodeWWN = value; }
        }
         public String MACAddress
        {
            get { return m_smacAddress; }
            set { m_smacAddress = value; }
        }

         /// <summary>
         /// Writes the list as an HWPaths element with one HWPath child per string, in list order;
         /// an empty list still produces the wrapper element.
         /// </summary>
         [XmlArray("HWPaths"), XmlArrayItem("HWPath")]
         public List<string> HWPaths
         {
             get { return m_shwPaths; }
             set { m_shwPaths = value; }
         }

         public string PortId
         {
             get { return m_sportId; }
             set { m_sportId = value; }
         }

         /// <summary>
         /// XML element names come from property names, so renaming FunctionValue or any other
         /// property here changes the XML written and stops XML written earlier from reading back
         /// into that property.
         /// </summary>
         public string FunctionValue
         {
             get { return m_sType; }
             set { m_sType = value; }
         }

         public string PortInstance
         {
             get { return m_sportInstance; }
             set { m_sportInstance = value; }
         }

         public string PortType
         {
             get { return m_sportType; }
             set { m_sportType = value; }
         }

         public string PortMode
         {
             get { return m_sportMode; }
             set { m_sportMode = value; }
         }

         public string Media
         {
             get { return m_smedia; }
             set { m_smedia = value; }
         }

         /// <summary>
         /// Speed is kept as the text it was given, not as a number, so no parsing, unit handling
         /// or numeric comparison happens here. The same holds for Media, PortMode and the other
         /// string properties.
         /// </summary>
         public string Speed
         {
             get { return m_sspeed; }
             set { m_sspeed = value; }
         }

         /// <summary>
         /// CNADCBState is a plain string on the port, stored apart from DCBStatus inside DCBInfo;
         /// nothing here keeps the two consistent.
         /// </summary>
         public string CNADCBState
         {
             get { return m_scnaDCBState; }
             set { m_scnaDCBState = value; }
         }

         public string BeaconStatus
         {
             get { return m_sbeaconStatus; }
             set { m_sbeaconStatus = value; }
         }

         /// <summary>
         /// The setter replaces the whole nested object. Assigning null makes later reads such as
         /// FCoEAndEthernetInfo.FCoEState throw NullReferenceException.
         /// </summary>
         public PortFCoEAndEthDTO FCoEAndEthernetInfo
         {
             get { return m_oportFCoEandEthDTO; }
             set { m_oportFCoEandEthDTO = value; }
         }

         public PortDCBDTO DCBInfo
         {
             get { return m_oportDCBDTO; }
             set { m_oportDCBDTO = value; }
         }

        #endregion

        #endregion
    }
    #endregion

    #region Classes - GalvevikAdapterDTO

    /// <summary>
    /// Describes one adapter card and owns the list of its ports, so each adapter holds its ports
    /// and an AdapterPortDTO does not point back to it.
    /// </summary>
    [Serializable]
    public class GalvevikAdapterDTO : IDTOObject
    {

        #region Constructor
        public GalvevikAdapterDTO()
        {
            // ADNumber and NumberOfPorts start at -1 rather than 0, so an adapter whose number or
            // port count was never assigned can be told apart from one with a real zero.
            m_ADNumber = -1;
            m_Name = string.Empty;
            m_Model = string.Empty;
            m_SerialNumber = string.Empty;
            // NumberOfPorts is set on its own and is never derived from AdapterPorts.Count. A
            // parsed count of 2 with one port object added therefore reports 2 and 1.
            m_NoOfPorts = -1;
            m_HWPath = string.Empty;
            m_Type = string.Empty;
            m_FirmwareVersion = string.Empty;
            m_Status = string.Empty;
            m_BIOSVersion = string.Empty;
            // Starts empty. Each AdapterPortDTO added here keeps its own AdapterId, which nothing
            // in this class fills from the adapter.
            m_ladapterPorts = new List<AdapterPortDTO>();
         
        }
        #endregion

        #region Data Members
        private int m_ADNumber;
        private String m_Name;
        private String m_Model;
        private String m_SerialNumber;
        private int m_NoOfPorts;
        private String m_HWPath;
        private String m_Type;
        private String m_FirmwareVersion;
        private String m_Status;
        private String m_BIOSVersion;
        private List<AdapterPortDTO> m_ladapterPorts;
        #endregion

        #region Public Methods


        public int ADNumber
        {
            get { return m_ADNumber; }
            set { m_ADNumber = value; }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public String Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }
        public String SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }
        public int NumberOfPorts
        {
            get { return m_NoOfPorts; }
            set { m_NoOfPorts = value; }
        }
        public String HWPath
        {
            get { return m_HWPath; }
            set { m_HWPath = value; }
        }
        public String Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        public String FirmwareVersion
        {
            get { return m_FirmwareVersion; }
            set { m_FirmwareVersion = value; }
        }
        public String Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
        public String BIOSVersion
        {
            get { return m_BIOSVersion; }
            set { m_BIOSVersion = value; }
        }

        /// <summary>
        /// Serialized as a Ports element with one Port child per AdapterPortDTO; each Port holds
        /// that port's properties and nested objects.
        /// </summary>
        [XmlArray("Ports"), XmlArrayItem("Port")]
           public List<AdapterPortDTO> AdapterPorts
           {
               get { return m_ladapterPorts; }
               set { m_ladapterPorts = value; }
           }
        #endregion

    }
    #endregion

    #region Classes - ConvergedNwkAdaptersDTO

    /// <summary>
    /// Top-level adapter inventory. Both lists use the same item element name Adapter and are kept
    /// apart only by their GalvevikAdapters and BroadcomAdapters wrapper elements.
    /// </summary>
    [Serializable]
    public class ConvergedNwkAdaptersDTO : IDTOObject
    {

        #region Constructor
        /// <summary>
        /// Both lists are created empty, so callers can add adapters of either kind at once. An
        /// inventory with no adapters of one kind still writes an empty wrapper element for that
        /// kind rather than leaving it out.
        /// </summary>
        public ConvergedNwkAdaptersDTO()
        {
           
            m_GalvevikAdapters = new List<GalvevikAdapterDTO>();
            m_BroadcomAdapters = new List<BroadcomAdapterDTO>();
         
        }
        #endregion

        #region Data Members
        List<GalvevikAdapterDTO> m_GalvevikAdapters;
        List<BroadcomAdapterDTO> m_BroadcomAdapters;
          #endregion

        #region Public Methods
        [XmlArray("GalvevikAdapters"), XmlArrayItem("Adapter")]
        public List<GalvevikAdapterDTO> GalvevikAdapters
        {
            get { return m_GalvevikAdapters; }
            set { m_GalvevikAdapters = value; }
        }

        [XmlArray("BroadcomAdapters"), XmlArrayItem("Adapter")]
        public List<BroadcomAdapterDTO> BroadcomAdapters
        {
            get { return m_BroadcomAdapters; }
            set { m_BroadcomAdapters = value; }
        }
        #endregion

    }
    #endregion
    #region Classes - OperationalDCBMapDTO

    /// <summary>
    /// One operational DCB mapping row with PGID, Weight, PFCStatus and CoS values, all kept as
    /// strings exactly as received; PortDCBDTO holds a list of these.
    /// </summary>
    [Serializable]
    public class OperationalDCBMapDTO : IDTOObject
    {

        #region Constructor
        public OperationalDCBMapDTO()
        {
            m_spgId = string.Empty;
            m_spercentWeight = string.Empty ;
            m_spfcStatus = string.Empty ;
            m_scoS=string.Empty ;
           
            
        }
        #endregion

        #region Data Members
        private String m_spgId;
        /// <summary>
        /// Backs Weight. The value is neither parsed nor range-checked, so "50" and "50%" are both
        /// stored unchanged.
        /// </summary>
        private String m_spercentWeight;
        private String m_spfcStatus;
        private String m_scoS;
 
        #endregion

        #region Public Methods


        public String PGID
        {
            get { return m_spgId; }
            set { m_spgId = value; }
        }

        public String Weight
        {
            get { return m_spercentWeight; }
            set { m_spercentWeight = value; }
        }
        public String PFCStatus
        {
            get { return m_spfcStatus; }
            set { m_spfcStatus = value; }
        }
        public String CoS
        {
            get { return m_scoS; }
            set { m_scoS = value; }
        }
       
        #endregion

    }
    #endregion

    #region Classes - PortDCBDTO

    /// <summary>
    /// Holds the DCB details for a single port, reached through AdapterPortDTO.DCBInfo. Every
    /// scalar value is a string that defaults to empty, and the mappings list defaults to empty.
    /// </summary>
    [Serializable]
    public class PortDCBDTO : IDTOObject
    {

        #region Constructor
        public PortDCBDTO()
        {
            m_sdcbStatus = string.Empty  ;
            m_serrorReason = string.Empty ;
            m_stimeToLive = string.Empty ;
           m_sportId = string.Empty ;
           m_sportDescription = string.Empty ;
            m_ssystemName = string.Empty ;
            m_ssystemDescription = string.Empty ;
            m_ssystemCap = string.Empty ;
            m_sfcoeLogicalLinkStatus = string.Empty ;
            m_snetworkPriority = string.Empty ;
            m_sdcbcxpVersion = string.Empty ;
     
            // Each instance gets its own empty list, serialized as OperationalDCBMappings with one
            // OperationalDCBMapping child per entry, in list order.
            m_ooperationDCBMappings = new List<OperationalDCBMapDTO>();
            m_sdcbhwPath = string.Empty;
            // ISCSIPriorityTable is one string, not a list, so any table text assigned is kept
            // whole as a single value.
            m_siscsiPriorityTable=string.Empty;
       
            
        }
        #endregion

        #region Data Members
        private String m_sdcbStatus;
        private String m_serrorReason;
        private String m_stimeToLive;
        private String m_sportId;
        private String m_sportDescription;
        private String m_ssystemName;
        private String m_ssystemDescription;
        private String m_ssystemCap;
        private String m_sfcoeLogicalLinkStatus;
        private String m_snetworkPriority;
        private String m_sdcbcxpVersion;
        private List<OperationalDCBMapDTO> m_ooperationDCBMappings;
        private string m_sdcbhwPath;
        private string m_siscsiPriorityTable;
        #endregion

        #region Public Methods

        public String DCBStatus
        {
            get { return m_sdcbStatus; }
            set { m_sdcbStatus = value; }
        }

        public String ISCSIPriorityTable
        {
            get { return m_siscsiPriorityTable; }
            set { m_siscsiPriorityTable = value; }
        }

        /// <summary>
        /// Separate from AdapterPortDTO.HWPaths: this holds one path for the DCB data, and nothing
        /// adds it to or checks it against the port's list.
        /// </summary>
        public String HWPath
        {
            get { return m_sdcbhwPath; }
            set { m_sdcbhwPath = value; }
        }
        public String ErrorReason
        {
            get { return m_serrorReason; }
            set { m_serrorReason = value; }
        }
        public String TimetoLive
        {
            get { return m_stimeToLive; }
            set { m_stimeToLive = value; }
        }
        public String PortId
        {
            get { return m_sportId; }
            set { m_sportId = value; }
        }
        public String PortDescription
        {
            get { return m_sportDescription; }
            set { m_sportDescription = value; }
        }
        public String SystemName
        {
            get { return m_ssystemName; }
            set { m_ssystemName = value; }
        }
        public String SystemDescription
        {
            get { return m_ssystemDescription; }
            set { m_ssystemDescription = value; }
        }
        public String SystemCap
        {
            get { return m_ssystemCap; }
            set { m_ssystemCap = value; }
        }
        public String  FCoELogicalLinkStatus
        {
            get { return m_sfcoeLogicalLinkStatus; }
            set { m_sfcoeLogicalLinkStatus = value; }
        }
        public String NetworkPriority
        {
            get { return m_snetworkPriority; }
            set { m_snetworkPriority = value; }
        }
        public String DCBCXPVersion
        {
            get { return m_sdcbcxpVersion; }
            set { m_sdcbcxpVersion = value; }
        }
        [XmlArray("OperationalDCBMappings"), XmlArrayItem("OperationalDCBMapping")]
        public List<OperationalDCBMapDTO> OperationalDCBMappings
        {
            get { return m_ooperationDCBMappings; }
            set { m_ooperationDCBMappings = value; }
        }
       
        #endregion
    }
    #endregion

    #region Classes - PortFCoEAndEthDTO

    /// <summary>
    /// Holds FCoE and Ethernet details for one port, reached through
    /// AdapterPortDTO.FCoEAndEthernetInfo. Unlike the sibling classes, five of its fields start
    /// with fixed placeholder text instead of empty strings.
    /// </summary>
    [Serializable]
    public class PortFCoEAndEthDTO : IDTOObject
    {

        #region Constructor
        public PortFCoEAndEthDTO()
        {
            
            // The FCoE, Ethernet and factory MAC addresses default to "Not Available" and the two
            // states to "Unknown". Code that tests for a missing value must compare against these
            // literals, because string.IsNullOrEmpty is false for them.
            m_sfcoeMACAddress = "Not Available";
            m_sfcoestate = "Unknown";
            m_smaximumFrameSize = string.Empty;
            m_stransmitBBCredits = string.Empty;
            m_sreceiveBBCredits = string.Empty;
            m_spbindStatus = string.Empty;
            m_svlan = string.Empty;
            m_stargetRateLimiting = string.Empty;
            m_strlDefaultSpeed = string.Empty;
            m_squalityOfService = string.Empty;
            m_sscsiQueuePath = string.Empty;
            m_sethernetMACAddress = "Not Available";
            m_sfactoryMACAddress = "Not Available";
            m_sethState ="Unknown"  ;
            m_sosEthDevice = string.Empty;
            m_fcSubSystemId = string.Empty;
            m_ethSubSystemId = string.Empty;
        }
        #endregion

        #region Data Members
        private String m_sfcoeMACAddress;
        private String m_sfcoestate;
        private String m_smaximumFrameSize;
        private String m_stransmitBBCredits;
        private String m_sreceiveBBCredits;
        private String m_spbindStatus;
        private String m_svlan;
        private String m_stargetRateLimiting;
        private String m_strlDefaultSpeed;
        private String m_squalityOfService;
        private String m_sscsiQueuePath;
        private string m_fcSubSystemId;
        private String m_sethernetMACAddress;
        private String m_sfactoryMACAddress;
        private String m_sethState;
        private String m_sosEthDevice;
        private string m_ethSubSystemId;
        #endregion

        #region Public Methods

        /// <summary>
        /// FCSubSystemID and ETHSubSystemID default to empty rather than placeholder text, so for
        /// these two an unset value is the empty string.
        /// </summary>
        public String FCSubSystemID
        {
            get { return m_fcSubSystemId; }
            set { m_fcSubSystemId = value; }
        }

        public String ETHSubSystemID
        {
            get { return m_ethSubSystemId; }
            set { m_ethSubSystemId = value; }
        }
        public String FCoEMACAddress 
        {
            get { return m_sfcoeMACAddress ; }
            set { m_sfcoeMACAddress = value ; }
        }
        public String FCoEState 
        {
            get { return m_sfcoestate; }
            set { m_sfcoestate = value; }
        }
        public String MaximumFrameSize 
        {
            get { return m_smaximumFrameSize; }
            set { m_smaximumFrameSize = value; }
        }
        public String TransmitBBCredits 
        {
            get { return m_stransmitBBCredits; }
            set { m_stransmitBBCredits = value ; }
        }
        public String ReceiveBBCredits
        {
            get { return m_sreceiveBBCredits; }
            set { m_sreceiveBBCredits = value ; }
        }
        public String PBindStatus
        {
            get { return m_spbindStatus; }
            set { m_spbindStatus = value; }
        }
        public String VLan
        {
            get { return m_svlan; }
            set { m_svlan = value; }
        }
        public String TargetRateLimiting
        {
            get { return m_stargetRateLimiting; }
            set { m_stargetRateLimiting = value ; }
        }
        public String TRLDefaultSpeed
        {
            get { return m_strlDefaultSpeed; }
            set { m_strlDefaultSpeed = value ; }
        }
        public String QualityOfService
        {
            get { return m_squalityOfService; }
            set { m_squalityOfService = value ; }
        }
        public String SCSIQueuePath
        {
            get { return m_sscsiQueuePath; }
            set { m_sscsiQueuePath = value ; }
        }
      
        public String EthernetMACAddress
        {
            get { return m_sethernetMACAddress; }
            set { m_sethernetMACAddress = value; }
        }
        public String FactoryMACAddress
        {
            get { return m_sfactoryMACAddress; }
            set { m_sfactoryMACAddress = value; }
        }
        /// <summary>
        /// EthState defaults to "Unknown" like FCoEState, and the two states are stored and set
        /// independently.
        /// </summary>
        public String EthState
        {
            get { return m_sethState; }
            set { m_sethState = value ; }
        }
        public String OSEthDevice
        {
            get { return m_sosEthDevice; }
            set { m_sosEthDevice = value; }
        }

        #endregion
    }
    
    #endregion
}
