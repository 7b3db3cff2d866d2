/*
 * Wraps one cache board record, with type and XML key CHA, as a GalnorenObject. Get and the
 * GetBulk overloads fetch node lists through the inherited GetBulkInternal and wrap each in a new
 * instance through the private constructor. The properties then read battery, board, firmware and
 * RAM counter attributes back by name with the typed getters. Records are keyed by controllerId
 * and deviceId rather than the ControllerIndex and Index pair used by the alert and process
 * wrappers.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Cache
{
    /// <summary>
    /// Object representing the Cache.
    /// </summary>
    public class CHAObject : GalnorenObject
    {
        /// <summary>
        /// Protected static readonly values, read at run time by GetObjectType, GetObjectSubtype
        /// and the GetBulk call; the subtype stays null.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "CHA";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "CHA";


        /// <summary>
        /// These attribute names start in lower case, unlike the other object classes. They are
        /// used exactly as written, both as filter keys and by the getters below.
        /// </summary>
        public static readonly string ATTRIBUTE_BattAveCurrent = "battAveCurrent";
        public static readonly string ATTRIBUTE_BattCurrent = "battCurrent";
        public static readonly string ATTRIBUTE_BattCycleCount = "battCycleCount";
        public static readonly string ATTRIBUTE_BattDesignCapacity = "battDesignCapacity";
        public static readonly string ATTRIBUTE_BattFullChargeCapacity = "battFullChargeCapacity";
        public static readonly string ATTRIBUTE_BattManufactureDate = "battManufactureDate";
        public static readonly string ATTRIBUTE_BattMfgDate = "battMfgDate";
        public static readonly string ATTRIBUTE_BattRemCapacity = "battRemCapacity";
        public static readonly string ATTRIBUTE_BattSerialNumber = "battSerialNumber";
        public static readonly string ATTRIBUTE_BattStatus = "battStatus";
        public static readonly string ATTRIBUTE_BattVoltage = "battVoltage";
        public static readonly string ATTRIBUTE_BoardCacheSize = "boardCacheSize";
        public static readonly string ATTRIBUTE_BoardFailures = "boardFailures";
        public static readonly string ATTRIBUTE_BoardTemperature = "boardTemperature";
        public static readonly string ATTRIBUTE_BoardUptime = "boardUptime";
        public static readonly string ATTRIBUTE_ChaType = "chaType";
        public static readonly string ATTRIBUTE_ChargerState = "chargerState";
        public static readonly string ATTRIBUTE_ControllerId = "controllerId";
        public static readonly string ATTRIBUTE_DesignVoltage = "designVoltage";
        public static readonly string ATTRIBUTE_DeviceId = "deviceId";
        public static readonly string ATTRIBUTE_FirmwareBuildTime = "firmwareBuildTime";
        public static readonly string ATTRIBUTE_FirmwareVersion = "firmwareVersion";
        public static readonly string ATTRIBUTE_RamMbeCount = "ramMbeCount";
        public static readonly string ATTRIBUTE_RamSbeCount = "ramSbeCount";
        public static readonly string ATTRIBUTE_RamScrubs = "ramScrubs";


        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// controllerId and deviceId identify a board, and Get filters on the same two names, so
        /// the two places must agree.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> ret = new List<string>(2);
            ret.Add(ATTRIBUTE_ControllerId);
            ret.Add(ATTRIBUTE_DeviceId);
            return ret;
        }

        /// <summary>
        /// Private, so instances come only from Get and GetBulk.
        /// </summary>
        private CHAObject(System.Xml.XmlNodeList iNodes)
            : base(iNodes)
        {

        }


        /// <summary>
        /// Turns the controller and device numbers into decimal strings and requests the default
        /// attributes synchronously. For example, controller 2 and device 0 give "2" and "0".
        /// Returns the first match, or null when the list is null or empty; extra matches are
        /// dropped.
        /// </summary>
        public static CHAObject Get(StorageCenter iSystemCom,
            uint iControllerIndex, int iDeviceIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerId, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_DeviceId, Convert.ToString(iDeviceIndex));

            List<CHAObject> controllerList = GetBulk(iSystemCom, null, filter, false);
            CHAObject ret = null;

            if (controllerList != null && controllerList.Count > 0)
                ret = controllerList[0];

            return ret;
        }

        /// <summary>
        /// Core fetch: forwards the attributes, filter and async flag with the CHA type, null
        /// subtype and CHA key. It then wraps each node list, in order, into a new list, which is
        /// empty when no node lists are returned.
        /// </summary>
        public static List<CHAObject> GetBulk(StorageCenter iSystemCom,
            string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<CHAObject> retObjList = new List<CHAObject>();

            List<System.Xml.XmlNodeList> objlistNodes =
                GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (System.Xml.XmlNodeList nodeList in objlistNodes)
            {
                retObjList.Add(new CHAObject(nodeList));
            }

            return retObjList;
        }

        /// <summary>
        /// The shorter overloads pass null for an omitted attribute list or filter. Only this one
        /// takes an async flag; the rest pass false.
        /// </summary>
        public static List<CHAObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<CHAObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<CHAObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<CHAObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// The battery current and capacity values use the signed int getter, so they can carry a
        /// negative number. The remaining counts below are read as uint.
        /// </summary>
        public int BatteryAverageCurrent
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_BattAveCurrent);
            }
        }

        public int BatteryCurrent
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_BattCurrent);
            }
        }

        public int BatteryCycleCount
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_BattCycleCount);
            }
        }

        public int BatteryDesignCapacity
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_BattDesignCapacity);
            }
        }

        public int BatteryFullChargeCapacity
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_BattFullChargeCapacity);
            }
        }

        /// <summary>
        /// Both manufacture-date properties read battMfgDate. This one returns the raw string, and
        /// the next passes that string to TimestampToDate.
        /// </summary>
        public string BatteryManufactureDateTimestamp
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_BattMfgDate);
            }
        }

        public DateTime BatteryManufactureDate
        {
            get
            {
                return TimestampToDate(GetAttributeString(ATTRIBUTE_BattMfgDate));
            }
        }

        public uint BatteryRemCapacity
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BattRemCapacity);
            }
        }

        public uint BatterySerialNumber
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BattSerialNumber);
            }
        }

        /// <summary>
        /// BatteryStatus and ChargerState are returned as plain numbers with no enum cast, unlike
        /// the status fields of the alert and process wrappers.
        /// </summary>
        public uint BatteryStatus
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BattStatus);
            }
        }

        public uint BatteryVoltage
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BattVoltage);
            }
        }

        public uint BoardCacheSize
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BoardCacheSize);
            }
        }

        public uint BoardFailures
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BoardFailures);
            }
        }

        public uint BoardTemperature
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BoardTemperature);
            }
        }

        public uint BoardUptime
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BoardUptime);
            }
        }

        public uint CHAType
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ChaType);
            }
        }

        public uint ChargerState
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ChargerState);
            }
        }

        public uint ControllerID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ControllerId);
            }
        }

        public uint DesignVoltage
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DesignVoltage);
            }
        }

        public uint DeviceID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DeviceId);
            }
        }

        /// <summary>
        /// FirmwareBuildTime is read with the 64-bit long getter and returned as a plain number;
        /// unlike the battery date, it is not converted to a DateTime.
        /// </summary>
        public long FirmwareBuildTime
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_FirmwareBuildTime);
            }
        }

        public uint FirmwareVersion
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FirmwareVersion);
            }
        }

        /// <summary>
        /// The RAM error and scrub counters are returned as raw uint values, with no totals or
        /// rates derived here.
        /// </summary>
        public uint RamMbeCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RamMbeCount);
            }
        }

        public uint RamSbeCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RamSbeCount);
            }
        }

        public uint RamScrubs
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RamScrubs);
            }
        }
    }

}
