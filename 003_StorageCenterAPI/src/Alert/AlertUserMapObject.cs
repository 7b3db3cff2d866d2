/*
 * Wraps the user map records of a StorageCenter, type ALERT with subtype ALERT_USERMAP under the
 * UserMap key, as objects with one property per attribute. The GetBulk overloads all reach the
 * four-argument GetBulk, which turns each XmlNodeList from GetBulkInternal into an instance. Get
 * narrows that query by the three key attributes Index, CatIndex and UserIndex. Each record
 * carries seven numbered actions, each exposed as a flag property and a matching string property
 * that read and write attributes through the inherited helpers. The class itself has no delete or
 * RunMethod calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Alert
{
    public class AlertUserMapObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "ALERT";
        protected static readonly string OBJECT_SUBTYPE = "ALERT_USERMAP";
        protected static readonly string OBJECT_XML_KEY = "UserMap";

        #region Attribute constants
        /// <summary>
        /// Seven numbered pairs: ActionN is read and written as a flag and ActionNStr as text. The
        /// number in the constant, the attribute name and the property name must stay in step.
        /// </summary>
        public static readonly string ATTRIBUTE_Action1 = "Action1";
        public static readonly string ATTRIBUTE_Action1Str = "Action1Str";
        public static readonly string ATTRIBUTE_Action2 = "Action2";
        public static readonly string ATTRIBUTE_Action2Str = "Action2Str";
        public static readonly string ATTRIBUTE_Action3 = "Action3";
        public static readonly string ATTRIBUTE_Action3Str = "Action3Str";
        public static readonly string ATTRIBUTE_Action4 = "Action4";
        public static readonly string ATTRIBUTE_Action4Str = "Action4Str";
        public static readonly string ATTRIBUTE_Action5 = "Action5";
        public static readonly string ATTRIBUTE_Action5Str = "Action5Str";
        public static readonly string ATTRIBUTE_Action6 = "Action6";
        public static readonly string ATTRIBUTE_Action6Str = "Action6Str";
        public static readonly string ATTRIBUTE_Action7 = "Action7";
        public static readonly string ATTRIBUTE_Action7Str = "Action7Str";
        public static readonly string ATTRIBUTE_CatIndex = "CatIndex";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_UserIndex = "UserIndex";
        #endregion

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Three attributes identify one map entry. Get filters on the same three, and their
        /// properties below have getters only.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> list = new List<string>(3);
            list.Add(ATTRIBUTE_Index);
            list.Add(ATTRIBUTE_CatIndex);
            list.Add(ATTRIBUTE_UserIndex);
            return list;
        }

        private AlertUserMapObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Each key goes into the filter as decimal text; arguments 2, 5 and 7 give Index=2,
        /// CatIndex=5, UserIndex=7. The query is synchronous with no attribute list, and only the
        /// first match is returned, or null if none.
        /// </summary>
        public static AlertUserMapObject Get(StorageCenterAPI.StorageCenter iSystemCom,
                               int iIndex,
                               int iCatIndex,
                               int iUserIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            filter.Add(ATTRIBUTE_CatIndex, Convert.ToString(iCatIndex));
            filter.Add(ATTRIBUTE_UserIndex, Convert.ToString(iUserIndex));

            List<AlertUserMapObject> results = GetBulk(iSystemCom, null, filter, false);

            AlertUserMapObject result = null;
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Builds one AlertUserMapObject per XmlNodeList from GetBulkInternal, keeping their order;
        /// an empty bulk list gives an empty, non-null list.
        /// </summary>
        public static List<AlertUserMapObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom,
                                                 string[] iAttributes,
                                                 Dictionary<string, string> iFilter,
                                                 bool iDoAsync)
        {
            List<AlertUserMapObject> list = new List<AlertUserMapObject>();
            List<XmlNodeList> bulkList = GetBulkInternal(iSystemCom,
                                                          iAttributes,
                                                          iFilter,
                                                          iDoAsync,
                                                          OBJECT_TYPE,
                                                          OBJECT_SUBTYPE,
                                                          OBJECT_XML_KEY);

            foreach (XmlNodeList node in bulkList)
            {
                list.Add(new AlertUserMapObject(node));
            }

            return list;
        }

        /// <summary>
        /// Only short overload that forwards a caller-chosen iDoAsync; the rest pass false.
        /// </summary>
        public static List<AlertUserMapObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<AlertUserMapObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<AlertUserMapObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<AlertUserMapObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #region Properties

        #region Attribute Properties

        /// <summary>
        /// GetAttributeBool receives 1, 0 and false, and SetAttributeBool receives 1 and 0 in that
        /// order. All seven Action flags use the same values, so a change to how one flag is
        /// encoded belongs in every getter and setter pair.
        /// </summary>
        public bool Action1
        {
            get { return GetAttributeBool(ATTRIBUTE_Action1, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action1, value, 1, 0); }
        }
        /// <summary>
        /// Text companion of Action1, stored under its own attribute name, Action1Str.
        /// </summary>
        public string Action1String
        {
            get { return GetAttributeString(ATTRIBUTE_Action1Str); }
            set { SetAttributeString(ATTRIBUTE_Action1Str, value); }
        }
        public bool Action2
        {
            get { return GetAttributeBool(ATTRIBUTE_Action2, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action2, value, 1, 0); }
        }
        public string Action2String
        {
            get { return GetAttributeString(ATTRIBUTE_Action2Str); }
            set { SetAttributeString(ATTRIBUTE_Action2Str, value); }
        }
        public bool Action3
        {
            get { return GetAttributeBool(ATTRIBUTE_Action3, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action3, value, 1, 0); }
        }
        public string Action3String
        {
            get { return GetAttributeString(ATTRIBUTE_Action3Str); }
            set { SetAttributeString(ATTRIBUTE_Action3Str, value); }
        }
        public bool Action4
        {
            get { return GetAttributeBool(ATTRIBUTE_Action4, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action4, value, 1, 0); }
        }
        public string Action4String
        {
            get { return GetAttributeString(ATTRIBUTE_Action4Str); }
            set { SetAttributeString(ATTRIBUTE_Action4Str, value); }
        }
        public bool Action5
        {
            get { return GetAttributeBool(ATTRIBUTE_Action5, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action5, value, 1, 0); }
        }
        public string Action5String
        {
            get { return GetAttributeString(ATTRIBUTE_Action5Str); }
            set { SetAttributeString(ATTRIBUTE_Action5Str, value); }
        }
        public bool Action6
        {
            get { return GetAttributeBool(ATTRIBUTE_Action6, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action6, value, 1, 0); }
        }
        public string Action6String
        {
            get { return GetAttributeString(ATTRIBUTE_Action6Str); }
            set { SetAttributeString(ATTRIBUTE_Action6Str, value); }
        }
        public bool Action7
        {
            get { return GetAttributeBool(ATTRIBUTE_Action7, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Action7, value, 1, 0); }
        }
        public string Action7String
        {
            get { return GetAttributeString(ATTRIBUTE_Action7Str); }
            set { SetAttributeString(ATTRIBUTE_Action7Str, value); }
        }
        /// <summary>
        /// Index, CatIndex and UserIndex are getter only; they are the key attributes used by Get
        /// and GetKeyAttributes.
        /// </summary>
        public int Index
        {
            get { return GetAttributeInt(ATTRIBUTE_Index); }
        }
        public int CatIndex
        {
            get { return GetAttributeInt(ATTRIBUTE_CatIndex); }
        }
        public int UserIndex
        {
            get { return GetAttributeInt(ATTRIBUTE_UserIndex); }
        }
        #endregion

        #endregion
    }
}
