using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// An object representing a specific Voltage Sensor in a specific JBOD in the system.
    /// </summary>
    public class JBODVoltageSensorObject : GalnorenObject
    {
        #region Overrides
        /// <summary>
        /// Return the type of class this is in the context of the API.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectType()
        {
            // Voltage sensors share this object type with other enclosure objects, so the subtype
            // is what narrows a query down to sensors.
            return JBODVoltageSensorObject.OBJECT_TYPE;
        }

        /// <summary>
        /// Return the sub type of class this is in the context of the API.  Useful for enumeration.
        /// </summary>
        /// <returns>A string representing the Object type.</returns>
        protected override string GetObjectSubtype()
        {
            // This is paired with OBJECT_TYPE when querying. The subtype is also reused as the XML
            // element key.
            return JBODVoltageSensorObject.OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a list of attribute names.  Each name is an attribute that alone or in conjunction with another attriubte
        /// makes this class a unique set of attributes.
        /// </summary>
        /// <returns>A list of attribute names.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // A sensor is identified by the enclosure and sensor ids together. The same two
            // attributes are used as the filter in Get.
            List<string> lKeys = new List<string>(2);
            lKeys.Add(JBODVoltageSensorObject.ATTRIBUTE_Jbod);
            lKeys.Add(JBODVoltageSensorObject.ATTRIBUTE_VoltSensor);
            return lKeys;
        }

        /// <summary>
        /// Constructor.  Populates attributes from the XML list of nodes.
        /// </summary>
        /// <param name="iNodes">The list of XML nodes to use to populate this class.</param>
        private JBODVoltageSensorObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion Overrides

        #region Static Methods
        /// <summary>
        /// <para>Returns the JBODVoltageSensorObject with the specified key attribute values.</para>
        /// <para>If no JBODVoltageSensorObject exist, returns null.</para>
        /// <para>If more than one JBODVoltageSensorObject exist, returns the first one.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iJBOD">The JBOD/Enclosure key.</param>
        /// <param name="iVoltageSensor">The Voltage Sensor key.</param>
        /// <returns>The unique object with the specified key attributes, otherwise null.</returns>
        public static JBODVoltageSensorObject Get(StorageCenter iSystemCom, uint iJBOD, uint iVoltageSensor)
        {
            // The filter values are the keys written as decimal strings. For example, enclosure 3
            // and sensor 12 give the filter Jbod="3" and VoltSensor="12".
            Dictionary<string, string> lFilter = new Dictionary<string, string>(2);
            lFilter.Add(JBODVoltageSensorObject.ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            lFilter.Add(JBODVoltageSensorObject.ATTRIBUTE_VoltSensor, Convert.ToString(iVoltageSensor));
            // Passing null attributes fetches every attribute. The call is synchronous because
            // only one object is expected back.
            List<JBODVoltageSensorObject> lList = GetBulk(iSystemCom, null, lFilter, false);

            JBODVoltageSensorObject lResult = null;
            // If no sensor matches, this returns null rather than throwing. If several match, only
            // the first is kept and the rest are dropped.
            if (lList != null && lList.Count > 0)
            {
                lResult = lList[0];
            }
            return lResult;
        }

        /// <summary>
        /// <para>Returns a list of JBODVoltageSensorObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iAttributes">A list of 0 or more attributes to find.  Empty to find every attribute.</param>
        /// <param name="iFilter">A dictionary of 0 or more criteria to meet.  Empty to find every object.</param>
        /// <param name="iDoAsync">Determines if the retrieval of the information from the Storage Center is done asynchronously
        /// or not.  In general, filtered results should not be done asynchronously.  However, fetching large amounts of data or a
        /// lot of individual objects over are the current bandwidth should got asynchronously.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<JBODVoltageSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODVoltageSensorObject> lToReturn = new List<JBODVoltageSensorObject>();
            // The result is looped over directly, so this relies on GetBulkInternal returning a
            // list rather than null.
            List<XmlNodeList> lResult = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList lNodeList in lResult)
            {
                // Each XML node list becomes one object, and the order of the returned list is
                // kept.
                lToReturn.Add(new JBODVoltageSensorObject(lNodeList));
            }

            return lToReturn;
        }
        /// <summary>
        /// <para>Returns a list of JBODVoltageSensorObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iDoAsync">Determines if the retrieval of the information from the Storage Center is done asynchronously
        /// or not.  In general, filtered results should not be done asynchronously.  However, fetching large amounts of data or a
        /// lot of individual objects over are the current bandwidth should got asynchronously.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<JBODVoltageSensorObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // A null attribute list and a null filter ask for every attribute of every sensor.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// <para>Returns a list of JBODVoltageSensorObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iFilter">A dictionary of 0 or more criteria to meet.  Empty to find every object.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<JBODVoltageSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // This overload is always synchronous and always fetches every attribute.
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        /// <summary>
        /// <para>Returns a list of JBODVoltageSensorObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <param name="iAttributes">A list of 0 or more attributes to find.  Empty to find every attribute.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<JBODVoltageSensorObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // This overload has no filter, so it returns every sensor, with only the named
            // attributes filled in.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// <para>Returns a list of JBODVoltageSensorObject objects with the specified attributes filling the filter criteria if
        /// Populated.</para>
        /// <para>If iAttributes empty,all attributes are returned.</para>
        /// <para>If iFilter empty, all objects are returned.</para>
        /// <para>If no objects are found, an empty list is returned.</para>
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter where the objects can be found.</param>
        /// <returns>A list of 0 or more objects found on the Storage Center that match the input criteria.</returns>
        public static List<JBODVoltageSensorObject> GetBulk(StorageCenter iSystemCom)
        {
            // This fetches everything synchronously. Prefer the async overload when there are many
            // enclosures.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion Static Methods

        #region Object Methods
        /// <summary>The Clear Minimum (Min) and Maximum (Max) values.</summary>
        /// <param name="iSystemCom">The StorageCenter that this object instance can be found on.</param>
        /// <returns>True if the method succeeded, false otherwise.</returns>
        public bool ClearMinMax(StorageCenter iSystemCom)
        {
            // The method is run on the array by name. Its true or false result is returned
            // unchanged, so a failure shows up only in the return value.
            return RunMethod(iSystemCom, METHOD_clrMinMax);
        }
        #endregion Object Methods

        #region Attributes
        // Member variables.
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "VoltageSensor";
        /// <summary>
        /// The XML element key equals the subtype, "VoltageSensor". Changing one changes the other.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;
        #region Attribute Names
        /// <summary>Attribute containing the value of Array Index 1: JSOD/Enclosure Array Index.</summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";

        /// <summary>Attribute containing the value of Array Index 2.</summary>
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";

        /// <summary>Attribute containing the value of Critical Over.</summary>
        public static readonly string ATTRIBUTE_CriticalOver = "CriticalOver";

        /// <summary>Attribute containing the value of Critical Under.</summary>
        public static readonly string ATTRIBUTE_CriticalUnder = "CriticalUnder";

        /// <summary>Attribute containing the value of Element Specific Info.</summary>
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";

        /// <summary>Attribute containing the value of High Critical Threshold.</summary>
        public static readonly string ATTRIBUTE_HighCriticalThreshold = "HighCriticalThreshold";

        /// <summary>Attribute containing the value of High Warning Threshold.</summary>
        public static readonly string ATTRIBUTE_HighWarningThreshold = "HighWarningThreshold";

        /// <summary>Attribute containing the value of the JBOD/Enclosure key.</summary>
        public static readonly string ATTRIBUTE_Jbod = "Jbod";

        /// <summary>Attribute containing the value of Low Critical Threshold.</summary>
        public static readonly string ATTRIBUTE_LowCriticalThreshold = "LowCriticalThreshold";

        /// <summary>Attribute containing the value of Low Warning Threshold.</summary>
        public static readonly string ATTRIBUTE_LowWarningThreshold = "LowWarningThreshold";

        /// <summary>Attribute containing the value of Max Voltage.</summary>
        public static readonly string ATTRIBUTE_MaxVoltage = "MaxVoltage";

        /// <summary>Attribute containing the value of Min Voltage.</summary>
        public static readonly string ATTRIBUTE_MinVoltage = "MinVoltage";

        /// <summary>Attribute containing the value of Ov Predict Fail.</summary>
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";

        /// <summary>Attribute containing the value of Ov Swap Detect.</summary>
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";

        /// <summary>Attribute containing the value of Overall Info.</summary>
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";

        /// <summary>Attribute containing the value of Predict Fail.</summary>
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";

        /// <summary>Attribute containing the value of Request Disable Common.</summary>
        public static readonly string ATTRIBUTE_RequestDisableCommon = "RequestDisableCommon";

        /// <summary>Attribute containing the value of Request Predict Failure.</summary>
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";

        /// <summary>Attribute containing the value of Request Swap Clear.</summary>
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";

        /// <summary>Attribute containing the value of Request Visual Indicator.</summary>
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";

        /// <summary>Attribute containing the value of Status.</summary>
        public static readonly string ATTRIBUTE_Status = "Status";

        /// <summary>Attribute containing the value of the Voltage Sensor Id key.</summary>
        public static readonly string ATTRIBUTE_SubId = "SubId";

        /// <summary>Attribute containing the value of Swap Detected.</summary>
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";

        /// <summary>Attribute containing the value of Time Date of Max.</summary>
        public static readonly string ATTRIBUTE_TimeDateOfMax = "TimeDateOfMax";

        /// <summary>Attribute containing the value of Time Date of Min.</summary>
        public static readonly string ATTRIBUTE_TimeDateOfMin = "TimeDateOfMin";

        /// <summary>Attribute containing the value of Vendor Info.</summary>
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";

        /// <summary>Attribute containing the value of Visual Indicator.</summary>
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";

        /// <summary>Attribute containing the value of the Voltage Sensor key.</summary>
        public static readonly string ATTRIBUTE_VoltSensor = "VoltSensor";

        /// <summary>Attribute containing the value of Voltage.</summary>
        public static readonly string ATTRIBUTE_Voltage = "Voltage";

        /// <summary>Attribute containing the value of Warn Over.</summary>
        public static readonly string ATTRIBUTE_WarnOver = "WarnOver";

        /// <summary>Attribute containing the value of Warn Under.</summary>
        public static readonly string ATTRIBUTE_WarnUnder = "WarnUnder";
        #endregion Attribute Names
        /// <summary>Method containing the value of ClrMinMax.</summary>
        public static readonly string METHOD_clrMinMax = "clrMinMax";

        #region Attribute Methods
        /// <summary>
        /// Attribute containing the value of Array Index 1: JSOD/Enclosure Array Index.
        /// </summary>
        public uint ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }

        /// <summary>
        /// Attribute containing the value of Array Index 2.
        /// </summary>
        public uint ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }

        /// <summary>
        /// Attribute containing the value of Critical Over.
        /// </summary>
        public bool CriticalOver
        {
            // Every flag in this class is read with 1 and 0 passed as the encodings and false as
            // the final argument. Keep the same three arguments for any new flag so it stays
            // consistent.
            get { return GetAttributeBool(ATTRIBUTE_CriticalOver, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Critical Under.
        /// </summary>
        public bool CriticalUnder
        {
            get { return GetAttributeBool(ATTRIBUTE_CriticalUnder, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Element Specific Info.
        /// </summary>
        public string ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }

        /// <summary>
        /// Attribute containing the value of High Critical Threshold.
        /// </summary>
        public uint HighCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_HighCriticalThreshold); }
        }

        /// <summary>
        /// Attribute containing the value of High Warning Threshold.
        /// </summary>
        public uint HighWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_HighWarningThreshold); }
        }

        /// <summary>
        /// Attribute containing the value of the JBOD/Enclosure key.
        /// </summary>
        public uint JBOD
        {
            // This is read-only because it is part of the key that identifies the object.
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
        }

        /// <summary>
        /// Attribute containing the value of Max Voltage.
        /// </summary>
        public uint MaxVoltage
        {
            // The maximum and minimum voltages, and their TimeDateOf values, are the ones that
            // ClearMinMax resets on the array.
            get { return GetAttributeUInt(ATTRIBUTE_MaxVoltage); }
        }

        /// <summary>
        /// Attribute containing the value of Min Voltage.
        /// </summary>
        public uint MinVoltage
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinVoltage); }
        }

        /// <summary>
        /// Attribute containing the value of Overall Info.
        /// </summary>
        public string OverallInfo
        {
            get { return GetAttributeString(ATTRIBUTE_OverallInfo); }
        }

        /// <summary>
        /// Attribute containing the value of Ov Predict Fail.
        /// </summary>
        public bool OvPredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Ov Swap Detect.
        /// </summary>
        public bool OvSwapDetect
        {
            get { return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Predict Fail.
        /// </summary>
        public bool PredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Request Disable Common.
        /// </summary>
        public bool RequestDisableCommon
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisableCommon, 1, 0, false); }
            // The setter writes with the same 1 and 0 encodings the getter reads, so a value that
            // is set reads back the same.
            set { SetAttributeBool(ATTRIBUTE_RequestDisableCommon, value, 1, 0); }
        }

        /// <summary>
        /// Attribute containing the value of Request Predict Failure.
        /// </summary>
        public bool RequestPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }

        /// <summary>
        /// Attribute containing the value of Request Swap Clear.
        /// </summary>
        public bool RequestSwapClear
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0); }
        }

        /// <summary>
        /// Attribute containing the value of Request Visual Indicator.
        /// </summary>
        public bool RequestVisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0); }
        }

        /// <summary>
        /// Attribute containing the value of Status.
        /// </summary>
        public JBODStatus Status
        {
            // The cast from int performs no range check. A status code the JBODStatus enum does
            // not define passes through as a bare number.
            get { return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status); }
        }

        /// <summary>
        /// Attribute containing the value of the Voltage Sensor Id key.
        /// </summary>
        public uint SubID
        {
            // SubId is only a reported value. The key used for lookups is VoltSensor together with
            // Jbod.
            get { return GetAttributeUInt(ATTRIBUTE_SubId); }
        }

        /// <summary>
        /// Attribute containing the value of Swap Detected.
        /// </summary>
        public bool SwapDetected
        {
            get { return GetAttributeBool(ATTRIBUTE_SwapDetected, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Time Date of Max.
        /// </summary>
        public string TimeDateOfMax
        {
            get { return GetAttributeString(ATTRIBUTE_TimeDateOfMax); }
        }

        /// <summary>
        /// Attribute containing the value of Time Date of Min.
        /// </summary>
        public string TimeDateOfMin
        {
            get { return GetAttributeString(ATTRIBUTE_TimeDateOfMin); }
        }

        /// <summary>
        /// Attribute containing the value of Vendor Info.
        /// </summary>
        public string VendorInfo
        {
            get { return GetAttributeString(ATTRIBUTE_VendorInfo); }
        }

        /// <summary>
        /// Attribute containing the value of Visual Indicator.
        /// </summary>
        public bool VisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Warn Over.
        /// </summary>
        public bool WarnOver
        {
            get { return GetAttributeBool(ATTRIBUTE_WarnOver, 1, 0, false); }
        }

        /// <summary>
        /// Attribute containing the value of Warn Under.
        /// </summary>
        public bool WarnUnder
        {
            get { return GetAttributeBool(ATTRIBUTE_WarnUnder, 1, 0, false); }
        }
        #endregion Attribute Methods
        #endregion Attributes
    }
}
