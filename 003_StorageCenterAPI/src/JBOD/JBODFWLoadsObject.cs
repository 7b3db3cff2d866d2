using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Lists the firmware packages the system offers for shelves; every property is read-only.
    /// </summary>
    public class JBODFWLoadsObject : GalnorenObject
    {
        /// <summary>
        /// Returns SCObject Type
        /// </summary>
        protected override string GetObjectType()
        {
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
            // Index alone identifies a package, so the key list holds a single entry.
            List<string> keys = new List<string>(1);
            keys.Add(ATTRIBUTE_Index);
            return keys;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        private JBODFWLoadsObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        #region GET Methods

        /// <summary>
        /// Gets the requested object
        /// </summary>
        public static JBODFWLoadsObject Get(StorageCenter iSystemCom,uint iIndex)
        {
            // The filter holds only the package index, which gives at most one expected match.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // This lookup is synchronous; it returns null when no package has that index.
            List<JBODFWLoadsObject> objFound = GetBulk(iSystemCom, null, filter, false);
            JBODFWLoadsObject obj = null;
            if (objFound != null && objFound.Count > 0) obj = objFound[0];
            return obj;
        }

        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODFWLoadsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // The list is empty rather than null when no packages are reported.
            List<JBODFWLoadsObject> objList = new List<JBODFWLoadsObject>();

            // Type, subtype and XML key select the FirmwareLoads part of the reply.
            List<XmlNodeList> objHandle = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in objHandle)
            {
                objList.Add(new JBODFWLoadsObject(nodes));
            }

            return objList;
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODFWLoadsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        /// <summary>
        /// Gets all the objects specified by the filter attributes
        /// </summary>
        public static List<JBODFWLoadsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        /// <summary>
        /// Gets all the objects specified by the input attributes
        /// </summary>
        public static List<JBODFWLoadsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        /// <summary>
        /// Gets all the objects
        /// </summary>
        public static List<JBODFWLoadsObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        #endregion

        #region public properties

        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }
        public string PackageName
        {
            get { return GetAttributeString(ATTRIBUTE_PackageName); }
        }
        public string ProductID
        {
            get { return GetAttributeString(ATTRIBUTE_ProductId); }
        }
        public string Type
        {
            get { return GetAttributeString(ATTRIBUTE_Type); }
        }
        public string VendorID
        {
            get { return GetAttributeString(ATTRIBUTE_VendorId); }
        }
        public string Version
        {
            get { return GetAttributeString(ATTRIBUTE_Version); }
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
        protected static readonly string OBJECT_SUBTYPE = @"FirmwareLoads";
        /// <summary>
        /// The xmlkey to search for when parsing the response for the SCObject
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        /// <summary>
        /// FileName and Generation are declared, but no property reads them.
        /// </summary>
        public static readonly string ATTRIBUTE_FileName = @"FileName";
        public static readonly string ATTRIBUTE_Generation = @"Generation";
        public static readonly string ATTRIBUTE_Index = @"Index";
        public static readonly string ATTRIBUTE_PackageName = @"PackageName";
        public static readonly string ATTRIBUTE_ProductId = @"ProductId";
        public static readonly string ATTRIBUTE_Type = @"Type";
        public static readonly string ATTRIBUTE_VendorId = @"VendorId";
        public static readonly string ATTRIBUTE_Version = @"Version";
        #endregion
    }
}
