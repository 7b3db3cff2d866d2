/*
 * Wraps one audible alarm record of a JBOD enclosure. It gives typed read access to the record's
 * attributes and lets a set of request flags be written. The static Get and GetBulk methods build
 * a query from the JBOD_MANAGER type and the AudibleAlarm subtype and hand it to the inherited
 * GetBulkInternal. Each XmlNodeList that comes back becomes one instance through the private
 * constructor. Get narrows the query to one JBOD number and one alarm number, the two key
 * attributes, and keeps the first match. Every property reads or writes its value through the
 * inherited attribute helpers, using the attribute name held in one of the string constants.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    public class JBODAudibleAlarmObject : GalnorenObject
    {
        /// <summary>
        /// The type, subtype and XML key together name this object kind. GetBulk passes all three
        /// to GetBulkInternal, and the two overrides below return the first two.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "AudibleAlarm";
        protected static readonly string OBJECT_XML_KEY = "AudibleAlarm";

        /// <summary>
        /// These are attribute names as stored in the record. Several property names differ from
        /// them: NonCriticalAlarm reads NonCritAlarm, UnrecoverableAlarm reads UnrecovAlarm, SubID
        /// reads SubId and JBOD reads Jbod, so searching by property name does not find the
        /// constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Alarm = "Alarm";
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly string ATTRIBUTE_CriticalAlarm = "CriticalAlarm";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly string ATTRIBUTE_InfoAlarm = "InfoAlarm";
        public static readonly string ATTRIBUTE_Jbod = "Jbod";
        public static readonly string ATTRIBUTE_MuteRequested = "MuteRequested";
        public static readonly string ATTRIBUTE_Muted = "Muted";
        public static readonly string ATTRIBUTE_NonCritAlarm = "NonCritAlarm";
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";
        public static readonly string ATTRIBUTE_Reminder = "Reminder";
        public static readonly string ATTRIBUTE_RequestCriticalTone = "RequestCriticalTone";
        public static readonly string ATTRIBUTE_RequestInfoTone = "RequestInfoTone";
        public static readonly string ATTRIBUTE_RequestMuted = "RequestMuted";
        public static readonly string ATTRIBUTE_RequestNonCriticalTone = "RequestNonCriticalTone";
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestReminderTone = "RequestReminderTone";
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestUnrecoverableTone = "RequestUnrecoverableTone";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        public static readonly string ATTRIBUTE_Status = "Status";
        public static readonly string ATTRIBUTE_SubId = "SubId";
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";
        public static readonly string ATTRIBUTE_UnrecovAlarm = "UnrecovAlarm";
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";

        /// <summary>
        /// The overrides return the same type and subtype constants that GetBulk passes directly,
        /// so both routes name the same object kind.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Jbod then Alarm are the attributes that single out one record, the same two that Get
        /// puts in its filter. The capacity of 2 matches the count added.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(2);
            keys.Add(ATTRIBUTE_Jbod);
            keys.Add(ATTRIBUTE_Alarm);
            return keys;
        }

        /// <summary>
        /// The constructor is private, so instances come only from GetBulk, which wraps each node
        /// list the query returns.
        /// </summary>
        private JBODAudibleAlarmObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Returns null when nothing matches. When more than one record comes back, only the first
        /// in the returned order is kept.
        /// </summary>
        public static JBODAudibleAlarmObject Get(StorageCenter iSystemCom, uint iJBOD, uint iAlarm)
        {
            // Key values are sent as decimal strings, so Get(sc, 2, 5) filters on Jbod "2" and
            // Alarm "5".
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_Alarm, Convert.ToString(iAlarm));

            // Passes null for the attribute list and false for the async flag, the same arguments
            // the one-argument GetBulk overload uses.
            List<JBODAudibleAlarmObject> results = GetBulk(iSystemCom, null, filter, false);

            JBODAudibleAlarmObject obj = null;
            if (results != null && results.Count > 0)
            {
                obj = results[0];
            }

            return obj;
        }

        /// <summary>
        /// Get and every other overload forward here. The result is always a new list, which is
        /// empty when the query yields no node lists.
        /// </summary>
        public static List<JBODAudibleAlarmObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODAudibleAlarmObject> objList = new List<JBODAudibleAlarmObject>();
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // One object is made per XmlNodeList, in the order GetBulkInternal returned them.
            foreach (XmlNodeList childObjNode in nodesList)
            {
                objList.Add(new JBODAudibleAlarmObject(childObjNode));
            }
            return objList;
        }

        /// <summary>
        /// The shorter overloads fill the missing arguments with null. Except for this one, they
        /// also pass false for the async flag.
        /// </summary>
        public static List<JBODAudibleAlarmObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<JBODAudibleAlarmObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<JBODAudibleAlarmObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<JBODAudibleAlarmObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Alarm and JBOD carry the key values and have no setter.
        /// </summary>
        public uint Alarm
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Alarm);
            }
        }

        public uint ArrayIndex1
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ArrayIndex1);
            }
        }

        public uint ArrayIndex2
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ArrayIndex2);
            }
        }

        /// <summary>
        /// Every bool getter calls GetAttributeBool with 1, 0 and false. Every setter further down
        /// calls SetAttributeBool with 1 and 0, so reads and writes of one flag use the same pair
        /// of numbers.
        /// </summary>
        public bool CriticalAlarm
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_CriticalAlarm, 1, 0, false);
            }
        }

        public string ElementSpecificInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ElementSpecificInfo);
            }
        }

        public bool InfoAlarm
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_InfoAlarm, 1, 0, false);
            }
        }

        /// <summary>
        /// Property JBOD reads attribute Jbod, the first key value.
        /// </summary>
        public uint JBOD
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Jbod);
            }
        }

        public bool Muted
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_Muted, 1, 0, false);
            }
        }

        public bool MuteRequested
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_MuteRequested, 1, 0, false);
            }
        }

        /// <summary>
        /// The property is named NonCriticalAlarm, but the attribute it reads is the constant
        /// NonCritAlarm.
        /// </summary>
        public bool NonCriticalAlarm
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_NonCritAlarm, 1, 0, false);
            }
        }

        public string OverallInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_OverallInfo);
            }
        }

        public bool OvPredictFail
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false);
            }
        }

        public bool OvSwapDetect
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false);
            }
        }

        public bool PredictFail
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false);
            }
        }

        public bool Reminder
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_Reminder, 1, 0, false);
            }
        }

        /// <summary>
        /// The Request properties are the only ones in this class with setters. The plain flags
        /// such as CriticalAlarm, Muted or SwapDetected are read-only.
        /// </summary>
        public bool RequestCriticalTone
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestCriticalTone, 1, 0, false);
            }
            // The setter hands the flag to SetAttributeBool under the same attribute name the
            // getter reads.
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestCriticalTone, value, 1, 0);
            }
        }

        public bool RequestInfoTone
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestInfoTone, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestInfoTone, value, 1, 0);
            }
        }

        /// <summary>
        /// RequestMuted and MuteRequested are two separate attributes, and only RequestMuted can be
        /// written.
        /// </summary>
        public bool RequestMuted
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestMuted, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestMuted, value, 1, 0);
            }
        }

        public bool RequestNonCriticalTone
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestNonCriticalTone, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestNonCriticalTone, value, 1, 0);
            }
        }

        public bool RequestPredictFailure
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0);
            }
        }

        public bool RequestReminderTone
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestReminderTone, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestReminderTone, value, 1, 0);
            }
        }

        public bool RequestSwapClear
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0);
            }
        }

        public bool RequestUnrecoverableTone
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestUnrecoverableTone, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestUnrecoverableTone, value, 1, 0);
            }
        }

        public bool RequestVisualIndicator
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0);
            }
        }

        /// <summary>
        /// Unlike the unsigned reads, Status uses GetAttributeInt, and the result is cast straight
        /// to JBODStatus. A C# enum cast does not check the value, so a number with no named member
        /// comes through unchanged.
        /// </summary>
        public JBODStatus Status
        {
            get
            {
                return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status);
            }
        }

        public uint SubID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SubId);
            }
        }

        public bool SwapDetected
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_SwapDetected, 1, 0, false);
            }
        }

        /// <summary>
        /// UnrecoverableAlarm reads the attribute UnrecovAlarm and has no setter.
        /// </summary>
        public bool UnrecoverableAlarm
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_UnrecovAlarm, 1, 0, false);
            }
        }

        public string VendorInfo
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_VendorInfo);
            }
        }

        /// <summary>
        /// VisualIndicator is the read-only state, while RequestVisualIndicator above is the
        /// writable request.
        /// </summary>
        public bool VisualIndicator
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false);
            }
        }
    }
}
