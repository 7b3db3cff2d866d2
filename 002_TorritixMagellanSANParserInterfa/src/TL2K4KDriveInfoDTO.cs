namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Data transfer object for TL2K/4K drive information
    /// </summary>
    [Serializable]
    public sealed class TL2K4KDriveInfoDTO : ITL2K4KDriveInfoDTO, IDTOObject
    {
        #region Private Instance Variables
        /// <summary>
        /// Instance variable for TL2K4KPort Setting Collection
        /// </summary>
        private List<TL2K4KPortSettingDTO> m_oTL2K4KPortSettingDTOCollection;

        /// <summary>
        /// Instance variable for TL2K4KPortStatusCollection
        /// </summary>
        private List<TL2K4KPortStatusDTO> m_oTL2K4KPortStatusDTOCollection;

        /// <summary>
        /// Instance variable for Drive vendor ID
        /// </summary>
        private string m_sVendorID;

        /// <summary>
        /// Instance variable for Drive product ID
        /// </summary>
        private string m_sProductID;

        /// <summary>
        /// Instance variable for firmware revision
        /// </summary>
        private string m_sFirmwareRevision;

        /// <summary>
        /// Instance variable for Drive serial number
        /// </summary>
        private string m_sSerialNumber;        
        
        /// <summary>
        /// Instance variable for data compression
        /// </summary>
        private string m_sDataCompression;
        
        /// <summary>
        /// Instance variable for interface type
        /// </summary>
        private string m_sInterfaceType;
        
        /// <summary>
        /// Instance variable for drive node name
        /// </summary>
        private string m_sNodeName;

        /// <summary>
        /// Instance variable for media loads count 
        /// </summary>
        private string m_sMediaLoads;        
        
        /// <summary>
        /// Instance variable for cleaning operations
        /// </summary>
        private string m_sCleaningOperations;
        
        /// <summary>
        /// Instance variable for power on hours
        /// </summary>
        private string m_sPowerOnHours;
        
        /// <summary>
        /// Instance variable for media motion hours
        /// </summary>
        private string m_sMediaMotionHours;
        
        /// <summary>
        /// Instance variable for tape meters
        /// </summary>
        private string m_sTapeMeters;

        /// <summary>
        /// Instance varibale for GUID
        /// </summary>
        private Guid m_oGuid;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for TL2K4KDriveInfoDTO
        /// </summary>
        public TL2K4KDriveInfoDTO()
        {
            // Both port lists are created first, so callers can add to them immediately. Assigning
            // null through the setters removes that guarantee.
            this.m_oTL2K4KPortStatusDTOCollection = new List<TL2K4KPortStatusDTO>();
            this.m_oTL2K4KPortSettingDTOCollection = new List<TL2K4KPortSettingDTO>();
            // These defaults are lowercase "unknown", while the thin provisioning records use
            // "Unknown". String checks are case-sensitive by default, so a test for one spelling
            // misses the other.
            this.m_sVendorID = "unknown";
            this.m_sProductID = "unknown";
            this.m_sFirmwareRevision = "unknown";
            this.m_sDataCompression = "unknown";
            this.m_sInterfaceType = "unknown";
            this.m_sNodeName = "unknown";
            // Counters such as media loads and power-on hours are kept as strings exactly as
            // reported. Arithmetic on them needs a parse that can fail on "unknown".
            this.m_sMediaLoads = "unknown";
            this.m_sCleaningOperations = "unknown";
            this.m_sPowerOnHours = "unknown";
            this.m_sMediaMotionHours = "unknown";
            this.m_sTapeMeters = "unknown";
            this.m_sSerialNumber = "unknown";
            // A new Guid is generated for each instance, so two records built from the same drive
            // data still differ by identity.
            this.m_oGuid = System.Guid.NewGuid();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets port setting collection.  This is a collection of TL2K4KPortSettingDTO
        /// </summary>
        [XmlArray("TL2K4KPortSettingCollection"), XmlArrayItem("TL2K4KPortSetting")]
        public List<TL2K4KPortSettingDTO> TL2K4KPortSettingDTOCollection
        {
            get
            {
                return this.m_oTL2K4KPortSettingDTOCollection;
            }
            set
            {
                this.m_oTL2K4KPortSettingDTOCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets port status collection.  This is a collection of TL2K4KPortStatusDTO
        /// </summary>
        [XmlArray("TL2K4KPortStatusCollection"), XmlArrayItem("TL2K4KPortStatusDTO")]
        public List<TL2K4KPortStatusDTO> TL2K4KPortStatusDTOCollection
        {
            get
            {
                return this.m_oTL2K4KPortStatusDTOCollection;
            }

            set
            {
                this.m_oTL2K4KPortStatusDTOCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's vendor ID
        /// </summary>
        public string VendorID
        {
            get
            {
                return this.m_sVendorID;
            }

            set
            {
                this.m_sVendorID = value;
            }
        }        

        /// <summary>
        /// Gets or sets drive's product ID
        /// </summary>
        public string ProductID
        {
            get
            {
                return this.m_sProductID;
            }

            set
            {
                this.m_sProductID = value;
            }
        }
        
        /// <summary>
        /// Gets or sets firmware revision
        /// </summary>
        public string FirmwareRevision
        {
            get
            {
                return this.m_sFirmwareRevision;
            }

            set
            {
                this.m_sFirmwareRevision = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's data compression
        /// </summary>
        public string DataCompression
        {
            get
            {
                return this.m_sDataCompression;
            }

            set
            {
                this.m_sDataCompression = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's interface type
        /// </summary>
        public string InterfaceType
        {
            get
            {
                return this.m_sInterfaceType;
            }

            set
            {
                this.m_sInterfaceType = value;
            }
        }

        /// <summary>
        /// Gets or sets node name for the drive
        /// </summary>
        public string NodeName
        {
            get
            {
                return this.m_sNodeName;
            }

            set
            {
                this.m_sNodeName = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's media loads count
        /// </summary>
        public string MediaLoads
        {
            get
            {
                return this.m_sMediaLoads;
            }

            set
            {
                this.m_sMediaLoads = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's cleaning operations
        /// </summary>
        public string CleaningOperations
        {
            get
            {
                return this.m_sCleaningOperations;
            }

            set
            {
                this.m_sCleaningOperations = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's power on hours
        /// </summary>
        public string PowerOnHours
        {
            get
            {
                return this.m_sPowerOnHours;
            }

            set
            {
                this.m_sPowerOnHours = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's media motion hours
        /// </summary>
        public string MediaMotionHours
        {
            get
            {
                return this.m_sMediaMotionHours;
            }

            set
            {
                this.m_sMediaMotionHours = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's tape meters
        /// </summary>
        public string TapeMeters
        {
            get
            {
                return this.m_sTapeMeters;
            }

            set
            {
                this.m_sTapeMeters = value;
            }
        }

        /// <summary>
        /// Gets or sets drive's serial number
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.m_sSerialNumber;
            }

            set
            {
                this.m_sSerialNumber = value;
            }
        }

        /// <summary>
        /// Gets GUID.  This is a read-only property
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            // This property has no setter. XmlSerializer skips get-only properties of this kind,
            // so the Guid is not written. A deserialized copy gets a fresh Guid from the
            // constructor, and Browsable(false) hides the property from a Windows Forms
            // PropertyGrid.
            get
            {
                return this.m_oGuid;
            }
        }
        #endregion
    }
}
