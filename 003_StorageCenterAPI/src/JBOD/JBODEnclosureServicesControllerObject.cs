/*
 * Represents one enclosure services controller of a JBOD, fetched from a StorageCenter under
 * object type JBOD_MANAGER and subtype EnclosureServicesController. Get builds a two-attribute
 * filter and calls the full GetBulk, which asks GalnorenObject.GetBulkInternal for the records and
 * wraps each returned XmlNodeList in an instance through the private constructor. The shorter
 * GetBulk overloads only fill in null or false for the arguments they leave out. Properties read
 * typed values from the held nodes on demand, and a few Request flags can also be written through
 * the base setters. The Jbod and Controller attributes serve both as the key and as the Get
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Instances come only from Get and GetBulk, because the constructor is private.
    /// </summary>
    public class JBODEnclosureServicesControllerObject : GalnorenObject
    {
        /// <summary>
        /// Returns SCObject Type
        /// </summary>
        protected override string GetObjectType()
        {
            // This value, paired with GetObjectSubtype, tells base class operations which kind of
            // record this object is.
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
            // The key is Jbod followed by Controller, the same two attributes Get filters on, so a
            // handle built from these keys and a Get call name the same record.
            List<string> keys = new List<string>(2);
            keys.Add(ATTRIBUTE_Jbod);
            keys.Add(ATTRIBUTE_Controller);
            return keys;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        private JBODEnclosureServicesControllerObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        #region GET Methods

        /// <summary>
        /// Gets the requested object
        /// </summary>
        public static JBODEnclosureServicesControllerObject Get(StorageCenter iSystemCom, uint iJBOD, uint iEnclosureController)
        {
            // The iEnclosureController argument fills the Controller attribute. For example, iJBOD
            // 1 and iEnclosureController 0 give the filter Jbod = "1", Controller = "0".
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_Controller, Convert.ToString(iEnclosureController));

            // The lookup is synchronous and asks for no particular attribute list.
            List<JBODEnclosureServicesControllerObject> objFound = GetBulk(iSystemCom, null, filter, false);
            JBODEnclosureServicesControllerObject obj = null;
            // No match gives null, and several matches give only the first record returned.
            if (objFound != null && objFound.Count > 0) obj = objFound[0];
            return obj;
        }

        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODEnclosureServicesControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Because the list starts empty, a response without records gives an empty list
            // instead of null.
            List<JBODEnclosureServicesControllerObject> objList = new List<JBODEnclosureServicesControllerObject>();

            // GetBulkInternal performs the request and uses OBJECT_XML_KEY to locate each record
            // in the response.
            List<XmlNodeList> objHandle = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in objHandle)
            {
                // One object is created per node list, in the order the response listed them.
                objList.Add(new JBODEnclosureServicesControllerObject(nodes));
            }

            return objList;
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODEnclosureServicesControllerObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODEnclosureServicesControllerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        /// <summary>
        /// Gets all the objects specified by the input attributes
        /// </summary>
        public static List<JBODEnclosureServicesControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODEnclosureServicesControllerObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion

        #region public properties

        /// <summary>
        /// Each getter reads the current attribute from the held nodes through a base class method,
        /// so it holds no value of its own.
        /// </summary>
        public uint ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }
        public uint ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }
        public uint Controller
        {
            get { return GetAttributeUInt(ATTRIBUTE_Controller); }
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
            // All boolean getters here pass 1, 0 and false. Keep a getter and its setter on the
            // same pair when editing a Request property.
            get { return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false); }
        }
        public bool OvSwapDetect
        {
            get { return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false); }
        }
        public uint Position
        {
            get { return GetAttributeUInt(ATTRIBUTE_Position); }
        }
        public bool PredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); }
        }
        /// <summary>
        /// PrimaryController is a separate attribute read as a number. It is not part of the key,
        /// which uses Controller.
        /// </summary>
        public uint PrimaryController
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrimaryController); }
        }
        public bool RequestController
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestController, 1, 0, false); }
            // Of the flags, only the Request properties can be written. Each setter hands the base
            // class the same 1 and 0 that the getter reads with.
            set { SetAttributeBool(ATTRIBUTE_RequestController, value, 1, 0); }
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
            // The integer is cast to JBODStatus without a range check, so an unlisted value passes
            // through as its raw number.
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
        #endregion

        #region Static Constants

        /// <summary>
        /// The objecttype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_TYPE = @"JBOD_MANAGER";
        /// <summary>
        /// The objectsubtype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = @"EnclosureServicesController";
        /// <summary>
        /// The xmlkey to search for when parsing the response for the SCObject
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = @"EnclosureServicesController";

        /// <summary>
        /// Attribute names are spelled as in the XML, for example Jbod and SubId, which differ in
        /// case from the JBOD and SubID properties.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = @"ArrayIndex1";
        public static readonly string ATTRIBUTE_ArrayIndex2 = @"ArrayIndex2";
        /// <summary>
        /// ATTRIBUTE_Controller and ATTRIBUTE_Jbod make up both the key list and the Get filter, so
        /// renaming either one changes how records are identified.
        /// </summary>
        public static readonly string ATTRIBUTE_Controller = @"Controller";
        public static readonly string ATTRIBUTE_ElementSpecificInfo = @"ElementSpecificInfo";
        public static readonly string ATTRIBUTE_Jbod = @"Jbod";
        public static readonly string ATTRIBUTE_OvPredictFail = @"OvPredictFail";
        public static readonly string ATTRIBUTE_OvSwapDetect = @"OvSwapDetect";
        public static readonly string ATTRIBUTE_OverallInfo = @"OverallInfo";
        public static readonly string ATTRIBUTE_Position = @"Position";
        public static readonly string ATTRIBUTE_PredictFail = @"PredictFail";
        public static readonly string ATTRIBUTE_PrimaryController = @"PrimaryController";
        /// <summary>
        /// RequestController is one of the four attributes this class writes through a setter.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestController = @"RequestController";
        public static readonly string ATTRIBUTE_RequestPredictFailure = @"RequestPredictFailure";
        public static readonly string ATTRIBUTE_RequestSwapClear = @"RequestSwapClear";
        public static readonly string ATTRIBUTE_RequestVisualIndicator = @"RequestVisualIndicator";
        public static readonly string ATTRIBUTE_Status = @"Status";
        public static readonly string ATTRIBUTE_SubId = @"SubId";
        public static readonly string ATTRIBUTE_SwapDetected = @"SwapDetected";
        public static readonly string ATTRIBUTE_VendorInfo = @"VendorInfo";
        public static readonly string ATTRIBUTE_VisualIndicator = @"VisualIndicator";
        #endregion
    }
}
