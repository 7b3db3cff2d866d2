/*
 * Reads communication-port records for enclosures under the JBOD_MANAGER object type and exposes
 * each record's attributes as typed properties. All the static GetBulk overloads lead into the
 * four-argument GetBulk. That overload passes this class's type, subtype and XML key constants to
 * the inherited GetBulkInternal and wraps each returned XmlNodeList in a new object. Get narrows
 * this to one port by filtering on the enclosure and port numbers. Properties read through the
 * inherited typed getters, and only the Request properties have setters, which write through the
 * inherited setters.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// A port record is picked out by its Jbod and CommPort attributes; GetKeyAttributes reports
    /// that pair and Get filters on the same pair.
    /// </summary>
    public class JBODCommPortObject : GalnorenObject
    {
        /// <summary>
        /// Passed together to GetBulkInternal; GetObjectType and GetObjectSubtype return the first
        /// two, so the fetch and the object's own type report stay in step.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly string OBJECT_SUBTYPE = "CommPorts";
        protected static readonly string OBJECT_XML_KEY = "CommPorts";

        /// <summary>
        /// Attribute names handed to the inherited getters and setters and usable as GetBulk filter
        /// keys or iAttributes entries; some property names differ from them, as SubID reads SubId
        /// and JBOD reads Jbod.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        public static readonly string ATTRIBUTE_CommPort = "CommPort";
        public static readonly string ATTRIBUTE_Disabled = "Disabled";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        public static readonly string ATTRIBUTE_Jbod = "Jbod";
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";
        public static readonly string ATTRIBUTE_RequestDisable = "RequestDisable";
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
            // Jbod goes first and CommPort second.
            List<string> keyAttributes = new List<string>(2);

            keyAttributes.Add(ATTRIBUTE_Jbod);
            keyAttributes.Add(ATTRIBUTE_CommPort);

            return keyAttributes;
        }
        
        #endregion

        /// <summary>
        /// Private, so instances are made only inside GetBulk, each from one XmlNodeList that
        /// GetBulkInternal returned.
        /// </summary>
        private JBODCommPortObject(XmlNodeList iNodes) : base(iNodes) { }

        #region Static Get

        /* Gets the Communication Port on the specified Galnoren enclosure.
        */
        public static JBODCommPortObject Get(StorageCenter iSystemCom, UInt32 iJBOD, UInt32 iCommPort)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            // Convert.ToString writes the numbers as decimal text, so Get(sc, 2, 5) filters on
            // Jbod "2" and CommPort "5".
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_CommPort, Convert.ToString(iCommPort));

            // Requests the matching ports synchronously, with no attribute list.
            List<JBODCommPortObject> objectList = GetBulk(iSystemCom, null, filter, false);
            JBODCommPortObject commPortObject = null;
            // No match gives null; if several records match, the first one in the list is returned
            // and the others are dropped.
            if (objectList != null && objectList.Count > 0)
            {
                commPortObject = objectList[0];
            }
            return commPortObject;
        }

        /* Gets the specified JBODCommPortObjects attribute values from the Storage Center.
         *
         * iAttributes:   A list of attributes to populate for each object.
         *                NULL means all attributes are populated
         * iFilter:       The values for each Attribute specified are valid options for the 
         *                returned objects.
         * iDoAsync:      Whether the underlying request is made asynchronously.
         */
        public static List<JBODCommPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
            Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODCommPortObject> commPortObjects = new List<JBODCommPortObject>();
            List<XmlNodeList> xmlNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Results keep the order of the node lists from GetBulkInternal, and an empty set of
            // node lists gives an empty list rather than null.
            foreach (XmlNodeList node in xmlNodes)
            {
                commPortObjects.Add(new JBODCommPortObject(node));
            }

            return commPortObjects;
        }

        /// <summary>
        /// The shorter overloads fill any missing argument with null; all of them except this one
        /// also fix the request to synchronous.
        /// </summary>
        public static List<JBODCommPortObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<JBODCommPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<JBODCommPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<JBODCommPortObject> GetBulk(StorageCenter iSystemCom)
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
        public uint CommPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_CommPort); }
        }
        public bool Disabled
        {
            // Every bool property here passes the same 1, 0 and false arguments to
            // GetAttributeBool.
            get { return GetAttributeBool(ATTRIBUTE_Disabled, 1, 0, false); }
        }
        public string ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }
        public uint JBOD
        {
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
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
        public bool RequestDisable
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisable, 1, 0, false); }
            // Each setter gives SetAttributeBool the same 1 and 0 that its getter passes, so a
            // change to one pair should be made in both.
            set { SetAttributeBool(ATTRIBUTE_RequestDisable, value, 1, 0); }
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
            // The int is cast straight to JBODStatus, and C# does not check such a cast, so a
            // number with no named member still comes back as an enum value.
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
