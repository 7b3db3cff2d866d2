using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Defines the "SAN" class used to store the relevant data from the XML file of SAN data.
    /// </summary>
    /// <remarks>
    /// One instance of the "SAN" class is created in a given parser's Parse method.
    /// The "Parse" method populates that instance with relevant data.
    /// This class is contained in the ParserDataRepository class.
    /// The TopologyGenerator method has access to this instance of ParserDataRepository
    /// which in turn has access to this instance of the SAN class.
    /// 
    /// This class is part of the parser's "contract" with the SDIP.
    /// The primary responsibility of a given Parser is to transform an XML file with SAN data from a given platform (RENRILIO, Cisco, Netapp)
    /// into a SAN object of this type which in turn is a part of the ParserData class.
    /// The primary responsibility of the SDIP is to take an object of this type and 
    /// transform it into a VISIO topology drawing with the bare minimum of additional effort.
    /// Once a Parser has populated its instance of this ParserData object the relevant fields in this
    /// class are populated with the appropriate metadat the SDIP will create a VISIO diagram.
    /// </remarks>
    [Serializable()]
    [XmlRoot("SAN")]
    public sealed class SANDTO : ISANDTO, IDTOObject
    {
        #region private member variables
        /// <summary>
        /// Each collection field is created empty by the constructor, so parsers can call Add on it
        /// without first checking for null.
        /// </summary>
        private List<ArrayDTO> m_oArrays;                      //!<This instance's "ARRAYS" object.
        private List<CelerraDTO> m_oCelerra;
        private List<CiscoDTO> m_oCiscoCollection;
        private ClientProfileDTO m_oClientProfile;
        private String m_strEstimatedMaintenanceWindow;
        private List<TapeLibraryDTO> m_oTapeLibraries;
        private List<VSANDTO> m_oVSANs;
        private List<FabricDTO> m_oFabrics;
        private List<HostDTO> m_oHosts;                        //!<This instance's "HOSTS" object.
        private List<StackMemberDTO> m_oStackMembers;                  //!< Galvevik/McData Stack Members("McDataSTACKMEMBERS" for DCS projects)
        private List<CiscoStackMemberDTO> m_oCiscoStackMembers;                  //!< Cisco Stack Members
        private List<Force10StackMemberDTO> m_oForce10StackMembers;                  //!< Force10 Stack Members
        private List<TorritixNetworkingDTO> m_oTorritixNetworkingSwitches;                  //!< Torritix Networking Switch members
        private String m_strServiceNotes;                      //!< Any additional special notes or instructions should go here.
        private String m_strSolutionID;                        //!<This instance's unique ID string.
        private String m_strCollectionDate;                    //!<UTC date stamp that the SAN data was collected by the SANCHeck utility.
        private String m_strCollectionTime;                    //!<UTC time stamp that the SAN data was collected by the SANCHeck utility.
        private String m_strBuildVersion;                      //!<The SANCheck Utility's verisoin string.
        /// <summary>
        /// The version and e-mail strings start as "Unknown" rather than null, so the serialized
        /// XML always has a value for them even when a parser never sets one.
        /// </summary>
        private String m_strVersion = "Unknown";                           //!<The SDIP's version string.
        private String m_strParserVersion = "Unknown";                     //!<The ParserDTO's  version string.
        private String m_strWebServiceEmail = "Unknown";                   //!<The web service's email address.
        /// <summary>
        /// The bitmap is kept only in memory; PictureByteArray turns it into bytes for the XML.
        /// </summary>
        private Bitmap m_bmpSAN = null;                        //!<The System Image bitmap for this solution.
        private byte[] m_byteSAN = null;
        private string m_strVisualSANBmpPath = "unknown";      //!< The fully qualified path to the bitmap created by VSAN for an ECS Config
        private String m_strWranglerVersion = "unknown";		// SAN Documentation Wrangler version string
        /// <summary>
        /// Stays false unless a parser sets it, because bool fields default to false.
        /// </summary>
        private Boolean m_boolArrayRegistration;
        private List<HostDTO> m_oArrayInitiatorCollection;
        private List<TL2K4KDTO> m_oTL2k4kCollection;
        private List<NX4DTO> m_oNX4Collection;
        private List<MD3kV2DTO> m_oMD3kV2Collection;
        private List<String> m_lHostFileNamesFromCollection;
        private List<ML6000DTO> m_oML6000Collection;
        private List<EQLArrayDTO> m_oEQLCollection;
        private HostsDTO m_oEQLHosts;
        private HostsDTO m_oMDSeriesHosts;
        private HostsDTO m_oGalnorenHosts;
        private HostsDTO m_oHostCollection;
        private List<TorritixM1000eChassisDTO> m_oTorritixM1000eChassisCollection;
        private NASCollectionDTO m_oNASCollection;
        private List<GalnorenDTO> m_oGalnorenCollection;
        private MgmtandMonitoringSoftwareDTO m_oMgmtandMonitoringSoftware;
        private List<CiscoFCoESwitchDTO> m_oNexusSwitches;
        private List<PowerConnectFCoESwitchDTO> m_GalvevikEthernet;
        private List<VRTXChassisDTO> m_VRTXChassis;
        private List<WirelessControllerDTO> m_WirelessController;
        private List<PowerEdgeFXDTO> m_PowerEdge_FX2_FX2s = null;
        #endregion

        #region Constructors
        /// <summary>
        /// default constructor for the "SAN" class.
        /// </summary>
        public SANDTO()
        {
            // The reference fields are cleared first and the collections are then created below,
            // so after construction every list and HostsDTO is an empty instance rather than null.
            m_oHosts = null;
            m_oArrays = null;
            m_oClientProfile = null;
            m_oTapeLibraries = null;
            m_oFabrics = null;
            m_oVSANs = null;
            // SolutionID starts as "Unknown", but the collection date, time and build version stay
            // null until a parser fills them.
            m_strSolutionID = "Unknown";
            m_strCollectionDate = null;
            m_strCollectionTime = null;
            m_strBuildVersion = null;
            m_strVersion = "Unknown";
            m_strParserVersion = "Unknown";
            m_strWebServiceEmail = "Unknown";
            m_bmpSAN = null;
            m_byteSAN = null;
            m_strVisualSANBmpPath = "unknown";    
            m_strWranglerVersion = "unknown";	
            // Empty lists serialize as empty wrapper elements such as <HOSTS />, so the XML keeps
            // the same shape even when a platform contributed nothing.
            m_oHosts = new List<HostDTO>();
            m_oArrays = new List<ArrayDTO>();
            m_oCelerra = new List<CelerraDTO>();
            m_oClientProfile = new ClientProfileDTO();
            m_oTapeLibraries = new List<TapeLibraryDTO>();
            m_oFabrics = new List<FabricDTO>();
            m_oVSANs = new List<VSANDTO>();
            m_oCiscoCollection = new List<CiscoDTO>();
            m_oStackMembers = new List<StackMemberDTO>();
            m_oCiscoStackMembers = new List<CiscoStackMemberDTO>();
            m_oForce10StackMembers = new List<Force10StackMemberDTO>();
            m_oTorritixNetworkingSwitches = new List<TorritixNetworkingDTO>();
            m_oArrayInitiatorCollection = new List<HostDTO>();
            m_oTL2k4kCollection = new List<TL2K4KDTO>();
            m_oNX4Collection = new List<NX4DTO>();
            m_lHostFileNamesFromCollection = new List<string>();
            m_oML6000Collection = new List<ML6000DTO>();
            m_oMD3kV2Collection = new List<MD3kV2DTO>();
            // The HostsDTO containers are built here too, so MDSeriesHosts, EqlHosts,
            // GalnorenHosts and HostCollection are never null on a fresh instance.
            m_oMDSeriesHosts = new HostsDTO();
            m_oEQLCollection = new List<EQLArrayDTO>();
            m_oEQLHosts = new HostsDTO();
            m_oTorritixM1000eChassisCollection = new List<TorritixM1000eChassisDTO>();
            m_oNASCollection = new NASCollectionDTO();
            m_oGalnorenCollection = new List<GalnorenDTO>();
            m_oGalnorenHosts = new HostsDTO();
            m_oHostCollection = new HostsDTO();
            m_oMgmtandMonitoringSoftware = new MgmtandMonitoringSoftwareDTO();
            m_oNexusSwitches = new List<CiscoFCoESwitchDTO>();
            m_GalvevikEthernet = new List<PowerConnectFCoESwitchDTO>();
            m_VRTXChassis = new List<VRTXChassisDTO>();
            m_WirelessController = new List<WirelessControllerDTO>();
            m_PowerEdge_FX2_FX2s = new List<PowerEdgeFXDTO>();  
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get/set this instance's array collection
        /// </summary>
        [XmlArray("ARRAYS"), XmlArrayItem("ARRAY")]
        public List<ArrayDTO> Arrays
        {
            get { return m_oArrays; }
            // Setting null replaces the constructor's empty list; the serializer then leaves out
            // the ARRAYS element, and code that calls Add on it will throw.
            set { m_oArrays = value; }
        }

        /// <summary>
        /// Get/set celerra collection
        /// </summary>
        [XmlArray("CelerraCollection"), XmlArrayItem("Celerra")]
        public List<CelerraDTO> Celerra
        {
            get { return m_oCelerra; }
            set { m_oCelerra = value; }
        }

        /// <summary>
        /// Get/set Cisco collection
        /// </summary>
        [XmlArray("CiscoCollection"), XmlArrayItem("Cisco")]
        public List<CiscoDTO> CiscoCollection
        {
            get { return m_oCiscoCollection; }
            set { m_oCiscoCollection = value; }
        }

        /// <summary>
        /// Get/set this instance's client profile
        /// </summary>
        [XmlElement("ClientProfile")]
        public ClientProfileDTO ClientProfile
        {
            // Non-null by default; a parser may replace it with its own filled instance.
            get { return m_oClientProfile; }
            set { m_oClientProfile = value; }
        }

        /// <summary>
        /// get / set the estimated maintenance window if available
        /// </summary>
        public String EstimatedMaintenanceWindow
        {
            // No XML attribute, so it serializes under its property name and is left out while
            // null.
            get { return m_strEstimatedMaintenanceWindow; }
            set { m_strEstimatedMaintenanceWindow = value; }
        }

        /// <summary>
        /// Get/set this instance's Fabric collection
        /// </summary>
        [XmlArray("FABRICS"), XmlArrayItem("FABRIC")]
        public List<FabricDTO> Fabrics
        {
            // The FABRICS and FABRIC names are the element names in the XML, so renaming them
            // changes the file format read back by deserialization.
            get { return m_oFabrics; }
            set { m_oFabrics = value; }
        }

        /// <summary>
        /// Get/set this instance's stackmember collection (Galvevik/McData Stack Members for DCS project)
        /// </summary>
        [XmlArray("STACKMEMBERS"), XmlArrayItem("STACKMEMBER")]
        public List<StackMemberDTO> StackMembers
        {
            get { return m_oStackMembers; }
            set { m_oStackMembers = value; }
        }

        /// <summary>
        /// Get/set this instance's Cisco stackmember collection
        /// </summary>
        [XmlArray("CiscoSTACKMEMBERS"), XmlArrayItem("CiscoSTACKMEMBER")]
        public List<CiscoStackMemberDTO> CiscoStackMembers
        {
            get { return m_oCiscoStackMembers; }
            set { m_oCiscoStackMembers = value; }
        }

       /// <summary>
       /// Get/Set this instance's Torritix Force10 stackmember collection
       /// </summary>
        [XmlArray("Force10StackMembers"), XmlArrayItem("Force10StackMember")]
        public List<Force10StackMemberDTO> Force10StackMembers
        {
            get { return m_oForce10StackMembers; }
            set { m_oForce10StackMembers = value; }
        }

        /// <summary>
        /// Get/set this instance's Torritix Networking Switch collection
        /// </summary>
        [XmlArray("TorritixNetworkingSwitches"), XmlArrayItem("TorritixNetworkingSwitch")]
        public List<TorritixNetworkingDTO> TorritixNetworkingSwitches
        {
            get { return m_oTorritixNetworkingSwitches; }
            set { m_oTorritixNetworkingSwitches = value; }
        }

        //Property for Cisco FCoE switch
        [XmlArray("CiscoFCoESwitches"), XmlArrayItem("CiscoFCoESwitch")]
        public List<CiscoFCoESwitchDTO> NexusSwitches
        {
            get { return m_oNexusSwitches; }
            set { m_oNexusSwitches = value; }
        }

        /// <summary>
        /// Get/set this instance's host collection
        /// </summary>
        [XmlArray("HOSTS"), XmlArrayItem("HOST")]
        public List<HostDTO> Hosts
        {
            // The XML element names HOSTS and HOST are fixed by the attribute, whatever this
            // property is called.
            get { return m_oHosts; }
            set { m_oHosts = value; }
        }

        /// <summary>
        /// Get/set any service notes for this instance.
        /// </summary>
        public String ServiceNotes
        {
            get { return m_strServiceNotes; }
            set { m_strServiceNotes = value; }
        }

        /// <summary>
        /// Get/set this instance's unique identifier
        /// </summary>
        public String SolutionID
        {
            // Defaults to "Unknown" until a parser assigns the solution's identifier.
            get { return m_strSolutionID; }
            set { m_strSolutionID = value; }
        }
        
        /// <summary>
        /// Get/set this instance's tape library
        /// </summary>
        [XmlArray("TAPELIBRARIES"), XmlArrayItem("TAPELIBRARY")]
        public List<TapeLibraryDTO> TapeLibraries
        {
            get { return m_oTapeLibraries; }
            set { m_oTapeLibraries = value; }
        }

        /// <summary>
        /// Get/set the data collection date stamp
        /// </summary>
        public String CollectionDate
        {
            // Held as raw text, so the date is never parsed or checked here.
            get { return m_strCollectionDate; }
            set { m_strCollectionDate = value; }
        }
        /// <summary>
        /// Get/set the data collection time stamp
        /// </summary>
        public String CollectionTime
        {
            get { return m_strCollectionTime; }
            set { m_strCollectionTime = value; }
        }
        /// <summary>
        /// Get/set the Utility Build version
        /// </summary>
        public String BuildVersion
        {
            get { return m_strBuildVersion; }
            set { m_strBuildVersion = value; }
        }
        /// <summary>
        /// Get/set the SDIP version
        /// </summary>
        public String Version
        {
            // Defaults to "Unknown" both in the field initializer and in the constructor.
            get { return m_strVersion; }
            set { m_strVersion = value; }
        }
        /// <summary>
        /// Get/set the ParserDTO version
        /// </summary>
        public String ParserVersion
        {
            get { return m_strParserVersion; }
            set { m_strParserVersion = value; }
        }

        /// <summary>
        /// Get/set this instance's VSAN collection
        /// </summary>
        [XmlArray("VSANs"), XmlArrayItem("VSAN")]
        public List<VSANDTO> VSANs
        {
            get { return m_oVSANs; }
            set { m_oVSANs = value; }
        }

        /// <summary>
        /// Get/set the web service's email address
        /// </summary>
        public String WebServiceEmail
        {
            get { return m_strWebServiceEmail; }
            set { m_strWebServiceEmail = value; }
        }

        /// <summary>
        /// Get/set the system topology bitmap
        /// </summary>
        [XmlIgnore]
        public Bitmap BmpSAN
        {
            get { return m_bmpSAN; }
            set { m_bmpSAN = value; }
        }

        /// <summary>
        /// Get/set the system topology bitmap to be used when XML serialized
        /// </summary>
        [XmlElement("Picture")]
        public byte[] PictureByteArray
        {
            // The getter always builds the bytes from the current bitmap, so each read converts
            // the image again and returns a new array.
            get
            {
                // With no bitmap the getter returns null, and the serializer then leaves out the
                // Picture element.
                if (m_bmpSAN != null)
                {
                    // The bitmap's own TypeConverter produces the encoded image bytes.
                    TypeConverter oConvert = TypeDescriptor.GetConverter(m_bmpSAN.GetType());
                    return (byte[])oConvert.ConvertTo(m_bmpSAN, typeof(byte[]));
                }
                else                
                    return null;
            }
            // The value read from the XML is stored in m_byteSAN and turned back into BmpSAN.
            set
            {
                m_byteSAN = value;
                m_bmpSAN = (value != null) ? TypeDescriptor.GetConverter(typeof(Bitmap)).ConvertFrom(value) as Bitmap : null;
            }
        }

        /// <summary>
        /// Get/set the path to the topology bitmap created by VSAN. 
        /// </summary>
        public String SANBmpPath
        {
            // Defaults to "unknown" in lower case, unlike the "Unknown" defaults used for the
            // version strings.
            get { return m_strVisualSANBmpPath; }
            set { m_strVisualSANBmpPath = value; }
        }

        /// <summary>
        /// Get/set the SAN Documentation Wrangler version. 
        /// </summary>
        public String WranglerVersion
        {
            get { return m_strWranglerVersion; }
            set { m_strWranglerVersion = value; }
        }


        /// <summary>
        /// Get/set a boolean indicating whether or not this solution should be registered with
        /// a given storage array.
        /// </summary>
        public Boolean ArrayRegistraion
        {
            // The property is spelled ArrayRegistraion, and that spelling is also the XML element
            // name, so correcting it changes the file format.
            get { return m_boolArrayRegistration; }
            set { m_boolArrayRegistration = value; }
        }

        /// <summary>
        /// Get/set the array initiators
        /// </summary>
        [XmlArray("ArrayInitiators"), XmlArrayItem("Host")]
        public List<HostDTO> ArrayInitiators
        {
            // Uses HostDTO like Hosts, but is written under ArrayInitiators with items named Host
            // instead of HOST.
            get { return m_oArrayInitiatorCollection; }
            set { m_oArrayInitiatorCollection = value; }
        }
        #region RENRILIO

        /// <summary>
        /// The element names here differ from the property name only in the case of the "k".
        /// </summary>
        [XmlArray("TL2k4kCollection"), XmlArrayItem("TL2k4k")]
        public List<TL2K4KDTO> TL2k4kCollection
        {
            get { return m_oTL2k4kCollection; }
            set { m_oTL2k4kCollection = value; }
        }

        //EQLV3
        [XmlArray("EQLCollection"), XmlArrayItem("EQLArray")]
        public List<EQLArrayDTO> EQLCollection
        {
            get { return m_oEQLCollection; }
            set { m_oEQLCollection = value; }
        }

        //EQLV3
        [XmlElement("EQLHosts")]
        public HostsDTO EqlHosts
        {
            // A single HostsDTO container serialized as one EQLHosts element, not as a wrapper
            // around a list.
            get { return m_oEQLHosts; }
            set { m_oEQLHosts = value; }
        }
      

        // M1000e V3 UPLOAD
        [XmlArray("TorritixM1000eChassisCollection"), XmlArrayItem("TorritixM1000eChassis")]
        public List<TorritixM1000eChassisDTO> TorritixM1000eChassisCollection
        {
            get { return m_oTorritixM1000eChassisCollection; }
            set { m_oTorritixM1000eChassisCollection = value; }
        }

        // NX4V3
        [XmlArray("NX4Collection"), XmlArrayItem("NX4")]
        public List<NX4DTO> NX4Collection
        {
            get { return m_oNX4Collection; }
            set { m_oNX4Collection = value; }
        }
        
        /// <summary>
        /// The XML says MD3000V2 while the code says MD3kV2, so lookups in the XML must use the
        /// attribute names.
        /// </summary>
        [XmlArray("MD3000V2Collection"), XmlArrayItem("MD3000V2")]
        public List<MD3kV2DTO> MD3kV2Collection
        {
            get { return m_oMD3kV2Collection; }
            set { m_oMD3kV2Collection = value; }
        }      

        /// <summary>
        /// Non-null by default, like the other HostsDTO containers.
        /// </summary>
        [XmlElement("MDSeriesHosts")]
        public HostsDTO MDSeriesHosts
        {
            get { return m_oMDSeriesHosts; }
            set { m_oMDSeriesHosts = value; }
        }

        [XmlElement("GalnorenHosts")]
        public HostsDTO GalnorenHosts
        {
            get { return m_oGalnorenHosts; }
            set { m_oGalnorenHosts = value; }
        }

        [XmlElement("HostCollection")]
        public HostsDTO HostCollection
        {
            get { return m_oHostCollection; }
            set { m_oHostCollection = value; }
        }

        /// <summary>
        /// Has no XML attribute, so it is written as HostNames with each name in its own string
        /// element.
        /// </summary>
        public List<String> HostNames
        {
            get { return m_lHostFileNamesFromCollection; }
            set { m_lHostFileNamesFromCollection = value; }
        }
        #endregion //RENRILIO

        // Torritix PowerVault ML6000
        [XmlArray("ML6000Collection"), XmlArrayItem("ML6000")]
        public List<ML6000DTO> ML6000Collection
        {
            get { return m_oML6000Collection; }
            set { m_oML6000Collection = value; }
        }

        //Torritix R515 NAS - V3
        [XmlElement("NASCollection")]
        public Torritix.Magellan.SANParserInterface.DataTransferObjects.NASCollectionDTO NASCollection
        {
            // One NASCollectionDTO instance, serialized as a single element.
            get { return m_oNASCollection; }
            set { m_oNASCollection = value; }
        }

        [XmlArray("GalnorenCollection"), XmlArrayItem("Galnoren")]
        public List<GalnorenDTO> GalnorenCollection
        {
            get { return m_oGalnorenCollection; }
            set { m_oGalnorenCollection = value; }
        }

        /// <summary>
        /// Management & Monitoring Software information
        /// </summary>
        [XmlElement("ManagementAndMonitoringSoftware")]
        public MgmtandMonitoringSoftwareDTO MgmtandMonitoringSoftware
        {
            // Created empty in the constructor, so it is written as an element even when nothing
            // is filled in.
            get { return m_oMgmtandMonitoringSoftware; }
            set { m_oMgmtandMonitoringSoftware = value; }
        }

        /// <summary>
        /// Get/set this instance's PowerConnect stackmember collection 
        /// </summary>
        [XmlArray("GALVEVIKFCOESWITCHES"), XmlArrayItem("GALVEVIKFCOESWITCH")]
        public List<PowerConnectFCoESwitchDTO> GalvevikEthernetSwitches
        {
            get { return m_GalvevikEthernet; }
            set { m_GalvevikEthernet = value; }
        }

        [XmlArray("TorritixVRTXChassisCollection"), XmlArrayItem("TorritixVRTXChassis")]
        public List<VRTXChassisDTO> VRTXChassisCollection
        {
            get { return m_VRTXChassis; }
            set { m_VRTXChassis = value; }
        }

        /// <summary>
        /// The field starts as null in its declaration and is replaced by an empty list in the
        /// constructor.
        /// </summary>
        [XmlArray("TorritixPowerEdgeFX2ChassisCollection"), XmlArrayItem("TorritixPowerEdgeFX2Chassis")]
        public List<PowerEdgeFXDTO> PowerEdgeFX2List
        {
            get { return m_PowerEdge_FX2_FX2s; }
            set { m_PowerEdge_FX2_FX2s = value; }
        }

        /// <summary>
        /// Each item is written as PowerConnectController, not under the item type's name.
        /// </summary>
        [XmlArray("WirelessControllerCollection"), XmlArrayItem("PowerConnectController")]
        public List<WirelessControllerDTO> WirelessControllerCollection
        {
            get { return m_WirelessController; }
            set { m_WirelessController = value; }
        }
        #endregion
    }
}
