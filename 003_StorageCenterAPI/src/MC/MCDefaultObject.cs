/*
 * Reads the storage system's default-setting records, type MC and subtype MCDefaults, each
 * identified by an Index key. Every GetBulk overload funnels into the four-argument form, which
 * wraps each XmlNodeList from GetBulkInternal into one instance. Get filters that fetch on Index
 * and keeps the first match. This class has no create or delete methods, so instances come only
 * from a fetch. Properties read and write named attributes through the base class's typed helpers,
 * with Subsystem cast to and from an enum.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.MC
{
    /// <summary>
    /// The constructor is private, so each instance wraps nodes returned by GetBulkInternal.
    /// </summary>
    public class MCDefaultObject : GalnorenObject
    {
        #region Constant Data
        protected static readonly String OBJECT_TYPE = "MC";
        protected static readonly String OBJECT_SUBTYPE = "MCDefaults";
        /// <summary>
        /// The XML element name equals the subtype string, so the two must stay in step.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;
        /// <summary>
        /// These names are used both as filter keys and as property attribute names.
        /// </summary>
        public static readonly String ATTRIBUTE_Attribute = "Attribute";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_Notes = "Notes";
        public static readonly String ATTRIBUTE_ShortName = "ShortName";
        public static readonly String ATTRIBUTE_ShowID = "ShowID";
        public static readonly String ATTRIBUTE_ShowName = "ShowName";
        public static readonly String ATTRIBUTE_Subsystem = "Subsystem";
        public static readonly String ATTRIBUTE_Table = "Table";
        public static readonly String ATTRIBUTE_Type = "Type";
        public static readonly String ATTRIBUTE_Value = "Value";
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
        /// Index is the only key attribute reported to the base class.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<String> keyAttributes = new List<String>(1);
            keyAttributes.Add(ATTRIBUTE_Index);
            return keyAttributes;
        }

        #endregion //End Constructors

        #region Public Methods to be used for Getting Existing Objects
        private MCDefaultObject(XmlNodeList iNodes) : base(iNodes)
        {

        }

        public static MCDefaultObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            // Builds a single-entry Index filter; for example, iIndex 40 gives {"Index": "40"}.
            // The fetch runs synchronously with a null attribute list.
            Dictionary<String, String> filter = new Dictionary<String, String>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<MCDefaultObject> list = GetBulk(iSystemCom, null, filter, false);
            MCDefaultObject returnObj = null;
            // Returns null when no record matches, otherwise only the first object.
            if(list != null && list.Count > 0)
            {
                returnObj = list[0];
            }
            return returnObj;
        }

        /// <summary>
        /// Get MCDefaults objects with no filter criteria
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object for the system that we will connect to</param>
        /// <param name="iDoAsync">Flag whether this call should be done Asynchronously</param>
        /// <returns>List of MCDefaults objects that are associated with the system</returns>
        public static List<MCDefaultObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<MCDefaultObject> objs = new List<MCDefaultObject>();
            // Forwards the caller's attributes, filter and async flag along with the MC type,
            // MCDefaults subtype and XML key.
            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Objects are added in the order returned; an empty result yields an empty list.
            foreach(XmlNodeList nodes in nodeList)
            {
                objs.Add(new MCDefaultObject(nodes));
            }
            return objs;
        }

        /// <summary>
        /// These overloads pass null for the arguments they omit; all are synchronous except this
        /// one.
        /// </summary>
        public static List<MCDefaultObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<MCDefaultObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<MCDefaultObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<MCDefaultObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion //End Public Methods to be used for Getting Existing objects

        #region Public Getter/Setter Methods
        /// <summary>
        /// Attribute, ShowID, Table and Type are uint attributes; Type is a number and does not
        /// change how Value is read.
        /// </summary>
        public UInt32 Attribute
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Attribute); }
            set
            { SetAttributeUInt(ATTRIBUTE_Attribute, value); }
        }

        /// <summary>
        /// Index is read-only, because it is the record's key.
        /// </summary>
        public UInt32 Index
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public String Notes
        {
            get
            { return GetAttributeString(ATTRIBUTE_Notes); }
            set
            { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        public String ShortName
        {
            get
            { return GetAttributeString(ATTRIBUTE_ShortName); }
            set
            { SetAttributeString(ATTRIBUTE_ShortName, value); }
        }

        public UInt32 ShowID
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_ShowID); }
            set
            { SetAttributeUInt(ATTRIBUTE_ShowID, value); }
        }


        /// <summary>
        /// ShowName has a getter only and cannot be set through this class.
        /// </summary>
        public String ShowName
        {
            get
            { return GetAttributeString(ATTRIBUTE_ShowName); }
        }


        /// <summary>
        /// Stored as an int attribute and cast to and from the Subsystem enum. An enum cast does
        /// not check its value, so an int with no matching member comes back as that raw number.
        /// </summary>
        public Subsystem Subsystem
        {
            get
            { return (Subsystem)GetAttributeInt(ATTRIBUTE_Subsystem); }
            set
            { SetAttributeInt(ATTRIBUTE_Subsystem, ((int)value)); }
        }

        public UInt32 Table
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Table); }
            set
            { SetAttributeUInt(ATTRIBUTE_Table, value); }
        }

        public UInt32 Type
        {
            get
            { return GetAttributeUInt(ATTRIBUTE_Type); }
            set
            { SetAttributeUInt(ATTRIBUTE_Type, value); }
        }

        /// <summary>
        /// Value is always read and written as a string; no conversion based on Type happens here.
        /// </summary>
        public String Value
        {
            get
            { return GetAttributeString(ATTRIBUTE_Value); }
            set
            { SetAttributeString(ATTRIBUTE_Value, value); }
        }
        #endregion //End Public Getter/Setter Methods
    }
}
