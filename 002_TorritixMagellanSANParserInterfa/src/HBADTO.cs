/*
 * Defines the records for host bus adapters. HBADTO describes one adapter and owns a list of
 * HBAPortDTO entries and one HBAMaintenanceDTO. HBAPortDTO describes one port's link to a storage
 * array, and HBAUIDDTO pairs an adapter UID with an SP and an SP port. Each class has a
 * parameterless constructor that sets defaults, after which properties are set one at a time;
 * HBAUIDDTO can also take its three values at once. XmlElement, XmlArray and XmlArrayItem
 * attributes fix the XML element names, and ComponentModel attributes shape how a PropertyGrid
 * shows these objects.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;


namespace Torritix.Magellan.SANParserInterface
{
    //
    // This is where HBA's are defined.
    //
    [Serializable]
    public sealed class HBADTO : IHBADTO, IDTOObject
	{

        /* 
		 * Constructor
		 * Simple constructor, just create an Empty object. Let the parser
		 * fill in the details.
		 */
        #region Constructors

        public HBADTO()
        {
            // Strings other than the service tag start as "Unknown", with a capital U unlike the
            // FileSystem records' "unknown", and ints start at -1. A check for an unfilled value
            // must match these exact literals.
            m_AutoID = -1;
            m_strVendorDescription = "Unknown";
            m_strHBAUID = "Unknown";
            // The service tag's default is "Factory Inst" rather than "Unknown", so a test for an
            // unfilled tag has to use this literal.
            m_strServiceTag = "Factory Inst";
            // The port list and the maintenance object are created here so callers can add ports
            // or set update flags without a null check. Each new HBADTO gets its own list and its
            // own maintenance object.
            m_oPorts = new List<HBAPortDTO>();
            m_strName = "Unknown";
            m_strHostName = "Unknown";
            m_strModelDescription = "Unknown";
            m_strHBADeviceDriver = "Unknown";
            m_strFirmwareVersion = "Unknown";
            m_strDriverVersion = "Unknown";
            m_strSerialNumber = "Unknown";
            m_oMaintenanceDTOService = new HBAMaintenanceDTO();
            m_strBIOS = "Unknown";
            m_iDomainID = -1;
            m_iPortID = -1;
            m_boolWizard = false;
            // Each instance gets a fresh Guid. Since the property has no setter, the Guid can't be
            // changed after construction, and two separately built HBADTOs differ in it even when
            // every other value matches.
            m_oGuid = Guid.NewGuid();
        }

        #endregion

        #region Member Properties
		/// <summary>
		/// Starts at -1 and changes only through this setter; the class never assigns it itself.
		/// </summary>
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

		public int DomainID
		{
			get
			{
				return m_iDomainID;
			}
			set
			{
				m_iDomainID = value;
			}
		}

		public string DriverVersion
		{
			get
			{
				return m_strDriverVersion;
			}
			set
			{
				m_strDriverVersion = value;
			}
		}

		public string FirmwareVersion
		{
			get
			{
				return m_strFirmwareVersion;
			}
			set
			{
				m_strFirmwareVersion = value;
			}
		}

		public string HBADeviceDriver
		{
			get
			{
				return m_strHBADeviceDriver;
			}
			set
			{
				m_strHBADeviceDriver = value;
			}
		}

		public string HBAUID
		{
			get
			{
				return m_strHBAUID;
			}
			set
			{
				m_strHBAUID = value;
			}
		}

		public string HostName
		{
			get
			{
				return m_strHostName;
			}
			set
			{
				m_strHostName = value;
			}
		}

        /// <summary>
        /// XmlSerializer writes this as a MaintenanceService element that holds the
        /// HBAMaintenanceDTO's own properties.
        /// </summary>
        [XmlElement( "MaintenanceService" )]
        public HBAMaintenanceDTO MaintenanceService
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

		public string ModelDescription
		{
			get
			{
				return m_strModelDescription;
			}
			set
			{
				m_strModelDescription = value;
			}
		}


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

		public int PortID
		{
			get
			{
				return m_iPortID;
			}
			set
			{
				m_iPortID = value;
			}
		}
		
        /// <summary>
        /// XmlSerializer writes the list as a Ports element with one HBAPort child per entry.
        /// Assigning null replaces the constructor's empty list, and later reads then return null.
        /// </summary>
        [XmlArray("Ports"), XmlArrayItem("HBAPort")]
        public List<HBAPortDTO> Ports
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

        public string SerialNumber
        {
			get
			{
				return m_strSerialNumber;
			}
			set
			{
				m_strSerialNumber = value;
			}
		}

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

		
		public string VendorDescription
        {
			get
			{
				return m_strVendorDescription;
			}
			set
			{
				m_strVendorDescription = value;
			}
		}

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
        /// Because this property is get-only, XmlSerializer doesn't write it, and an object rebuilt
        /// from XML gets a new Guid from the constructor. Binary serialization through
        /// [Serializable] copies the m_oGuid field and so keeps the original value.
        /// </summary>
        public Guid Guid
        {
            get
            {
                return m_oGuid;
            }
        }

        #endregion // Member Properties

		#region Private Member Variables
		private int m_AutoID;
		private string m_strBIOS;
        private int m_iDomainID;
        private string m_strDriverVersion;
        private string m_strFirmwareVersion;
        private string m_strHBADeviceDriver;
        private string m_strHBAUID;
        private string m_strHostName;
        private HBAMaintenanceDTO m_oMaintenanceDTOService;
        private string m_strModelDescription;
        private string m_strName;
		private int m_iPortID;
		private string m_strSerialNumber;
		private string m_strServiceTag;
		private string m_strVendorDescription;
        /// <summary>
        /// The Ports setter swaps this reference rather than copying entries, so a list passed in
        /// is then shared between the caller and this adapter.
        /// </summary>
        private List<HBAPortDTO> m_oPorts;
        private bool m_boolWizard;
        private Guid m_oGuid;
		#endregion
	};

    // This is a serializable class. Supports .NET XML Serialization
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class HBAMaintenanceDTO : IHBAMaintenanceDTO, IDTOObject
    {
        /*
		 * Constructor
		 */
        #region Constructors

        public HBAMaintenanceDTO()
        {
            // Only the three flags are set here, all to false. The matching BIOSUpdate,
            // DriverUpdate and FirmwareUpdate strings stay null until assigned.
            m_boolUpdateFirmware = false;
            m_boolUpdateDriver = false;
            m_boolUpdateBIOS = false;
        }

        #endregion

        #region Member Properties

        /// <summary>
        /// Returns null on a new object, since the constructor doesn't set it, unlike the "Unknown"
        /// defaults elsewhere in this file; test for null before using the value.
        /// </summary>
        public string BIOSUpdate
        {
            get
            {
                return m_strBIOSUpdate;
            }
            set
            {
                m_strBIOSUpdate = value;
            }
        }

        public string DriverUpdate
        {
            get
            {
                return m_strDriverUpdate;
            }
            set
            {
                m_strDriverUpdate = value;
            }
        }

        public string FirmwareUpdate
        {
            get
            {
                return m_strFirmwareUpdate;
            }
            set
            {
                m_strFirmwareUpdate = value;
            }
        }

        /// <summary>
        /// Each Update flag is independent of its matching string: setting the string leaves the
        /// flag as it was, and setting the flag leaves the string as it was.
        /// </summary>
        public bool UpdateBIOS
        {
            get
            {
                return m_boolUpdateBIOS;
            }
            set
            {
                m_boolUpdateBIOS = value;
            }
        }

        public bool UpdateDriver
        {
            get
            {
                return m_boolUpdateDriver;
            }
            set
            {
                m_boolUpdateDriver = value;
            }
        }

        public bool UpdateFirmware
        {
            get
            {
                return m_boolUpdateFirmware;
            }
            set
            {
                m_boolUpdateFirmware = value;
            }
        }

        #endregion // Member Properties

        #region Private Member Variables
        private string m_strBIOSUpdate;
        private bool m_boolUpdateBIOS;
        private string m_strDriverUpdate;
        private bool m_boolUpdateDriver;
        private string m_strFirmwareUpdate;
        private bool m_boolUpdateFirmware;
        #endregion

    };

    // This is a serializable class. Supports .NET XML Serialization
    // Information about the host port on a storage array.
    [Serializable]
    public sealed class HBAPortDTO : IHBAPortDTO, IDTOObject
    {

		/* 
		 * Constructor
		 */
        #region Constructors

        public HBAPortDTO()
        {
            // Strings start as "Unknown" and ints at -1. LoggedIn, Trusted and Defined are strings
            // rather than bools, so they hold the placeholder until set and afterwards hold
            // whatever text the caller assigns.
            m_strSP = "Unknown";
            m_iPortID = -1;
            m_strArrayName = "Unknown";
            m_strArrayType = "Unknown";
            m_strHBADeviceName = "Unknown";
            m_strTrusted = "Unknown";
            m_strLoggedIn = "Unknown";
            m_strSourceID = "Unknown";
            m_strDefined = "Unknown";
            m_strInitiatorType = "Unknown";
            m_strStorageGroup = "Unknown";
            m_iArrayCommPath = -1;
            m_iFailoverMode = -1;
            
            m_strUnitSerialNumber = "Unknown";
            // Each port gets its own Guid at construction, separate from its parent HBADTO's Guid;
            // nothing here links the two.
            m_oGuid = Guid.NewGuid();
        }

        #endregion
        #region Member Properties

		public int ArrayCommPath
		{
			get
			{
				return m_iArrayCommPath;
			}
			set
			{
				m_iArrayCommPath = value;
			}
		}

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

		public string Defined
        {
			get
			{
				return m_strDefined;
			}
			set
			{
				m_strDefined = value;
			}
		}

		public int FailoverMode
        {
			get
			{
				return m_iFailoverMode;
			}
			set
			{
				m_iFailoverMode = value;
			}
		}

		public string HBADeviceName
		{
			get
			{
				return m_strHBADeviceName;
			}
			set
			{
				m_strHBADeviceName = value;
			}
		}

        public string InitiatorType
		{
			get
			{
				return m_strInitiatorType;
			}
			set
			{
				m_strInitiatorType = value;
			}
		}

		public string LoggedIn
		{
			get
			{
				return m_strLoggedIn;
			}
			set
			{
				m_strLoggedIn = value;
			}
		}

        /// <summary>
        /// Holds its own value and isn't kept in step with HBADTO.PortID on the adapter that lists
        /// this port.
        /// </summary>
        public int PortID
        {
			get
			{
				return m_iPortID;
			}
			set
			{
				m_iPortID = value;
			}
		}

		public string SourceID
		{
			get
			{
				return m_strSourceID;
			}
			set
			{
				m_strSourceID = value;
			}
		}

		public string SP
		{
			get
			{
				return m_strSP;
			}
			set
			{
				m_strSP = value;
			}
		}

		public string StorageGroup
        {
			get
			{
				return m_strStorageGroup;
			}
			set
			{
				m_strStorageGroup = value;
			}
		}

		public string Trusted
		{
			get
			{
				return m_strTrusted;
			}
			set
			{
				m_strTrusted = value;
			}
		}

		public string UnitSerialNumber
		{
			get
			{
				return m_strUnitSerialNumber;
			}
			set
			{
				m_strUnitSerialNumber = value;
			}
		}

        /// <summary>
        /// Browsable(false) hides this from a PropertyGrid. Because it is get-only, XmlSerializer
        /// doesn't write it either, so a port read back from XML gets a new Guid.
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            get
            {
                return m_oGuid;
            }
        }

        #endregion // Member Properties

		#region Private Member Variables
        private int m_iArrayCommPath;
		private string m_strArrayName;
		private string m_strArrayType;
		private string m_strDefined;
		private int m_iFailoverMode;
		private string m_strHBADeviceName;
		private string m_strInitiatorType;
		private string m_strLoggedIn;
		private int m_iPortID;
		private string m_strSourceID;
		private string m_strSP;
		private string m_strStorageGroup;
		private string m_strTrusted;
		private string m_strUnitSerialNumber;
        private Guid m_oGuid;
		#endregion
	};

    // This is a serializable class. Supports .NET XML Serialization
    // A HBAUIDDTO is needed in order to register Host's HBA's with a CLARiiON
    // array.
    [Serializable]
    public sealed class HBAUIDDTO : IHBAUIDDTO, IDTOObject
    {
        #region Constructors

        /// <summary>
        /// A parameterless constructor is what XmlSerializer needs to rebuild the object; this one
        /// sets all three values to "Unknown".
        /// </summary>
        public HBAUIDDTO()
        {
            m_strUID = "Unknown";
            m_strSP = "Unknown";
            m_strSPPort = "Unknown";
        }

        /// <summary>
        /// Stores the three arguments as given, with no checks, so a null or empty argument is kept
        /// as is and the "Unknown" placeholders aren't applied.
        /// </summary>
        public HBAUIDDTO( string UID, string SP, string SPPort )
        {
            m_strUID = UID;
            m_strSP = SP;
            m_strSPPort = SPPort;
        }

        #endregion

        #region Member Properties

        public string SP
        {
            get
            {
                return m_strSP;
            }
            set
            {
                m_strSP = value;
            }
        }

        public string SPPort
        {
            get
            {
                return m_strSPPort;
            }
            set
            {
                m_strSPPort = value;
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

        #endregion // Member properties

        #region Private Member Variables

        private string m_strSP;
        private string m_strSPPort;
        private string m_strUID;

        #endregion
    };
}
