/*
 * Wraps JBOD_MANAGER InitiatorPorts records as typed objects. Get and GetBulk build a string
 * filter and pass it, with the object type, subtype and XML key, to
 * GalnorenObject.GetBulkInternal. Each XmlNodeList that comes back is wrapped in a new instance
 * through the private constructor. Properties then read named attributes from that node list
 * through the base-class getters, and four Request properties also write through SetAttributeBool.
 * The attribute name constants are public, so callers can pass them as filter keys or as the
 * attribute list for GetBulk.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    public class JBODInitiatorPortObject : GalnorenObject
    {
        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Names Jbod and then IntrPort as the pair that identifies one initiator port; Get filters
        /// on this same pair.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keyAttributes = new List<string>(2);
            keyAttributes.Add(ATTRIBUTE_Jbod);
            keyAttributes.Add(ATTRIBUTE_IntrPort);
            return keyAttributes;
        }

        /// <summary>
        /// Private, so within this class instances are created only by GetBulk, one per XmlNodeList
        /// it receives.
        /// </summary>
        private JBODInitiatorPortObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Looks up one port by exact Jbod and IntrPort values. For example, Get(sc, 3, 1) filters
        /// on Jbod "3" and IntrPort "1", asks for all attributes synchronously, and returns the
        /// first match, or null when no item comes back.
        /// </summary>
        public static JBODInitiatorPortObject Get(StorageCenter iSystemCom, UInt32 iJBOD, UInt32 iInitiatorPort)
        {
            Dictionary<String, String> theFilter = new Dictionary<String, String>(2);
            theFilter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            theFilter.Add(ATTRIBUTE_IntrPort, Convert.ToString(iInitiatorPort));

            List<JBODInitiatorPortObject> theResults = GetBulk(iSystemCom, null, theFilter, false);

            JBODInitiatorPortObject ret = null;
            if (theResults != null && theResults.Count > 0)
            {
                ret = theResults[0];
            }
            return ret;
        }
        /// <summary>
        /// Core fetch that Get and every other overload reach. Null iAttributes or iFilter are
        /// passed straight through, and the result list keeps the order of the node lists it
        /// receives, empty when none come back.
        /// </summary>
        public static List<JBODInitiatorPortObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            List<JBODInitiatorPortObject> aList = new List<JBODInitiatorPortObject>();

            List<XmlNodeList> theNodesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList aNode in theNodesList)
            {
                aList.Add(new JBODInitiatorPortObject(aNode));
            }
            return aList;
        }

        /// <summary>
        /// The remaining overloads fill unused arguments with null and run synchronously; only this
        /// one lets the caller choose async.
        /// </summary>
        public static List<JBODInitiatorPortObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<JBODInitiatorPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<JBODInitiatorPortObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<JBODInitiatorPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public UInt32 ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }
        public UInt32 ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }
        public String ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }
        /// <summary>
        /// Each boolean here is read with 1, 0 and false, and the Request setters below pass the
        /// same 1 and 0, so reads and writes use one encoding.
        /// </summary>
        public Boolean Enabled
        {
            get { return GetAttributeBool(ATTRIBUTE_Enabled, 1, 0, false); }
        }
        public UInt32 InitiatorPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_IntrPort); }
        }
        public UInt32 JBOD
        {
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
        }
        public String OverallInfo
        {
            get { return GetAttributeString(ATTRIBUTE_OverallInfo); }
        }
        public Boolean OvPredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false); }
        }
        public Boolean OvSwapDetect
        {
            get { return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false); }
        }
        public Boolean PredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); }
        }
        public Boolean Reporting
        {
            get { return GetAttributeBool(ATTRIBUTE_Reporting, 1, 0, false); }
        }
        public Boolean RequestEnable
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestEnable, 1, 0, false); }
            // Only the four Request properties have setters; every other value is read-only to
            // callers.
            set { SetAttributeBool(ATTRIBUTE_RequestEnable, value, 1, 0); }
        }
        public Boolean RequestPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }
        public Boolean RequestSwapClear
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0); }
        }
        public Boolean RequestVisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0); }
        }
        public JBODStatus Status
        {
            // The integer is cast straight to JBODStatus, so a number with no matching member
            // comes through as that numeric value rather than failing.
            get { return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status); }
        }
        public UInt32 SubID
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubId); }
        }
        public Boolean SwapDetected
        {
            get { return GetAttributeBool(ATTRIBUTE_SwapDetected, 1, 0, false); }
        }
        public String VendorInfo
        {
            get { return GetAttributeString(ATTRIBUTE_VendorInfo); }
        }
        public Boolean VisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); }
        }

        /// <summary>
        /// Type and subtype together name the record set passed to GetBulkInternal.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "JBOD_MANAGER";

        protected static readonly String OBJECT_SUBTYPE = "InitiatorPorts";

        /// <summary>
        /// The XML key reuses the subtype string.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;


        /// <summary>
        /// Public so callers can use these exact names to build a filter for GetBulk(iSystemCom,
        /// iFilter) or to choose attributes for GetBulk(iSystemCom, iAttributes).
        /// </summary>
        public static readonly String ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly String ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly String ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly String ATTRIBUTE_Enabled = "Enabled";
        public static readonly String ATTRIBUTE_IntrPort = "IntrPort";
        public static readonly String ATTRIBUTE_Jbod = "Jbod";
        public static readonly String ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly String ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly String ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly String ATTRIBUTE_PredictFail = "PredictFail";
        public static readonly String ATTRIBUTE_Reporting = "Reporting";
        public static readonly String ATTRIBUTE_RequestEnable = "RequestEnable";
        public static readonly String ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";
        public static readonly String ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        public static readonly String ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        public static readonly String ATTRIBUTE_Status = "Status";
        public static readonly String ATTRIBUTE_SubId = "SubId";
        public static readonly String ATTRIBUTE_SwapDetected = "SwapDetected";
        public static readonly String ATTRIBUTE_VendorInfo = "VendorInfo";
        public static readonly String ATTRIBUTE_VisualIndicator = "VisualIndicator";
    }
}
