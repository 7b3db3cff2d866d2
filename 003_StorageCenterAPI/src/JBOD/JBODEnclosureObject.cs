/*
 * Represents one enclosure record of a JBOD, read as XML from a StorageCenter under object type
 * JBOD_MANAGER and subtype Enclosure. The static Get and GetBulk methods pass the type, subtype
 * and XML key to GalnorenObject.GetBulkInternal, which returns one XmlNodeList per record. Each
 * list is wrapped in a new instance through the private constructor, so callers can obtain
 * instances only from these lookups. Properties then read typed values from the held nodes through
 * the base class attribute getters, and the Request flags can also be written through the base
 * setters. The Jbod and Enclosure attributes together name a record, both as the key and as the
 * Get filter.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Each instance holds the XML nodes of one enclosure record, and there is no public
    /// constructor.
    /// </summary>
    public class JBODEnclosureObject : GalnorenObject
    {
        /// <summary>
        /// Returns SCObject Type
        /// </summary>
        protected override string GetObjectType()
        {
            // Together with GetObjectSubtype, this gives the base class the JBOD_MANAGER /
            // Enclosure pair that the static lookups also send.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns SCObject Subtype
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns Key attributes that can be used to create a unique API Handle for the object
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The key is the Jbod and Enclosure attributes together, in that order. Get filters on
            // the same pair, so a handle built from these keys and a Get call with the same two
            // numbers point at the same record.
            List<string> keys = new List<string>(2);
            keys.Add(ATTRIBUTE_Jbod);
            keys.Add(ATTRIBUTE_Enclosure);
            return keys;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        private JBODEnclosureObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        #region GET Methods

        /// <summary>
        /// Gets the requested object
        /// </summary>
        public static JBODEnclosureObject Get(StorageCenter iSystemCom, uint iJBOD, uint iEnclosure)
        {
            // Both numbers are turned into decimal strings, so iJBOD 2 and iEnclosure 5 give the
            // filter Jbod = "2", Enclosure = "5".
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_Enclosure, Convert.ToString(iEnclosure));

            // The lookup runs synchronously, and passing null asks for no particular attribute
            // list.
            List<JBODEnclosureObject> objFound = GetBulk(iSystemCom, null, filter, false);
            JBODEnclosureObject obj = null;
            // When nothing matches, the result is null. When several records match, only the first
            // one in the returned order is kept.
            if (objFound != null && objFound.Count > 0) obj = objFound[0];
            return obj;
        }

        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODEnclosureObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // The list starts empty, so a response with no records gives an empty list rather than
            // null.
            List<JBODEnclosureObject> objList = new List<JBODEnclosureObject>();

            // GetBulkInternal sends the request with this class's type and subtype and uses
            // OBJECT_XML_KEY to find the records in the response.
            List<XmlNodeList> objHandle = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in objHandle)
            {
                // Each node list becomes one object, and the objects keep the order of the
                // response.
                objList.Add(new JBODEnclosureObject(nodes));
            }

            return objList;
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODEnclosureObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODEnclosureObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        /// <summary>
        /// Gets all the objects specified by the input attributes
        /// </summary>
        public static List<JBODEnclosureObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODEnclosureObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion

        #region public properties

        /// <summary>
        /// Every property reads its value on demand from the held nodes through a base class
        /// getter, and this class stores no copy.
        /// </summary>
        public uint ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }
        public uint ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }
        public string ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }
        public uint Enclosure
        {
            get { return GetAttributeUInt(ATTRIBUTE_Enclosure); }
        }
        public bool FailureIndicator
        {
            // The arguments 1, 0 and false are the same for every boolean property here. If the
            // decoding of one flag changes, change its getter and, for Request properties, the
            // matching setter as well.
            get { return GetAttributeBool(ATTRIBUTE_FailureIndicator, 1, 0, false); }
        }
        public bool FailureRequested
        {
            get { return GetAttributeBool(ATTRIBUTE_FailureRequested, 1, 0, false); }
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
        public bool RequestPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            // Only the Request properties have setters. Each setter uses the same 1 and 0 pair as
            // its getter.
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }
        public bool RequestSwapClear
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0); }
        }
        public bool RequestVisualFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualFailure, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualFailure, value, 1, 0); }
        }
        public bool RequestVisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0); }
        }
        public bool RequestVisualWarning
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualWarning, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualWarning, value, 1, 0); }
        }
        public JBODStatus Status
        {
            // The integer is cast straight to JBODStatus. C# does not check enum casts, so a
            // number with no named JBODStatus member comes through as that raw value.
            get { return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status); }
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
        public bool WarningIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_WarningIndicator, 1, 0, false); }
        }
        public bool WarningRequested
        {
            get { return GetAttributeBool(ATTRIBUTE_WarningRequested, 1, 0, false); }
        }
        #endregion

        #region Static Constants

        /// <summary>
        /// The objecttype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_TYPE = @"JBOD_MANAGER";
        /// <summary>
        /// The objectsubtype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = @"Enclosure";
        /// <summary>
        /// The xmlkey to search for when parsing the response for the SCObject
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = @"Enclosure";

        /// <summary>
        /// These strings are the attribute names used in filters and when reading the nodes. They
        /// are spelled as in the XML, for example Jbod and SubId, not as the property names JBOD
        /// and SubID.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = @"ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = @"ArrayIndex2";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = @"ElementSpecificInfo";
        public static readonly string ATTRIBUTE_Enclosure = @"Enclosure";
        public static readonly string ATTRIBUTE_FailureIndicator = @"FailureIndicator";
        public static readonly string ATTRIBUTE_FailureRequested = @"FailureRequested";
        /// <summary>
        /// ATTRIBUTE_Jbod and ATTRIBUTE_Enclosure also form the key list and the Get filter, so
        /// renaming either one affects handles and lookups.
        /// </summary>
        public static readonly string ATTRIBUTE_Jbod = @"Jbod";
        public static readonly string ATTRIBUTE_OvPredictFail = @"OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = @"OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = @"OverallInfo";
        public static readonly string ATTRIBUTE_PredictFail = @"PredictFail";
        public static readonly string ATTRIBUTE_RequestPredictFailure = @"RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestSwapClear = @"RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestVisualFailure = @"RequestVisualFailure";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = @"RequestVisualIndicator";
        public static readonly string ATTRIBUTE_RequestVisualWarning = @"RequestVisualWarning";
        /// <summary>
        /// Status is read as an integer and cast to JBODStatus by the Status property.
        /// </summary>
        public static readonly string ATTRIBUTE_Status = @"Status";
        public static readonly string ATTRIBUTE_SubId = @"SubId";
        public static readonly string ATTRIBUTE_SwapDetected = @"SwapDetected";
        public static readonly string ATTRIBUTE_VendorInfo = @"VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = @"VisualIndicator";
        public static readonly string ATTRIBUTE_WarningIndicator = @"WarningIndicator";
        public static readonly string ATTRIBUTE_WarningRequested = @"WarningRequested";
        #endregion
    }
}
