/*
 * Gathers the inventory of one chassis and its management controller: identity, network and
 * firmware strings, power figures, and lists of slots, MAC addresses, module states, active errors
 * and temperature sensors. Whoever parses chassis output fills the object through its setters.
 * XmlSerializer writes the lists under the names given in the array attributes. Nothing here
 * validates or derives a value: every field is stored exactly as assigned. The constructor's
 * defaults decide what a reader sees when a source never reports a field.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public class ChassisBaseDTO : IDTOObject
    {
        private string _chassisName;
        private string _systemModel;
        private string _serviceTag;
        private string _midplaneVersion;
        private string _ipAddress;
        private string _cmcLocation;
        private string _macAddress;
        private string _primaryCmcFirmwareVersion;
        private string _standbyCmcFirmwareVersion;
        private string _lastFirmwareUpdate;
        private string _eppStatus;
        private string _eppAvailPower;
        private string _eppUsedPower;
        private string _eppPercentAvailable;
        private string _registerCmcDns;

        #region Member List Variables
        // We need List of members for classes
        private List<SwitchSlotDTO> _switchSlots;
        private List<ChassisSlotDTO> _chassisSlots;
        private List<ChassisMacAddress> _macAddresses;
        private List<ChassisModuleStateDTO> _moduleState;
        private List<ChassisErrorInfoDTO> _errorMessages;
        private List<ChassisTemperatureSensorDTO> _temperatureSensors;

        #endregion Member List Variables
        #region Public Methods

        /// <summary>
        /// Nine identity, address and firmware properties start as "unknown", while the EPP power
        /// and DNS fields start empty, so an unparsed chassis still shows readable placeholders.
        /// CMCLocation is not assigned here and starts as null, which XmlSerializer writes by
        /// leaving its element out. Every list starts empty, so callers can add to it at once, and
        /// a chassis with no switch slots still writes an empty wrapper.
        /// </summary>
        public ChassisBaseDTO()
        {
            // Deserialization runs this constructor before reading elements. An XML document
            // missing, say, ServiceTag therefore yields a ServiceTag of "unknown", not null.
            ChassisName = "unknown";
            SystemModel = "unknown";
            ServiceTag = "unknown";
            MidplaneVersion = "unknown";
            IpAddress = "unknown";
            MacAddress = "unknown";
            PrimaryCMCFirmwareVersion = "unknown";
            StandbyCMCFirmwareVersion = "unknown";
            LastFirmwareUpdate = "unknown";
            EPPAvailPower = string.Empty;
            EPPPercentAvailable = string.Empty;
            EPPStatus = string.Empty;
            EPPUsedPower = string.Empty;
            RegisterCMCDNS = string.Empty;
            // We need List of members for classes
            // List of SwitchSlots
            SwitchSlots = new List<SwitchSlotDTO>();
            // List of ChassisSlots
            ChassisSlots = new List<ChassisSlotDTO>();
            // List of Mac Addresses
            MacAddresses = new List<ChassisMacAddress>();
            // List of Module Status
            ModuleState = new List<ChassisModuleStateDTO>();
            //List of Error Messages
            ErrorMessages = new List<ChassisErrorInfoDTO>();
            // List of Temprature sensor Messages
            TemperatureSensors = new List<ChassisTemperatureSensorDTO>();
        }

        #region Getter/Setter for Chassis Name
        public string ChassisName
        {
            get
            {
                return _chassisName;
            }
            set
            {
                _chassisName = value;
            }
        }
        #endregion

        #region Getter/Setter for System Model
        public string SystemModel
        {
            get
            {
                return _systemModel;
            }
            set
            {
                _systemModel = value;
            }
        }
        #endregion

        #region Getter/Setter for Service Tag
        public string ServiceTag
        {
            get
            {
                return _serviceTag;
            }
            set
            {
                _serviceTag = value;
            }
        }
        #endregion

        #region Getter/Setter for MIDPLANE VERSION
        public string MidplaneVersion
        {
            get
            {
                return _midplaneVersion;
            }
            set
            {
                _midplaneVersion = value;
            }
        }
        #endregion MIPLAND VERSION

        #region Getter/Setter for Ip Address
        /// <summary>
        /// The address is whatever text was parsed. "unknown" is the only value the class itself
        /// ever puts here.
        /// </summary>
        public string IpAddress
        {
            get
            {
                return _ipAddress;
            }
            set
            {
                _ipAddress = value;
            }
        }
        #endregion Ip Address
        #region Getter/Setter for CMC Location
        public string CMCLocation
        {
            get
            {
                return _cmcLocation;
            }
            set
            {
                _cmcLocation = value;
            }
        }
        #endregion
        #region Getter/Setter for MAc Address
        /// <summary>
        /// This single address string is separate from the MacAddresses list further down, and the
        /// two are set independently. This one is written as a top-level &lt;MacAddress&gt;, while
        /// the list items use the same name nested inside &lt;MacAddresses&gt;.
        /// </summary>
        public string MacAddress
        {
            get
            {
                return _macAddress;
            }
            set
            {
                _macAddress = value;
            }
        }
        #endregion

        #region Getter/Setter for PrimaryCMC Firmware Version
        public string PrimaryCMCFirmwareVersion
        {
            get
            {
                return _primaryCmcFirmwareVersion;
            }
            set
            {
                _primaryCmcFirmwareVersion = value;
            }
        }
        #endregion

        #region Getter/Setter for StandbyCMC Firmware Version
        public string StandbyCMCFirmwareVersion
        {
            get
            {
                return _standbyCmcFirmwareVersion;
            }
            set
            {
                _standbyCmcFirmwareVersion = value;
            }
        }
        #endregion

        #region last update
        /// <summary>
        /// Stored as text, so no date parsing or time zone conversion happens here. "unknown" means
        /// no value was set.
        /// </summary>
        public string LastFirmwareUpdate
        {
            get
            {
                return _lastFirmwareUpdate;
            }
            set
            {
                _lastFirmwareUpdate = value;
            }
        }
        #endregion

        /// <summary>
        /// The four EPP strings are independent. EPPPercentAvailable is not computed from
        /// EPPAvailPower and EPPUsedPower, so a caller that changes one must set the others itself.
        /// </summary>
        public string EPPStatus
        {
            get
            {
                return _eppStatus;
            }
            set
            {
                _eppStatus = value;
            }
        }
        public string EPPAvailPower
        {
            get
            {
                return _eppAvailPower;
            }
            set
            {
                _eppAvailPower = value;
            }
        }
        public string EPPUsedPower
        {
            get
            {
                return _eppUsedPower;
            }
            set
            {
                _eppUsedPower = value;
            }
        }
        public string EPPPercentAvailable
        {
            get
            {
                return _eppPercentAvailable;
            }
            set
            {
                _eppPercentAvailable = value;
            }
        }
        public string RegisterCMCDNS
        {
            get
            {
                return _registerCmcDns;
            }
            set
            {
                _registerCmcDns = value;
            }
        }

        #region Getter/Setter for Switch Slots
        /// <summary>
        /// Getter setter for switch slots
        /// </summary>
        [System.Xml.Serialization.XmlArray("SwitchSlots")]
        [System.Xml.Serialization.XmlArrayItem("SwitchSlot")]
        public List<SwitchSlotDTO> SwitchSlots
        {
            // Written as <SwitchSlots><SwitchSlot>…</SwitchSlot></SwitchSlots>. The getter returns
            // the live list, so callers append slots in place.
            get
            {
                return _switchSlots;
            }
            // Setting this or any other list property to null replaces the empty list from the
            // constructor. After that, adding through the getter throws, and XmlSerializer writes
            // no wrapper element.
            set
            {
                _switchSlots = value;
            }
        }
        #endregion

        #region Getter/Setter for Chassis Slots
        /// <summary>
        /// Getter setter for Chassis slots
        /// </summary>
        [System.Xml.Serialization.XmlArray("ChassisSlots")]
        [System.Xml.Serialization.XmlArrayItem("ChassisSlot")]
        public List<ChassisSlotDTO> ChassisSlots
        {
            // Chassis slots follow the same pattern: a <ChassisSlots> element wrapping one
            // <ChassisSlot> per entry.
            get
            {
                return _chassisSlots;
            }
            set
            {
                _chassisSlots = value;
            }
        }
        #endregion


        #region Getter/Setter for Mac Addresses
        /// <summary>
        /// Getter setter for Mac addresses
        /// </summary>
        [System.Xml.Serialization.XmlArray("MacAddresses")]
        [System.Xml.Serialization.XmlArrayItem("MacAddress")]
        public List<ChassisMacAddress> MacAddresses
        {
            get
            {
                return _macAddresses;
            }
            set
            {
                _macAddresses = value;
            }
        }
        #endregion
        [System.Xml.Serialization.XmlArrayItem("ChassisModuleState")]
        [System.Xml.Serialization.XmlArray("ChassisModulesState")]
        public List<ChassisModuleStateDTO> ModuleState
        {
            // The wrapper is <ChassisModulesState>, with the plural on the wrapper, and each item
            // is <ChassisModuleState>. Renaming the property leaves the XML unchanged, but editing
            // the attribute strings breaks existing documents.
            get
            {
                return _moduleState;
            }
            set
            {
                _moduleState = value;
            }
        }

        [System.Xml.Serialization.XmlArray("ActiveErrors")]
        [System.Xml.Serialization.XmlArrayItem("ActiveError")]
        public List<ChassisErrorInfoDTO> ErrorMessages
        {
            // Each entry is written as <ActiveError> inside <ActiveErrors>. Those names differ
            // from ErrorMessages, so match XML to code by the attribute strings.
            get
            {
                return _errorMessages;
            }
            set
            {
                _errorMessages = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItem("TemperatureSensor")]
        [System.Xml.Serialization.XmlArray("TemperatureSensors")]
        public List<ChassisTemperatureSensorDTO> TemperatureSensors
        {
            // Sensors appear as <TemperatureSensor> entries under <TemperatureSensors>.
            get
            {
                return _temperatureSensors;
            }
            set
            {
                _temperatureSensors = value;
            }
        }

        #endregion Public Methods
    }
}
