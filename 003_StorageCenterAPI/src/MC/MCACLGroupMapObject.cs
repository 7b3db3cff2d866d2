/*
 * Wraps the storage system's ACL group map records, queried and created with type ACL and subtype
 * ACL_GROUPMAP and read back from XML elements named ACLGroupMap. Every GetBulk overload ends in
 * the four-argument form, which turns each XmlNodeList from GetBulkInternal into one instance. Get
 * narrows that fetch to one Index and keeps the first hit. Create sends a group, object type and
 * object ID to CompObjectFactory and wraps the first element returned. DeleteAll fetches every
 * record and deletes each through the base class's generic delete.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// The constructor is private, so instances come only from Get, GetBulk or Create, each
    /// wrapping the XML nodes of one record.
    /// </summary>
    public class MCACLGroupMapObject : GalnorenObject
    {
        #region Constant Data
        /// <summary>
        /// Type and subtype go with every query and create call; the XML key names the element that
        /// results are read from.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "ACL";
        protected static readonly String OBJECT_SUBTYPE = "ACL_GROUPMAP";
        protected static readonly String OBJECT_XML_KEY = "ACLGroupMap";
        /// <summary>
        /// These attribute names are shared by the Index filter, Create's attribute map and the
        /// properties below, so renaming one changes all of them.
        /// </summary>
        public static readonly String ATTRIBUTE_GroupID = "GroupID";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_ObjID = "ObjID";
        public static readonly String ATTRIBUTE_ObjType = "ObjType";
        #endregion //End Constant Data

        #region Constructors
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        /// <summary>
        /// Index is the only key attribute handed to the base class through this override.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<String> keyAttributes = new List<String>(1);
            keyAttributes.Add(ATTRIBUTE_Index);
            return keyAttributes;
        }

        #endregion //End Constructors

        #region Public Methods to be used for Getting Existing Objects
        private MCACLGroupMapObject(XmlNodeList iNodes) : base(iNodes)
        {

        }

        public static MCACLGroupMapObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            // Builds a one-entry filter on Index; for example, iIndex 12 gives {"Index": "12"}.
            // The fetch runs synchronously with a null attribute list.
            Dictionary<String, String> filter = new Dictionary<String, String>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCACLGroupMapObject> list = GetBulk(iSystemCom, null, filter, false);
            MCACLGroupMapObject returnObj = null;
            // Returns null when nothing matches; if several records match, only the first is
            // returned.
            if(list != null && list.Count > 0)
            {
                returnObj = list[0];
            }
            return returnObj;
        }

        /// <summary>
        /// Get ACL group map objects with no filter criteria
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object for the system that we will connect to</param>
        /// <param name="iDoAsync">Flag whether this call should be done Asynchronously</param>
        /// <returns>List of ACL group map objects that are associated with the system</returns>
        public static List<MCACLGroupMapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<MCACLGroupMapObject> objs = new List<MCACLGroupMapObject>();
            // The caller's attributes, filter and async flag pass through unchanged, together with
            // this class's type, subtype and XML key.
            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Objects keep the order GetBulkInternal returns, and an empty result gives an empty
            // list.
            foreach(XmlNodeList nodes in nodeList)
            {
                objs.Add(new MCACLGroupMapObject(nodes));
            }
            return objs;
        }

        /// <summary>
        /// Convenience overloads fill the arguments they lack with null; every one except this
        /// overload runs synchronously.
        /// </summary>
        public static List<MCACLGroupMapObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<MCACLGroupMapObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<MCACLGroupMapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<MCACLGroupMapObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion //End Public Methods to be used for Getting Existing objects

        #region Public Methods to be used for Creating New Objects
        public static MCACLGroupMapObject Create(StorageCenter iSystemCom, UInt32 iGroupID, UInt32 iObjectType, UInt32 iObjectID)
        {
            // The three uint values are sent as decimal strings, and Index is not among them.
            Dictionary<String, String> attributes = new Dictionary<String, String>(3);
            attributes.Add(ATTRIBUTE_GroupID, Convert.ToString(iGroupID));
            attributes.Add(ATTRIBUTE_ObjType, Convert.ToString(iObjectType));
            attributes.Add(ATTRIBUTE_ObjID, Convert.ToString(iObjectID));
            XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, OBJECT_SUBTYPE, attributes);
            MCACLGroupMapObject retObj = null;
            // Returns null on a null result, an error code other than NoError, or a reply with no
            // ACLGroupMap element; when there are several elements, only the first is wrapped.
            if(result != null && result.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> nodeList = result.GetChildNodes(OBJECT_XML_KEY);
                if(nodeList != null && nodeList.Count > 0)
                {
                    retObj = new MCACLGroupMapObject(nodeList[0]);
                }
            }
            return retObj;
        }
        #endregion //End Public Methods to be used for Creating New objects

        #region Delete Objects
        /// <summary>
        /// Returns the success flag of the base class's generic delete for this record.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }
        #endregion

        #region Public Methods Available from Instance of Object
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Starts true, so a system with no records returns true.
            bool retVal = true;
            List<MCACLGroupMapObject> objList = GetBulk(iSystemCom);
            if(objList == null)
            {
                StorageCenterAPI.Logging.Logger.WriteError("Error getting mc ACL group map objects from system");
                return false;
            }
            foreach(MCACLGroupMapObject obj in objList)
            {
                // The non-short-circuit &= still attempts every delete after a failure, and the
                // result is true only if all of them succeed.
                retVal &= obj.DeleteObject(iSystemCom);
            }
            return retVal;
        }
        #endregion //End Public Methods Available from Instance of Object

        #region Public Getter/Setter Methods
        /// <summary>
        /// GroupID, ObjectID and ObjectType use the same attributes that Create sends, read and
        /// written through the base class's uint helpers.
        /// </summary>
        public UInt32 GroupID
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_GroupID); }
            set
            { SetAttributeUInt(ATTRIBUTE_GroupID, value); }
        }

        /// <summary>
        /// Index has a getter only, because it is the key attribute.
        /// </summary>
        public UInt32 Index
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public UInt32 ObjectID
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_ObjID); }
            set
            { SetAttributeUInt(ATTRIBUTE_ObjID, value); }
        }

        public UInt32 ObjectType
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_ObjType); }
            set
            { SetAttributeUInt(ATTRIBUTE_ObjType, value); }
        }
        #endregion //End Public Getter/Setter Methods
    }
}
