/*
 * Reads current-sensor records for enclosures under the JBOD_MANAGER object type and exposes
 * readings, thresholds and flags as typed properties. All the static GetBulk overloads lead into
 * the four-argument GetBulk. That overload passes this class's type, subtype and XML key to the
 * inherited GetBulkInternal and wraps each returned XmlNodeList in a new object. Get narrows the
 * fetch to one sensor by filtering on enclosure number and CurrSensor. Values come through the
 * inherited typed getters, and only the four Request properties have setters, which write through
 * the inherited setters.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// A sensor record is picked out by its Jbod and CurrSensor attributes, the pair
    /// GetKeyAttributes returns and Get filters on.
    /// </summary>
    public class JBODCurrentSensorObject : GalnorenObject
    {
        /// <summary>
        /// Sent with every GetBulkInternal call; GetObjectType and GetObjectSubtype return the
        /// first two, so the fetch and the type report agree.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "CurrentSensor";
        protected static readonly string OBJECT_XML_KEY = "CurrentSensor";

        /// <summary>
        /// Attribute names for the inherited getters and setters and for GetBulk filters and
        /// iAttributes; some property names differ from them, as CurrentSensor reads CurrSensor and
        /// SubID reads SubId.
        /// </summary>
        public static readonly string ATTRIBUTE_Amperage = "Amperage";
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly string ATTRIBUTE_CriticalOver = "CriticalOver";
        /// <summary>
        /// The sensor number is stored under CurrSensor, so filters must use this name rather than
        /// the CurrentSensor property name.
        /// </summary>
        public static readonly string ATTRIBUTE_CurrSensor = "CurrSensor";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly string ATTRIBUTE_HighCriticalThreshold = "HighCriticalThreshold";
        public static readonly string ATTRIBUTE_HighWarningThreshold = "HighWarningThreshold";
        public static readonly string ATTRIBUTE_Jbod = "Jbod";
        public static readonly string ATTRIBUTE_MaxAmps = "MaxAmps";
        public static readonly string ATTRIBUTE_MinAmps = "MinAmps";
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";
        public static readonly string ATTRIBUTE_RequestDisableCommon = "RequestDisableCommon";
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        public static readonly string ATTRIBUTE_Status = "Status";
        public static readonly string ATTRIBUTE_SubId = "SubId";
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";
        public static readonly string ATTRIBUTE_TimeDateOfMax = "TimeDateOfMax";
        public static readonly string ATTRIBUTE_TimeDateOfMin = "TimeDateOfMin";
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";
        public static readonly string ATTRIBUTE_WarnOver = "WarnOver";

        #region Abstract Methods

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        protected override List<string> GetKeyAttributes()
        {
            // The enclosure number comes first and the sensor number second.
            List<string> keyAttributes = new List<string>(2);

            keyAttributes.Add(ATTRIBUTE_Jbod);
            keyAttributes.Add(ATTRIBUTE_CurrSensor);

            return keyAttributes;
        }
        
        #endregion

        /// <summary>
        /// Private, so GetBulk is the only way to get an instance, one per XmlNodeList from
        /// GetBulkInternal.
        /// </summary>
        private JBODCurrentSensorObject(XmlNodeList iNodes) : base(iNodes) { }

        #region Static Get

        /* Gets the Current Sensor on the specified Galnoren enclosure.
         */
        public static JBODCurrentSensorObject Get(StorageCenter iSystemCom, UInt32 iJBOD, UInt32 iCurrentSensor)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            // Convert.ToString gives decimal text, so Get(sc, 4, 0) filters on Jbod "4" and
            // CurrSensor "0".
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_CurrSensor, Convert.ToString(iCurrentSensor));

            // Synchronous fetch of matching sensors, with no attribute list.
            List<JBODCurrentSensorObject> objectList = GetBulk(iSystemCom, null, filter, false);
            JBODCurrentSensorObject currentSensorObject = null;
            // Returns null when nothing matches; if several records match, the first one in the
            // list wins.
            if (objectList != null && objectList.Count > 0)
            {
                currentSensorObject = objectList[0];
            }
            return currentSensorObject;
        }

        /* Gets the specified JBODCurrentSensorObject attribute values from the Storage Center.
         *
         * iAttributes:   A list of attributes to populate for each object.
         *                NULL means all attributes are populated
         * iFilter:       The values for each Attribute specified are valid options for the 
         *                returned objects.
         * iDoAsync:      Whether the underlying request is made asynchronously.
         */
        public static List<JBODCurrentSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Begins empty, so no node lists from GetBulkInternal means an empty list rather than
            // null.
            List<JBODCurrentSensorObject> currentSensorObjects = new List<JBODCurrentSensorObject>();
            List<XmlNodeList> xmlNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // One object per node list, kept in the order the node lists came back.
            foreach (XmlNodeList node in xmlNodes)
            {
                currentSensorObjects.Add(new JBODCurrentSensorObject(node));
            }

            return currentSensorObjects;
        }

        /// <summary>
        /// Besides the full overload, only this one passes the caller's async choice through; the
        /// other short forms pass false and use null for omitted arguments.
        /// </summary>
        public static List<JBODCurrentSensorObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<JBODCurrentSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<JBODCurrentSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<JBODCurrentSensorObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties
        public uint Amperage
        {
            // Amperage and its limits are read as unsigned integers, with no unit conversion.
            get { return GetAttributeUInt(ATTRIBUTE_Amperage); }
        }
        public uint ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }
        public uint ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }
        public bool CriticalOver
        {
            // Every bool property calls GetAttributeBool with 1, 0 and false.
            get { return GetAttributeBool(ATTRIBUTE_CriticalOver, 1, 0, false); }
        }
        public uint CurrentSensor
        {
            get { return GetAttributeUInt(ATTRIBUTE_CurrSensor); }
        }
        public string ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }
        public uint HighCriticalThreshold
        {
            // The thresholds are exposed as plain numbers; nothing here compares Amperage against
            // them, and the CriticalOver and WarnOver flags are separate attributes.
            get { return GetAttributeUInt(ATTRIBUTE_HighCriticalThreshold); }
        }
        public uint HighWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_HighWarningThreshold); }
        }
        public uint JBOD
        {
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
        }
        public uint MaxAmps
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxAmps); }
        }
        public uint MinAmps
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinAmps); }
        }
        public string OverallInfo
        {
            get { return GetAttributeString(ATTRIBUTE_OverallInfo); }
        }
        public bool OvPredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false); }
        }
        public bool OvSwapDetect
        {
            get { return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false); }
        }
        public bool PredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); }
        }
        public bool RequestDisableCommon
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisableCommon, 1, 0, false); }
            // Each Request setter gives SetAttributeBool the same 1 and 0 its getter uses, so a
            // change to one pair should be made in both.
            set { SetAttributeBool(ATTRIBUTE_RequestDisableCommon, value, 1, 0); }
        }
        public bool RequestPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }
        public bool RequestSwapClear
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0); }
        }
        public bool RequestVisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0); }
        }
        public JBODStatus Status
        {
            // A bare int cast: C# does not check it, so an unnamed number still comes back as a
            // JBODStatus value.
            get { return (JBODStatus) GetAttributeInt(ATTRIBUTE_Status); }
        }
        public uint SubID
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubId); }
        }
        public bool SwapDetected
        {
            get { return GetAttributeBool(ATTRIBUTE_SwapDetected, 1, 0, false); }
        }
        public string TimeDateOfMax
        {
            // TimeDateOfMax and TimeDateOfMin are returned as raw strings and not parsed into
            // dates here.
            get { return GetAttributeString(ATTRIBUTE_TimeDateOfMax); }
        }
        public string TimeDateOfMin
        {
            get { return GetAttributeString(ATTRIBUTE_TimeDateOfMin); }
        }
        public string VendorInfo
        {
            get { return GetAttributeString(ATTRIBUTE_VendorInfo); }
        }
        public bool VisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); }
        }
        public bool WarnOver
        {
            get { return GetAttributeBool(ATTRIBUTE_WarnOver, 1, 0, false); }
        }
        #endregion
    }
}
