/*
 * Holds everything collected about one host and its storage, plus a small record for one host
 * device. HostDTO is a property bag: its constructor puts a placeholder in every string, -1 in the
 * two ints, false in the flags, and a new instance in each list and sub-record, so a parser can
 * fill fields in any order. It owns lists of HBADTOs, network cards, licenses, VMware disks,
 * drives and disk-free records, single PowerPath, cluster and maintenance records, and three
 * untyped ArrayLists. Category and Browsable attributes arrange its properties for a PropertyGrid,
 * and Xml attributes fix the element names XmlSerializer uses.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


namespace Torritix.Magellan.SANParserInterface
{
    //
	// This is a serializable class. Supports .NET XML Serialization.
	// Information about a host.
    // This is the key information about a Host's storage.
	//
    [Serializable]
    public sealed class HostDTO : IHostDTO, IDTOObject
    {
        /* 
		 * Constructor
		 * Simple constructor, just create an Empty object. Let the parser
		 * fill in the details.
		 */
        #region Constructors

        public HostDTO()
        {
            // String placeholders are "Unknown", except HostCollectionPath and
            // HostFileNameFromCollection, which start as lowercase "unknown"; a test for an
            // unfilled value has to use the matching literal.
            m_AutoID = -1;
            m_strServerName = "Unknown";
            m_strArrayType = "Unknown";
            m_strServerIPAddress = "Unknown";
            m_strArrayName = "Unknown";
            m_strServiceTag = "Unknown";
            m_strOS = "Unknown";
            m_strOSVersion = "Unknown";
            m_strModel = "Unknown";
            m_strBIOS = "Unknown";
            m_strArchitecture = "Unknown";
            m_strManufacturer = "Unknown";
            m_strNavisphereAgent = "Unknown";
            // IsModified begins at -1, not 0, and nothing in this class changes it afterwards, so
            // it holds only what callers assign.
            m_iIsModified = -1;
            m_strSYMAPI = "Unknown";
            m_strSystemUUID = "Unknown";
            m_strJavaVersion = "Unknown";
            m_strClusterReverseDNS = "Unknown";
            m_strADMSNAPVersion = "Unknown";
            m_strNaviCLIVersion = "Unknown";
            m_strHostBasedInfo = "Unknown";
            m_boolWizard = false;
            m_strHostCollectionPath = "unknown";
            m_boolShowClusterInfoInDWB = false;

            // Setup a default, empty DTO for some pieces of sub DTO Data.
            m_oHBAs = new List<HBADTO>();
            // LUNs, ArrayLuns and VirtualServers are untyped ArrayLists: any object can be added,
            // and readers must cast each item to the type the filling code stored.
            m_oLUNs = new System.Collections.ArrayList();
            m_oNetworkCards = new List<NetworkCardDTO>();
            // The single sub-records are created here too, so reading PwrPath, MaintenanceService
            // or ClusterInfo on a new host returns an object rather than null.
            m_oPwrPathDTO = new PowerPathDTO();
            m_oMaintenanceDTOService = new HostMaintenanceDTO();
            m_oArrayLuns = new System.Collections.ArrayList();
            m_oClusterInfo = new ClusterInfoDTO();
            m_oLicenses = new List<VMWareLicenseDTO>();
            m_alVirtualServers = new System.Collections.ArrayList();
            m_oVMWareDisks = new List<VMWareDiskInfoDTO>();
            m_oWinmsdDrives = new List<WinmsdDriveDTO>();
            m_oDiskFreeDTOs = new List<DiskFreeDTO>();

            // The Guid is fixed at construction and has no setter, so each HostDTO built
            // separately has its own, even when the server name and every other value match.
            m_oGuid = Guid.NewGuid();
            m_strHostFileNameFromCollection = "unknown";
        }

        #endregion

        #region Member Properties

        /// <summary>
        /// Category attributes like this one only group properties in a PropertyGrid; they have no
        /// effect on XmlSerializer output.
        /// </summary>
        [Category("Software")]
        public string ADMSNAPVersion
        {
            get
            {
                return m_strADMSNAPVersion;
            }
            set
            {
                m_strADMSNAPVersion = value;
            }
        }

        [Category("Host")]
        public string Architecture
        {
            get
            {
                return m_strArchitecture;
            }
            set
            {
                m_strArchitecture = value;
            }
        }

        /// <summary>
        /// Has no XmlArray attribute, so XmlSerializer names its element after the property,
        /// ArrayLuns; like LUNs, its items are untyped.
        /// </summary>
        [Category("Storage Array")]
		public System.Collections.ArrayList ArrayLuns
		{
			get
			{
				return m_oArrayLuns;
			}
			set
			{
				m_oArrayLuns = value;
			}
		}

        [Category("Storage Array")]
		public string ArrayName
		{
			get
			{
				return m_strArrayName;
			}
			set
			{
				m_strArrayName = value;
			}
        }

        /// <summary>
        /// Hidden from a PropertyGrid; it starts at -1 and changes only through this setter.
        /// </summary>
        [Browsable(false)]
        public int AutoID
        {
			get
			{
				return m_AutoID;
			}
			set
			{
				m_AutoID = value;
			}
		}

        [Category("Host")]
		public string BIOS
		{
			get
			{
				return m_strBIOS;
			}
			set
			{
				m_strBIOS = value;
			}
		}

        [Category("Software")]
        [XmlElement( "ClusterInfo" )]
        public ClusterInfoDTO ClusterInfo
        {
            get
            {
                return m_oClusterInfo;
            }
            set
            {
                m_oClusterInfo = value;
            }
        }

        [Category("Software")]
        public string ClusterReverseDNS
        {
            get
            {
                return m_strClusterReverseDNS;
            }
            set
            {
                m_strClusterReverseDNS = value;
            }
        }

        /// <summary>
        /// Written as an HBAs element with one HBA child per HBADTO, each carrying its own Ports
        /// and MaintenanceService elements.
        /// </summary>
        [Category("Hardware")]
        [XmlArray("HBAs"), XmlArrayItem("HBA")]
        public List<HBADTO> HBAs
		{
			get
			{
				return m_oHBAs;
			}
			set
			{
				m_oHBAs = value;
			}
		}

        /// <summary>
        ///  This string contains formatted & unformatted Host Based Storage Information
        ///  which was collected by btools
        /// </summary>
		public string HostBasedInfo
		{
			get
		    {
                return m_strHostBasedInfo;
		    }
		    set
		    {
                m_strHostBasedInfo = value;
		    }
		}

        /// <summary>
        /// This value indicates the number of modifications made to the DTO after it was first created.
        /// </summary>
        [Browsable(false)]
        public int IsModified
        {
            get
            {
                return m_iIsModified;
            }
            // The setter only stores the value; it doesn't increment it or compare it with the
            // current one.
            set
            {
                m_iIsModified = value;
                
            }
        }

        [Category("Software")]
        public string JavaVersion
        {
            get
            {
                return m_strJavaVersion;
            }
            set
            {
                m_strJavaVersion = value;
            }
        }

        /// <summary>
        /// Written as a Licenses element with one VMWareLicense child per entry. Assigning null
        /// replaces the empty list, and later reads then return null.
        /// </summary>
        [Category("Software")]
        [XmlArray("Licenses"), XmlArrayItem("VMWareLicense")]
        public List<VMWareLicenseDTO> Licenses
        {
            get
            {
                return m_oLicenses;
            }
            set
            {
                m_oLicenses = value;
            }
        }

        /// <summary>
        /// Written as a LUNs element with LUN children; the declaration names the elements but,
        /// with an ArrayList, doesn't fix the item type.
        /// </summary>
        [Category("Storage Array")]
        [XmlArray("LUNs"), XmlArrayItem("LUN")]
        public System.Collections.ArrayList LUNs
		{
			get
			{
				return m_oLUNs;
			}
			set
			{
				m_oLUNs = value;
			}
		}

        [Category( "Maintenance Service" )]
        [XmlElement( "MaintenanceService" )]
        public HostMaintenanceDTO MaintenanceService
        {
            get
            {
                return m_oMaintenanceDTOService;
            }
            set
            {
                m_oMaintenanceDTOService = value;
            }
        }

        [Category("Host")]
        public string Manufacturer
        {
            get
            {
                return m_strManufacturer;
            }
            set
            {
                m_strManufacturer = value;
            }
        }

        [Category("Host")]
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

        [Category("Host")]

        public string SystemUUID
        {
            get
            {
                return m_strSystemUUID;
            }
            set
            {
                m_strSystemUUID = value;
            }
        }

        [Category("Software")]
        public string NaviCLIVersion
        {
            get
            {
                return m_strNaviCLIVersion;
            }
            set
            {
                m_strNaviCLIVersion = value;
            }
        }

        [Category("Software")]
        public string NavisphereAgent
        {
            get
            {
                return m_strNavisphereAgent;
            }
            set
            {
                m_strNavisphereAgent = value;
            }
        }

        [Category("Network")]
        [XmlArray("NetworkCards"), XmlArrayItem("NetworkCard")]
        public List<NetworkCardDTO> NetworkCards
		{
			get
			{
				return m_oNetworkCards;
			}
			set
			{
				m_oNetworkCards = value;
			}
		}

        [Category("Software")]
		public string OS
		{
			get
			{
				return m_strOS;
			}
			set
			{
				m_strOS = value;
			}
		}

        [Category("Software")]
		public string OSVersion
		{
			get
			{
				return m_strOSVersion;
			}
			set
			{
				m_strOSVersion = value;
			}
		}

        /// <summary>
        /// Written as a PwrPath element, a name that differs from both the property's type and the
        /// field name.
        /// </summary>
        [Category("Software")]
        [XmlElement( "PwrPath" )]
		public PowerPathDTO PwrPath
		{
			get
			{
				return m_oPwrPathDTO;
			}
			set
			{
				m_oPwrPathDTO = value;
			}
		}

        /// <summary>
        /// Kept as text, so it holds "Unknown" until set and accepts any string; no address format
        /// is checked.
        /// </summary>
        [Category("Network")]
		public string ServerIPAddress
		{
			get
			{
				return m_strServerIPAddress;
			}
			set
			{
				m_strServerIPAddress = value;
			}
		}


        [Category("Host")]
		public string ServerName
		{
			get
			{
				return m_strServerName;
			}
			set
			{
				m_strServerName = value;
			}
        }

        [Category("Host")]
        public string ArrayType
        {
			get
			{
				return m_strArrayType;
			}
			set
			{
				m_strArrayType = value;
			}
		}

        [Category("Host")]
		public string ServiceTag
        {
			get
			{
				return m_strServiceTag;
			}
			set
			{
				m_strServiceTag = value;
			}
		}

        /// <summary>
        /// Has no Category attribute, so a PropertyGrid lists it under its default category rather
        /// than beside the other software entries.
        /// </summary>
        public string SYMAPI
        {
			get
			{
				return m_strSYMAPI;
			}
			set
			{
				m_strSYMAPI = value;
			}
		}

        /// <summary>
        /// Written as a VirtualServers element with one ServerName child per item, whose items are
        /// untyped like the other ArrayLists. This and the next three collections have no Category,
        /// so a PropertyGrid shows them under its default category.
        /// </summary>
        [XmlArray("VirtualServers"), XmlArrayItem("ServerName")]
        public System.Collections.ArrayList VirtualServers
        {
            get
            {
                return m_alVirtualServers;
            }
            set
            {
                m_alVirtualServers = value;
            }
        }

        [XmlArray("VMWareDisks"), XmlArrayItem("VMWareDiskInfo")]
        public List<VMWareDiskInfoDTO> VMWareDisks
        {
            get
            {
                return m_oVMWareDisks;
            }
            set
            {
                m_oVMWareDisks = value;
            }
        }

        [XmlArray("WinmsdDrives"), XmlArrayItem("WinmsdDrive")]
        public List<WinmsdDriveDTO> WinmsdDrives
        {
            get
            {
                return m_oWinmsdDrives;
            }
            set
            {
                m_oWinmsdDrives = value;
            }
        }

        [XmlArray("DiskFreeDTOs"), XmlArrayItem("DiskFreeDTO")]
        public List<DiskFreeDTO> DiskFreeDTOs
        {
            get
            {
                return m_oDiskFreeDTOs;
            }
            set
            {
                m_oDiskFreeDTOs = value;
            }
        }

        /// <summary>
        /// Hidden from a PropertyGrid and false on a new host. It is a separate value from the
        /// Wizard flag on each HBADTO in HBAs, and setting one doesn't change the other.
        /// </summary>
        [Browsable( false )]
        public bool Wizard
        {
            get
            {
                return m_boolWizard;
            }
            set
            {
                m_boolWizard = value;
            }
        }

        /// <summary>
        /// Hidden from a PropertyGrid; it starts as lowercase "unknown", not the "Unknown" most
        /// strings here use.
        /// </summary>
        [Browsable(false)]
        public string HostCollectionPath
        {
            get
            {
                return m_strHostCollectionPath;
            }
            set
            {
                m_strHostCollectionPath = value;
            }
        }

        /// <summary>
        /// Because this property is get-only, XmlSerializer skips it, and a host read back from XML
        /// receives a new Guid from the constructor. Binary serialization through [Serializable]
        /// copies the field and keeps the original.
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            get
            {
                return m_oGuid;
            }
        }

        /// <summary>
        /// Has no Category, so it appears under the PropertyGrid's default category; it starts
        /// false and is changed only by callers.
        /// </summary>
        public bool boolShowClusterInfoInDWB
        {
            get
            {
                return m_boolShowClusterInfoInDWB;
            }
            set
            {
                m_boolShowClusterInfoInDWB = value;
            }
        }

        /// <summary>
        /// Starts as lowercase "unknown", like HostCollectionPath; the two are separate fields, and
        /// nothing keeps them in step.
        /// </summary>
        public string HostFileNameFromCollection
        {
            get
            {
                return m_strHostFileNameFromCollection;
            }
            set
            {
                m_strHostFileNameFromCollection = value;
            }
        }

        #endregion // Member properties

        #region Private Member Variables
        private System.Collections.ArrayList m_alVirtualServers;
		private int m_AutoID;
        private bool m_boolWizard;
        private int m_iIsModified;
        private System.Collections.ArrayList m_oArrayLuns;
		private ClusterInfoDTO m_oClusterInfo;
		/// <summary>
		/// Owned by this host from construction. Replacing the list through the HBAs setter swaps
		/// the reference, so the caller's list is then shared with this object.
		/// </summary>
		private List<HBADTO> m_oHBAs;
        private List<VMWareLicenseDTO> m_oLicenses;
        private System.Collections.ArrayList m_oLUNs;
        private HostMaintenanceDTO m_oMaintenanceDTOService;
		private List<NetworkCardDTO> m_oNetworkCards;
		private PowerPathDTO m_oPwrPathDTO;
		private List<VMWareDiskInfoDTO> m_oVMWareDisks;
		private List<WinmsdDriveDTO> m_oWinmsdDrives;
        private List<DiskFreeDTO> m_oDiskFreeDTOs;
		private string m_strADMSNAPVersion;
		private string m_strArchitecture;
        private string m_strArrayName;
		private string m_strBIOS;
		private string m_strClusterReverseDNS;
		private string m_strHostBasedInfo;
		private string m_strJavaVersion;
		private string m_strManufacturer;
		private string m_strModel;
		private string m_strNaviCLIVersion;
		private string m_strNavisphereAgent;
		private string m_strOS;
		private string m_strOSVersion;
		private string m_strServerIPAddress;
		private string m_strServerName;
        private string m_strArrayType;
		private string m_strServiceTag;
        private string m_strSYMAPI;
        private string m_strHostCollectionPath;
        private Guid m_oGuid;
        private bool m_boolShowClusterInfoInDWB;
        private string m_strHostFileNameFromCollection;
        private string m_strSystemUUID;
		#endregion
	}; // end class HostDTO


    // This is a serializable class. Supports .NET XML Serialization
    // Define a host device.
	//     A host device is very similar to an ALU of an array. It defines
	// is a unique representation of a device (disk).
	//     Another way to think of this is that, a host device is the UID
	// of a LUN on a storage array.
    [Serializable]
    public sealed class HostDeviceDTO : IHostDeviceDTO, IDTOObject
    {
        /*
		 * Constructor
		 */
        #region Constructors

        public HostDeviceDTO()
        {
            // Both strings start as "Unknown"; the class has no other state or behaviour, so UID
            // and Physical hold only what callers assign.
            m_strUID = "Unknown";
            m_strPhysical = "Unknown";
        }

        #endregion
        #region Member Properties

        public string Physical
        {
			get
			{
				return m_strPhysical;
			}
			set
			{
				m_strPhysical = value;
			}
		}

        public string UID
        {
			get
			{
				return m_strUID;
			}
			set
			{
				m_strUID = value;
			}
		}

        #endregion

		#region Private Member Variables
		private string m_strPhysical;
		private string m_strUID;
		#endregion
	}
}
