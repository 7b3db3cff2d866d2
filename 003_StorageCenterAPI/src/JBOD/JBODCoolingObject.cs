/*
 * Reads cooling-fan records for enclosures under the JBOD_MANAGER object type and exposes each
 * record's attributes as typed properties. All the static GetBulk overloads lead into the
 * four-argument GetBulk. That overload sends this class's type, subtype and XML key to the
 * inherited GetBulkInternal and builds one object from each XmlNodeList it returns. Get uses the
 * same path with a two-entry filter to pick out a single fan. Readings come through the inherited
 * typed getters, and only the Request properties have setters, which write through the inherited
 * setters.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// A fan record is picked out by its Jbod and Cooling attributes, the pair GetKeyAttributes
    /// returns and Get filters on.
    /// </summary>
    public class JBODCoolingObject : GalnorenObject
    {
        /// <summary>
        /// These three constants are passed to GetBulkInternal on every fetch; the first two are
        /// also what GetObjectType and GetObjectSubtype return.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "Cooling";
        protected static readonly string OBJECT_XML_KEY = "Cooling";

        /// <summary>
        /// Attribute names for the inherited getters and setters, also valid as GetBulk filter keys
        /// and iAttributes entries; some property names differ from them, such as SubID for SubId.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly string ATTRIBUTE_Cooling = "Cooling";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly string ATTRIBUTE_FailureIdentifier = "FailureIdentifier";
        public static readonly string ATTRIBUTE_FanRPMSpeed = "FanRPMSpeed";
        public static readonly string ATTRIBUTE_FanSpeedCodeActual = "FanSpeedCodeActual";
        public static readonly string ATTRIBUTE_IsOff = "IsOff";
        public static readonly string ATTRIBUTE_Jbod = "Jbod";
        public static readonly string ATTRIBUTE_OnRequested = "OnRequested";
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";
        public static readonly string ATTRIBUTE_RequestFailureIndicator = "RequestFailureIndicator";
        public static readonly string ATTRIBUTE_RequestFanSpeedCode = "RequestFanSpeedCode";
        public static readonly string ATTRIBUTE_RequestPowerOn = "RequestPowerOn";
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        public static readonly string ATTRIBUTE_Status = "Status";
        public static readonly string ATTRIBUTE_SubId = "SubId";
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";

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
            // Holds the enclosure number first and the fan number second.
            List<string> keyAttributes = new List<string>(2);

            keyAttributes.Add(ATTRIBUTE_Jbod);
            keyAttributes.Add(ATTRIBUTE_Cooling);

            return keyAttributes;
        }
        
        #endregion

        /// <summary>
        /// Private, so every instance comes from GetBulk wrapping a single XmlNodeList from
        /// GetBulkInternal.
        /// </summary>
        private JBODCoolingObject(XmlNodeList iNodes) : base(iNodes) { }

        #region Static Get

        /* Gets the Cooling Fan on the specified Galnoren enclosure.
        */
        public static JBODCoolingObject Get(StorageCenter iSystemCom, UInt32 iJBOD, UInt32 iCooling)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            // Numbers become decimal strings, so Get(sc, 1, 3) sends Jbod "1" and Cooling "3" as
            // the filter.
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_Cooling, Convert.ToString(iCooling));

            // Fetches the matching fans synchronously, with no attribute list.
            List<JBODCoolingObject> objectList = GetBulk(iSystemCom, null, filter, false);
            JBODCoolingObject coolingObject = null;
            // With no match the result is null; with more than one match only the first record in
            // the list is kept.
            if (objectList != null && objectList.Count > 0)
            {
                coolingObject = objectList[0];
            }
            return coolingObject;
        }

        /* Gets the specified JBODCoolingObjects attribute values from the Storage Center.
         *
         * iAttributes:   A list of attributes to populate for each object.
         *                NULL means all attributes are populated
         * iFilter:       The values for each Attribute specified are valid options for the 
         *                returned objects.
         * iDoAsync:      Whether the underlying request is made asynchronously.
         */
        public static List<JBODCoolingObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Starts empty, so a fetch that returns no node lists yields an empty list and never
            // null.
            List<JBODCoolingObject> coolingObjects = new List<JBODCoolingObject>();
            List<XmlNodeList> xmlNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // One object per node list, in the order GetBulkInternal returned them.
            foreach (XmlNodeList node in xmlNodes)
            {
                coolingObjects.Add(new JBODCoolingObject(node));
            }

            return coolingObjects;
        }

        /// <summary>
        /// Only this overload and the full one let the caller choose an asynchronous request; the
        /// others pass false, and each passes null for what it leaves out.
        /// </summary>
        public static List<JBODCoolingObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<JBODCoolingObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<JBODCoolingObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<JBODCoolingObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties

        public uint ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }
        public uint ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }
        public uint Cooling
        {
            get { return GetAttributeUInt(ATTRIBUTE_Cooling); }
        }
        public string ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }
        public bool FailureIdentifier
        {
            // Bool properties all call GetAttributeBool with 1, 0 and false.
            get { return GetAttributeBool(ATTRIBUTE_FailureIdentifier, 1, 0, false); }
        }
        public uint FanRPMSpeed
        {
            get { return GetAttributeUInt(ATTRIBUTE_FanRPMSpeed); }
        }
        public FanSpeedCode FanSpeedCodeActual
        {
            // Read through GetAttributeUInt and cast, while RequestFanSpeedCode goes through
            // GetAttributeInt; an enum cast is not range-checked, so an unnamed code still comes
            // back as a FanSpeedCode value.
            get { return (FanSpeedCode) GetAttributeUInt(ATTRIBUTE_FanSpeedCodeActual); }
        }
        public bool IsOff
        {
            get { return GetAttributeBool(ATTRIBUTE_IsOff, 1, 0, false); }
        }
        public uint JBOD
        {
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
        }
        public bool OnRequested
        {
            get { return GetAttributeBool(ATTRIBUTE_OnRequested, 1, 0, false); }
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
        public bool RequestFailureIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestFailureIndicator, 1, 0, false); }
            // Each Request setter passes SetAttributeBool the same 1 and 0 its getter uses, so a
            // change to one pair should be made in both.
            set { SetAttributeBool(ATTRIBUTE_RequestFailureIndicator, value, 1, 0);}
        }
        public FanSpeedCode RequestFanSpeedCode
        {
            // Read as a signed int and cast to FanSpeedCode; the setter casts back to int, so a
            // value written reads back as the same enum member.
            get { return (FanSpeedCode) GetAttributeInt(ATTRIBUTE_RequestFanSpeedCode); }
            set { SetAttributeInt(ATTRIBUTE_RequestFanSpeedCode, (int) value); }
        }
        public bool RequestPowerOn
        {
            // Only the Request properties in this class can be set; the rest are read-only.
            get { return GetAttributeBool(ATTRIBUTE_RequestPowerOn, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestPowerOn, value, 1, 0); }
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
            // Cast from int without a range check, so any stored number becomes a JBODStatus even
            // if it has no named member.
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
        public string VendorInfo
        {
            get { return GetAttributeString(ATTRIBUTE_VendorInfo); }
        }
        public bool VisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); }
        }
        #endregion
    }
}
