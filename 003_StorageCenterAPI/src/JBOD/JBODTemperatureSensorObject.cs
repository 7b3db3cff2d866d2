using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Represents the JBODTemperatureSensorObject object on the managed system.
    /// </summary>
    public class JBODTemperatureSensorObject : GalnorenObject
    {
        #region Internal Constants

        /// <summary>
        /// The temperature sensor and UPS classes share this type value and differ only by subtype.
        /// The subtype alone decides which kind of object a query returns.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "TemperatureSensor";
        /// <summary>
        /// The XML key is the subtype string itself, so renaming OBJECT_SUBTYPE also changes the
        /// element name that GetBulk looks for in the response.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = JBODTemperatureSensorObject.OBJECT_SUBTYPE;

        /// <summary>
        /// The attribute names are public so callers can build the iAttributes arrays and iFilter
        /// dictionaries for GetBulk. Each string must match the name the system uses exactly.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly string ATTRIBUTE_HighCriticalThreshold = "HighCriticalThreshold";
        public static readonly string ATTRIBUTE_HighTempCritical = "HighTempCritical";
        public static readonly string ATTRIBUTE_HighTempWarning = "HighTempWarning";
        public static readonly string ATTRIBUTE_HighWarningThreshold = "HighWarningThreshold";
        public static readonly string ATTRIBUTE_Jbod = "Jbod";
        public static readonly string ATTRIBUTE_LowCriticalThreshold = "LowCriticalThreshold";
        public static readonly string ATTRIBUTE_LowTempCritical = "LowTempCritical";
        public static readonly string ATTRIBUTE_LowTempWarning = "LowTempWarning";
        public static readonly string ATTRIBUTE_LowWarningThreshold = "LowWarningThreshold";
        public static readonly string ATTRIBUTE_MaxTemp = "MaxTemp";
        public static readonly string ATTRIBUTE_MinTemp = "MinTemp";
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";
        /// <summary>
        /// The four Request* attributes are the only writable ones on this object. Their property
        /// setters go through SetAttributeBool with the same 1 and 0 arguments that the getters
        /// read with.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestDisableCommon = "RequestDisableCommon";
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        /// <summary>
        /// The Status property casts the raw integer straight to JBODStatus. A C# enum cast does
        /// not check the value, so a number that no enum member defines comes through without
        /// error.
        /// </summary>
        public static readonly string ATTRIBUTE_Status = "Status";
        public static readonly string ATTRIBUTE_SubId = "SubId";
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";
        public static readonly string ATTRIBUTE_TempCelsius = "TempCelsius";
        public static readonly string ATTRIBUTE_TempSensor = "TempSensor";
        public static readonly string ATTRIBUTE_TimeDateOfMax = "TimeDateOfMax";
        public static readonly string ATTRIBUTE_TimeDateOfMin = "TimeDateOfMin";
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";

        /// <summary>
        /// This is the method name sent by ClearMinMax, and it must match the system's method name
        /// exactly.
        /// </summary>
        public static readonly string METHOD_clrMinMax = "clrMinMax";
        #endregion

        #region Protected members
        /// <summary>
        /// GetObjectType and GetObjectSubtype return the same constants that GetBulk passes to the
        /// base helper, so instance calls and bulk queries address the same kind of object.
        /// </summary>
        protected override string GetObjectType()
        {
            return JBODTemperatureSensorObject.OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return JBODTemperatureSensorObject.OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets the attributes in the object which are the composite key for the object.
        /// </summary>
        /// <remarks>
        /// Example: The Disk object is defined by the keys Index and ENcl, so this method returns a List of strings where the
        /// two elements are "Index" and "Encl", representing the names of the attributes to use as the key.
        /// </remarks>
        protected override List<string> GetKeyAttributes()
        {
            // The key order is Jbod first, then TempSensor. These are the same two attributes that
            // Get filters on, so the two must be changed together.
            List<string> keys = new List<string>(2);
            keys.Add(JBODTemperatureSensorObject.ATTRIBUTE_Jbod);
            keys.Add(JBODTemperatureSensorObject.ATTRIBUTE_TempSensor);
            return keys;
        }
        #endregion

        #region Private constructors

        /// <summary>
        /// The constructor is private, so instances come only from GetBulk (and Get through it) and
        /// always wrap node data returned by the system.
        /// </summary>
        private JBODTemperatureSensorObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }
        #endregion

        #region Static Methods
        public static JBODTemperatureSensorObject Get(StorageCenter iSystemCom, uint iJBOD, uint iTempSensor)
        {
            // The capacity of 2 matches the two key attributes added below. A filter dictionary
            // throws on a duplicate key, so each attribute may be added only once.
            Dictionary<string, string> filters = new Dictionary<string, string>(2);
            // Both halves of the composite key are added as filters. Convert.ToString on a uint
            // gives the plain decimal text, so sensor 3 in JBOD 12 is sent as "12" and "3".
            filters.Add(JBODTemperatureSensorObject.ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filters.Add(JBODTemperatureSensorObject.ATTRIBUTE_TempSensor, Convert.ToString(iTempSensor));
            // The lookup always runs synchronously (iDoAsync is false) and asks for every
            // attribute (iAttributes is null), so the returned object is fully populated.
            List<JBODTemperatureSensorObject> objs = JBODTemperatureSensorObject.GetBulk(iSystemCom, null, filters, false);
            JBODTemperatureSensorObject obj = null;
            // When GetBulk returns no match, or returns a null list, the result is null, so
            // callers must check for null. If several objects match, the first one in the returned
            // order wins and the rest are dropped.
            if (objs != null && objs.Count > 0) { obj = objs[0]; }
            return obj;
        }

        public static List<JBODTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODTemperatureSensorObject> lstObjs = new List<JBODTemperatureSensorObject>();
            // The type, subtype and XML key constants tell the shared base helper which server
            // objects to fetch and which element names group their attributes. Each returned
            // XmlNodeList holds the attribute nodes of one object.
            List<XmlNodeList> lstLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, JBODTemperatureSensorObject.OBJECT_TYPE, JBODTemperatureSensorObject.OBJECT_SUBTYPE, JBODTemperatureSensorObject.OBJECT_XML_KEY);
            // One object is built per node list, in the order the helper returned them. If no
            // lists come back, an empty list is returned rather than null.
            foreach (XmlNodeList list in lstLists) { lstObjs.Add(new JBODTemperatureSensorObject(list)); }
            return lstObjs;
        }

        /// <summary>
        /// Each shorter overload fills the missing arguments with null attributes, a null filter
        /// and a synchronous call, except this one, which keeps the caller's async choice.
        /// </summary>
        public static List<JBODTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        /// <summary>
        /// A null attribute list is passed, so every attribute is requested for each object the
        /// filter matches.
        /// </summary>
        public static List<JBODTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        /// <summary>
        /// No filter is passed, so every temperature sensor the system reports is returned, limited
        /// to the named attributes.
        /// </summary>
        public static List<JBODTemperatureSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        /// <summary>
        /// With no filter and no attribute list, every sensor comes back with all of its
        /// attributes, fetched synchronously.
        /// </summary>
        public static List<JBODTemperatureSensorObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }
        #endregion


        #region Methods
        /// <summary>
        /// Asks the system to run the clrMinMax method on this sensor, which resets the recorded
        /// MinTemp and MaxTemp. The returned bool is passed through from RunMethod as is. Any
        /// MinTemp, MaxTemp or TimeDateOf values already read on this object stay as they were
        /// until the object is fetched again.
        /// </summary>
        public bool ClearMinMax(StorageCenter iSystemCom) { return RunMethod(iSystemCom, JBODTemperatureSensorObject.METHOD_clrMinMax); }
        #endregion


        #region Properties
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 ArrayIndex1 { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_ArrayIndex1); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 ArrayIndex2 { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_ArrayIndex2); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string ElementSpecificInfo { get { return this.GetAttributeString(JBODTemperatureSensorObject.ATTRIBUTE_ElementSpecificInfo); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 HighCriticalThreshold { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_HighCriticalThreshold); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean HighTempCritical { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_HighTempCritical, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean HighTempWarning { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_HighTempWarning, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 HighWarningThreshold { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_HighWarningThreshold); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 JBOD { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_Jbod); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 LowCriticalThreshold { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_LowCriticalThreshold); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean LowTempCritical { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_LowTempCritical, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean LowTempWarning { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_LowTempWarning, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 LowWarningThreshold { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_LowWarningThreshold); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 MaxTemp { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_MaxTemp); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 MinTemp { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_MinTemp); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string OverallInfo { get { return this.GetAttributeString(JBODTemperatureSensorObject.ATTRIBUTE_OverallInfo); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean OvPredictFail { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_OvPredictFail, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean OvSwapDetect { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_OvSwapDetect, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean PredictFail { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_PredictFail, 1, 0, false); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestDisableCommon { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestDisableCommon, 1, 0, false); } set { this.SetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestDisableCommon, value, 1, 0); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestPredictFailure { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestPredictFailure, 1, 0, false); } set { this.SetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestPredictFailure, value, 1, 0); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestSwapClear { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestSwapClear, 1, 0, false); } set { this.SetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestSwapClear, value, 1, 0); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestVisualIndicator { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestVisualIndicator, 1, 0, false); } set { this.SetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_RequestVisualIndicator, value, 1, 0); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public JBODStatus Status { get { return (JBODStatus)this.GetAttributeInt(JBODTemperatureSensorObject.ATTRIBUTE_Status); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 SubID { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_SubId); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean SwapDetected { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_SwapDetected, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 TempCelsius { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_TempCelsius); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 TempSensor { get { return this.GetAttributeUInt(JBODTemperatureSensorObject.ATTRIBUTE_TempSensor); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string TimeDateOfMax { get { return this.GetAttributeString(JBODTemperatureSensorObject.ATTRIBUTE_TimeDateOfMax); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string TimeDateOfMin { get { return this.GetAttributeString(JBODTemperatureSensorObject.ATTRIBUTE_TimeDateOfMin); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string VendorInfo { get { return this.GetAttributeString(JBODTemperatureSensorObject.ATTRIBUTE_VendorInfo); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean VisualIndicator { get { return this.GetAttributeBool(JBODTemperatureSensorObject.ATTRIBUTE_VisualIndicator, 1, 0, false); } }
        #endregion
    }
}
