/*
 * Describes one controller as string properties: FQDD, name, status, driver and firmware versions,
 * load-balance setting, cache memory size, hot-spare persistence, security and encryption state,
 * slot length and type, and capable speeds. The constructor sets every property except
 * LoadBalanceSetting to "unknown". A reader that checks for "unknown" to find unfilled values must
 * therefore treat LoadBalanceSetting separately.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class VRTXControllerDTO : IDTOObject
    {
        #region Initialization
        public VRTXControllerDTO()
        {
            // All twelve values here use the same "unknown" marker, so a caller can test any of
            // these properties against one string to see whether it was filled in.
            FQDD = "unknown";
            Name = "unknown";
            Status = "unknown";
            DriverVersion = "unknown";
            FirmwareVersion = "unknown";
            CacheMemorySize = "unknown";
            PersistHotspare = "unknown";
            SecurityStatus = "unknown";
            EncryptionMode = "unknown";
            SlotLength = "unknown";
            SlotType = "unknown";
            CapableSpeeds = "unknown";
        }
        #endregion
        #region Interface Properties
        private string _fqdd;
        public string FQDD
        {
            get
            {
                return _fqdd;
            }
            set
            {
                _fqdd = value;
            }
        }

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        private string _status;
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        private string _driverVersion;
        public string DriverVersion
        {
            get
            {
                return _driverVersion;
            }
            set
            {
                _driverVersion = value;
            }
        }

        /// <summary>
        /// Driver and firmware versions are free text, and comparing them as strings puts "10"
        /// before "9", so version checks need parsing first.
        /// </summary>
        private string _firmwareVersion;
        public string FirmwareVersion
        {
            get
            {
                return _firmwareVersion;
            }
            set
            {
                _firmwareVersion = value;
            }
        }

        /// <summary>
        /// Not set in the constructor, so this reads null until assigned, and calling a string
        /// method on it without a null check throws.
        /// </summary>
        private string _loadBalanceSetting;
        public string LoadBalanceSetting
        {
            get
            {
                return _loadBalanceSetting;
            }
            set
            {
                _loadBalanceSetting = value;
            }
        }

        /// <summary>
        /// Cache size is kept as text, so units stay as given, and "unknown" must be screened out
        /// before parsing a number.
        /// </summary>
        private string _cacheMemorySize;
        public string CacheMemorySize
        {
            get
            {
                return _cacheMemorySize;
            }
            set
            {
                _cacheMemorySize = value;
            }
        }

        private string _persistHotspare;
        public string PersistHotspare
        {
            get
            {
                return _persistHotspare;
            }
            set
            {
                _persistHotspare = value;
            }
        }

        private string _securityStatus;
        public string SecurityStatus
        {
            get
            {
                return _securityStatus;
            }
            set
            {
                _securityStatus = value;
            }
        }

        private string _encryptionMode;
        public string EncryptionMode
        {
            get
            {
                return _encryptionMode;
            }
            set
            {
                _encryptionMode = value;
            }
        }

        private string _slotLength;
        public string SlotLength
        {
            get
            {
                return _slotLength;
            }
            set
            {
                _slotLength = value;
            }
        }

        private string _slotType;
        public string SlotType
        {
            get
            {
                return _slotType;
            }
            set
            {
                _slotType = value;
            }
        }

        /// <summary>
        /// CapableSpeeds is one string, not a list, so several speeds come back in whatever joined
        /// form the caller stored.
        /// </summary>
        private string _capableSpeeds;
        public string CapableSpeeds
        {
            get
            {
                return _capableSpeeds;
            }
            set
            {
                _capableSpeeds = value;
            }
        }
        #endregion
    }
}
