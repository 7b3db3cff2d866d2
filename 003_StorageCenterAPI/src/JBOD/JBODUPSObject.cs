using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Represents the JBODUPSObject object on the managed system.
    /// </summary>
    public class JBODUPSObject : GalnorenObject
    {
        #region Internal Constants

        /// <summary>
        /// This type value is shared with the temperature sensor class, so only the subtype "UPS"
        /// separates the two in a query.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "UPS";
        /// <summary>
        /// The XML key reuses the subtype string, so changing OBJECT_SUBTYPE also changes the
        /// element name that GetBulk parses.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = JBODUPSObject.OBJECT_SUBTYPE;

        /// <summary>
        /// The attribute names are public so callers can use them in GetBulk attribute arrays and
        /// filter dictionaries. Each one must match the system's name exactly.
        /// </summary>
        public static readonly string ATTRIBUTE_AcFail = "AcFail";
        public static readonly string ATTRIBUTE_AcHigh = "AcHigh";
        public static readonly string ATTRIBUTE_AcLow = "AcLow";
        public static readonly string ATTRIBUTE_AcQual = "AcQual";
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly string ATTRIBUTE_BatteryFailure = "BatteryFailure";
        public static readonly string ATTRIBUTE_BatteryPredictFailure = "BatteryPredictFailure";
        public static readonly string ATTRIBUTE_BatteryWarning = "BatteryWarning";
        public static readonly string ATTRIBUTE_DcFail = "DcFail";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly string ATTRIBUTE_HighCriticalThreshold = "HighCriticalThreshold";
        public static readonly string ATTRIBUTE_HighWarningThreshold = "HighWarningThreshold";
        public static readonly string ATTRIBUTE_InterfaceFail = "InterfaceFail";
        public static readonly string ATTRIBUTE_Jbod = "Jbod";
        public static readonly string ATTRIBUTE_LowCriticalThreshold = "LowCriticalThreshold";
        public static readonly string ATTRIBUTE_LowWarningThreshold = "LowWarningThreshold";
        public static readonly string ATTRIBUTE_Minutes = "Minutes";
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";
        /// <summary>
        /// The Request* attributes and Minutes are the properties here that have setters. Each
        /// setter writes through SetAttributeBool with the same 1 and 0 arguments that its getter
        /// reads with.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        /// <summary>
        /// The Status property casts the raw integer to JBODStatus without any range check. An
        /// undefined value still produces an enum value rather than an exception.
        /// </summary>
        public static readonly string ATTRIBUTE_Status = "Status";
        public static readonly string ATTRIBUTE_SubId = "SubId";
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";
        /// <summary>
        /// UPS serves both as the second key attribute and as the filter name used by Get.
        /// </summary>
        public static readonly string ATTRIBUTE_UPS = "UPS";
        public static readonly string ATTRIBUTE_UpsFail = "UpsFail";
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";


        #endregion

        #region Protected members
        /// <summary>
        /// GetObjectType and GetObjectSubtype return the same constants that GetBulk uses, so
        /// per-object calls address the same server object kind.
        /// </summary>
        protected override string GetObjectType()
        {
            return JBODUPSObject.OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return JBODUPSObject.OBJECT_SUBTYPE;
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
            // The key order is Jbod first, then UPS. Get filters on exactly these two attributes,
            // so the two must stay in step.
            List<string> keys = new List<string>(2);
            keys.Add(JBODUPSObject.ATTRIBUTE_Jbod);
            keys.Add(JBODUPSObject.ATTRIBUTE_UPS);
            return keys;
        }
        #endregion

        #region Private constructors

        /// <summary>
        /// The constructor is private, so objects are only created from node lists fetched by
        /// GetBulk.
        /// </summary>
        private JBODUPSObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }
        #endregion

        #region Static Methods
        public static JBODUPSObject Get(StorageCenter iSystemCom, uint iJBOD, uint iUPS)
        {
            // The capacity of 2 matches the two keys. Adding the same key twice would throw.
            Dictionary<string, string> filters = new Dictionary<string, string>(2);
            // Both key attributes are sent as decimal strings. For example, UPS 1 in JBOD 4 is
            // filtered as Jbod="4" and UPS="1".
            filters.Add(JBODUPSObject.ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filters.Add(JBODUPSObject.ATTRIBUTE_UPS, Convert.ToString(iUPS));
            // The lookup runs synchronously and requests every attribute, because the attribute
            // list is null.
            List<JBODUPSObject> objs = JBODUPSObject.GetBulk(iSystemCom, null, filters, false);
            JBODUPSObject obj = null;
            // When GetBulk returns no match, or returns a null list, the result is null, so
            // callers must check for null. If several objects match, only the first one returned
            // is kept.
            if (objs != null && objs.Count > 0) { obj = objs[0]; }
            return obj;
        }

        public static List<JBODUPSObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODUPSObject> lstObjs = new List<JBODUPSObject>();
            // The base helper is told which type and subtype to fetch and which XML element name
            // to group attribute nodes by. Each returned XmlNodeList becomes one object.
            List<XmlNodeList> lstLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, JBODUPSObject.OBJECT_TYPE, JBODUPSObject.OBJECT_SUBTYPE, JBODUPSObject.OBJECT_XML_KEY);
            // Objects are created in the order the helper returned them. If no lists come back,
            // the result is an empty list, not null.
            foreach (XmlNodeList list in lstLists) { lstObjs.Add(new JBODUPSObject(list)); }
            return lstObjs;
        }

        /// <summary>
        /// This overload keeps the caller's async flag and passes a null attribute list and a null
        /// filter, so every UPS is returned with all of its attributes.
        /// </summary>
        public static List<JBODUPSObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        /// <summary>
        /// This overload sends the filter, requests all attributes and runs synchronously.
        /// </summary>
        public static List<JBODUPSObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        /// <summary>
        /// No filter is sent, so every UPS the system reports is returned, carrying only the named
        /// attributes.
        /// </summary>
        public static List<JBODUPSObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        /// <summary>
        /// With no filter and no attribute list, every UPS comes back with all of its attributes,
        /// fetched synchronously.
        /// </summary>
        public static List<JBODUPSObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }
        #endregion


        #region Methods
        #endregion


        #region Properties
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean ACFail { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_AcFail, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean ACHigh { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_AcHigh, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean ACLow { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_AcLow, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean ACQual { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_AcQual, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 ArrayIndex1 { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_ArrayIndex1); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 ArrayIndex2 { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_ArrayIndex2); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean BatteryFailure { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_BatteryFailure, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean BatteryPredictFailure { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_BatteryPredictFailure, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean BatteryWarning { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_BatteryWarning, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean DCFail { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_DcFail, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string ElementSpecificInfo { get { return this.GetAttributeString(JBODUPSObject.ATTRIBUTE_ElementSpecificInfo); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 HighCriticalThreshold { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_HighCriticalThreshold); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 HighWarningThreshold { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_HighWarningThreshold); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean InterfaceFail { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_InterfaceFail, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 JBOD { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_Jbod); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean LowCriticalThreshold { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_LowCriticalThreshold, 1, 0, false); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean LowWarningThreshold { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_LowWarningThreshold, 1, 0, false); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean Minutes { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_Minutes, 1, 0, false); } set { this.SetAttributeBool(JBODUPSObject.ATTRIBUTE_Minutes, value, 1, 0); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string OverallInfo { get { return this.GetAttributeString(JBODUPSObject.ATTRIBUTE_OverallInfo); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean OvPredictFail { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_OvPredictFail, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean OvSwapDetect { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_OvSwapDetect, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean PredictFail { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_PredictFail, 1, 0, false); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestPredictFailure { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_RequestPredictFailure, 1, 0, false); } set { this.SetAttributeBool(JBODUPSObject.ATTRIBUTE_RequestPredictFailure, value, 1, 0); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestSwapClear { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_RequestSwapClear, 1, 0, false); } set { this.SetAttributeBool(JBODUPSObject.ATTRIBUTE_RequestSwapClear, value, 1, 0); } }
        /// <summary>
        /// Value was Create,Read,Write in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean RequestVisualIndicator { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_RequestVisualIndicator, 1, 0, false); } set { this.SetAttributeBool(JBODUPSObject.ATTRIBUTE_RequestVisualIndicator, value, 1, 0); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public JBODStatus Status { get { return (JBODStatus)this.GetAttributeInt(JBODUPSObject.ATTRIBUTE_Status); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 SubID { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_SubId); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean SwapDetected { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_SwapDetected, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public UInt32 UPS { get { return this.GetAttributeUInt(JBODUPSObject.ATTRIBUTE_UPS); } }
        /// <summary>
        /// Value is Read-Only in the data model.
        /// </summary>
        /// <remarks>
        /// Overridden from SPEC
        /// </remarks>
        public Boolean UPSFail { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_UpsFail, 1, 0, false); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public string VendorInfo { get { return this.GetAttributeString(JBODUPSObject.ATTRIBUTE_VendorInfo); } }
        /// <summary>
        /// Value was Read-Only or Create Only in the data model.
        /// </summary>
        /// <remarks>
        /// Auto generated from spec
        /// </remarks>
        public Boolean VisualIndicator { get { return this.GetAttributeBool(JBODUPSObject.ATTRIBUTE_VisualIndicator, 1, 0, false); } }
        #endregion
    }
}
