/*
 * Fetches and deletes the storage system's access-failure records, queried with type ACCESSLIST
 * and no subtype and read from XML elements named AccessFail. Every GetBulk overload forwards to
 * the four-argument form, which wraps each XmlNodeList from GetBulkInternal as one instance. Get
 * filters that fetch on Index. DeleteAll walks a full fetch and deletes each record. This class
 * has no create method, so instances come only from a fetch. The string properties read and write
 * the record's attributes through the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// The constructor is private, so a record is only ever built from fetched XML nodes.
    /// </summary>
    public class MCAccessListObject : GalnorenObject
    {
        #region Constant Data
        protected static readonly String OBJECT_TYPE = "ACCESSLIST";
        /// <summary>
        /// The subtype is null, so GetBulkInternal receives only the type when identifying these
        /// records.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = null;
        /// <summary>
        /// The element name read from responses is AccessFail, not the type string, so the two
        /// constants cannot be merged.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = "AccessFail";
        public static readonly String ATTRIBUTE_HostIP = "HostIP";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_Password = "Password";
        public static readonly String ATTRIBUTE_Reason = "Reason";
        public static readonly String ATTRIBUTE_TimeStamp = "TimeStamp";
        public static readonly String ATTRIBUTE_UserName = "UserName";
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
        /// Index is this type's only key attribute.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<String> keyAttributes = new List<String>(1);
            keyAttributes.Add(ATTRIBUTE_Index);
            return keyAttributes;
        }

        #endregion //End Constructors

        #region Public Methods to be used for Getting Existing Objects
        private MCAccessListObject(XmlNodeList iNodes) : base(iNodes)
        {

        }
        /// <summary>
        /// Get AccessFail object by Index
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object for the system that we will connect to</param>
        /// <param name="iIndex">Index for AccessFail object</param>
        /// <returns>AccessFail object if the object is found, null if an error occurs or the object is not found</returns>
        public static MCAccessListObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            // Filters on the decimal string of iIndex; for example, 5 becomes {"Index": "5"}.
            Dictionary<String, String> filter = new Dictionary<String, String>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCAccessListObject> list = GetBulk(iSystemCom, null, filter, false);
            MCAccessListObject returnObj = null;
            // Gives null for no match, or the first object if more than one matches.
            if(list != null && list.Count > 0)
            {
                returnObj = list[0];
            }
            return returnObj;
        }

        /// <summary>
        /// Get AccessFail objects with no filter criteria
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object for the system that we will connect to</param>
        /// <param name="iDoAsync">Flag whether this call should be done Asynchronously</param>
        /// <returns>List of AccessFail objects that are associated with the system</returns>
        public static List<MCAccessListObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<MCAccessListObject> objs = new List<MCAccessListObject>();
            // Passes the caller's arguments straight through with this class's type constants; a
            // null filter or attribute list is forwarded as null.
            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // One object is built per returned XmlNodeList, in the same order.
            foreach(XmlNodeList nodes in nodeList)
            {
                objs.Add(new MCAccessListObject(nodes));
            }
            return objs;
        }

        /// <summary>
        /// These shorter overloads supply null for missing arguments; all except the bool overload
        /// are synchronous.
        /// </summary>
        public static List<MCAccessListObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<MCAccessListObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<MCAccessListObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<MCAccessListObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion //End Public Methods to be used for Getting Existing objects

        #region Delete Objects
        /// <summary>
        /// Deletes this record through the base class's generic delete and returns its result.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }
        #endregion

        #region Public Methods Available from Instance of Object
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Stays true for an empty list.
            bool retVal = true;
            List<MCAccessListObject> objList = GetBulk(iSystemCom);
            if(objList == null)
            {
                StorageCenterAPI.Logging.Logger.WriteError("Error getting access list objects from system");
                return false;
            }
            foreach(MCAccessListObject obj in objList)
            {
                // The & operator does not short-circuit, so a failed delete does not stop later
                // ones, and one failure makes the whole result false.
                retVal &= obj.DeleteObject(iSystemCom);
            }
            return retVal;
        }
        #endregion //End Public Methods Available from Instance of Object

        #region Public Getter/Setter Methods
        /// <summary>
        /// HostIP, Password, Reason, TimeStamp and UserName are all plain string attributes;
        /// TimeStamp is not parsed into a date here.
        /// </summary>
        public String HostIP
        {
            get
            { return GetAttributeString(ATTRIBUTE_HostIP); }
            set
            { SetAttributeString(ATTRIBUTE_HostIP, value); }
        }

        /// <summary>
        /// Index has no setter, because it identifies the record.
        /// </summary>
        public UInt32 Index
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public String Password
        {
            get
            { return GetAttributeString(ATTRIBUTE_Password); }
            set
            { SetAttributeString(ATTRIBUTE_Password, value); }
        }

        public String Reason
        {
            get
            { return GetAttributeString(ATTRIBUTE_Reason); }
            set
            { SetAttributeString(ATTRIBUTE_Reason, value); }
        }

        public String TimeStamp
        {
            get
            { return GetAttributeString(ATTRIBUTE_TimeStamp); }
            set
            { SetAttributeString(ATTRIBUTE_TimeStamp, value); }
        }

        public String UserName
        {
            get
            { return GetAttributeString(ATTRIBUTE_UserName); }
            set
            { SetAttributeString(ATTRIBUTE_UserName, value); }
        }               
        #endregion //End Public Getter/Setter Methods
    }
}
