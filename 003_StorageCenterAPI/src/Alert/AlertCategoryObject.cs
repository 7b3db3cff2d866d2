/*
 * Wraps alert category records fetched from the storage center as objects whose properties read
 * and write the attribute dictionary held by the base class. Every GetBulk overload funnels into
 * the four-argument one, which passes this type's type, subtype and XML key to GetBulkInternal and
 * builds one object per returned node list. Get narrows that with an Index filter and keeps the
 * first match. Setters only change values locally; the base ModifyObject later sends the changed
 * values along with Index.
 */
namespace StorageCenterAPI.Alert
{
    using StorageCenterAPI.XML;

    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class AlertCategoryObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "ALERT";

        protected static readonly string OBJECT_SUBTYPE = "ALERT_CATEGORY";

        /// <summary>
        /// Element name used to pick each record's child nodes out of the bulk result.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "AlertCategory";

        public static readonly string ATTRIBUTE_Access = "Access";

        public static readonly string ATTRIBUTE_Description = "Description";

        public static readonly string ATTRIBUTE_Index = "Index";

        public static readonly string ATTRIBUTE_IndexLevel = "IndexLevel";

        public static readonly string ATTRIBUTE_Level = "Level";

        public static readonly string ATTRIBUTE_Name = "Name";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Index is the only key, so it is sent with every modify or method call, orders CompareTo,
        /// and forms ToString and GetHashCode, e.g. Index 5 gives "AlertCategoryObject[5]" and hash
        /// 5. FormatKeyAttributes indexes the dictionary directly, so objects must be fetched with
        /// Index included.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(1);
            keys.Add(ATTRIBUTE_Index);
            return keys;
        }

        /// <summary>
        /// Private, so instances come only from GetBulk; a null node list leaves the attribute
        /// dictionary empty.
        /// </summary>
        private AlertCategoryObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        public static AlertCategoryObject Get(StorageCenter iSystemCom, int iIndex)
        {
            Dictionary<String, String> filter = new Dictionary<String, String>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // Synchronous fetch of all attributes; returns null when no record matches.
            List<AlertCategoryObject> list = GetBulk(iSystemCom, null, filter, false);

            AlertCategoryObject link = null;
            if (list != null && list.Count > 0)
            {
                link = list[0];
            }

            return link;
        }

        public static List<AlertCategoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<AlertCategoryObject> returnList = new List<AlertCategoryObject>();
            // Yields an empty list on a null or failed result, so callers get an empty list rather
            // than null.
            List<XmlNodeList> results = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList statsNode in results)
            {
                returnList.Add(new AlertCategoryObject(statsNode));
            }
            return returnList;
        }

        public static List<AlertCategoryObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // A null attribute array requests every attribute.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<AlertCategoryObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<AlertCategoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<AlertCategoryObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Gets/sets the access value
        /// </summary>
        public int Access
        {
            // A missing or non-numeric value reads as 0.
            get { return GetAttributeInt(ATTRIBUTE_Access); }
            // Setting an equal value (compared case-insensitively) leaves the object clean; an
            // unfetched attribute is added and marked changed.
            set { SetAttributeInt(ATTRIBUTE_Access, value); }
        }

        /// <summary>
        /// Gets/sets the description value
        /// </summary>
        public string Description
        {
            // A missing description reads as an empty string.
            get { return GetAttributeString(ATTRIBUTE_Description); }
            set { SetAttributeString(ATTRIBUTE_Description, value); }
        }

        /// <summary>
        /// Gets the index value
        /// </summary>
        public int Index
        {
            // No setter, since Index identifies the record in modify calls.
            get { return GetAttributeInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// Gets/sets the index level value
        /// </summary>
        public int IndexLevel
        {
            get { return GetAttributeInt(ATTRIBUTE_IndexLevel); }
            set { SetAttributeInt(ATTRIBUTE_IndexLevel, value); }
        }

        /// <summary>
        /// Gets/sets the level value
        /// </summary>
        public int Level
        {
            get { return GetAttributeInt(ATTRIBUTE_Level); }
            set { SetAttributeInt(ATTRIBUTE_Level, value); }
        }

        /// <summary>
        /// Gets/sets the name value
        /// </summary>
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }
    }
}
