/*
 * Wraps the phone-home alert records of a StorageCenter, type ALERT with subtype ALERT_PHOME under
 * the AlertHomePhone key, following the same pattern as the plain alert class. Every GetBulk
 * overload forwards to the four-argument GetBulk, which wraps each XmlNodeList from
 * GetBulkInternal in a new instance. Get narrows that query to one record by ControllerIndex and
 * Index. Deletion comes in two forms: the static DeleteAll fetches the records and deletes each in
 * turn, while the instance DeleteAllMethod runs the DeleteAll method once through RunMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Alert
{
    public class AlertPhoneHomeObject : GalnorenObject
    {
        /// <summary>
        /// The subtype and the XML key set these records apart from plain alerts, which share the
        /// type ALERT.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "ALERT";
        protected static readonly string OBJECT_SUBTYPE = "ALERT_PHOME";
        protected static readonly string OBJECT_XML_KEY = "AlertHomePhone";

        #region Attribute constants
        public static readonly string ATTRIBUTE_Category = "Category";
        public static readonly string ATTRIBUTE_ControllerID = "ControllerID";
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_Correlate = "Correlate";
        public static readonly string ATTRIBUTE_EventGroup = "EventGroup";
        public static readonly string ATTRIBUTE_EventType = "EventType";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Message = "Message";
        public static readonly string ATTRIBUTE_Severity = "Severity";
        #endregion
        #region Method constants
        public static readonly string METHOD_DeleteAll = "DeleteAll";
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
        /// Same two key attributes as AlertObject; both have getters only below.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> list = new List<string>(2);
            list.Add(ATTRIBUTE_ControllerIndex);
            list.Add(ATTRIBUTE_Index);
            return list;
        }

        private AlertPhoneHomeObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// The filter holds the keys as decimal text; arguments 0 and 12 give ControllerIndex=0 and
        /// Index=12. Only the first match is returned, or null when the list is empty.
        /// </summary>
        public static AlertPhoneHomeObject Get(StorageCenterAPI.StorageCenter iSystemCom,
                                       uint iControllerIndex,
                                       int iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<AlertPhoneHomeObject> results = GetBulk(iSystemCom, null, filter, false);

            AlertPhoneHomeObject result = null;
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Builds one instance per XmlNodeList from GetBulkInternal, in the same order. A null
        /// attribute list or filter is passed through unchanged.
        /// </summary>
        public static List<AlertPhoneHomeObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom,
                                                 string[] iAttributes,
                                                 Dictionary<string, string> iFilter,
                                                 bool iDoAsync)
        {
            List<AlertPhoneHomeObject> list = new List<AlertPhoneHomeObject>();
            List<XmlNodeList> bulkList = GetBulkInternal(iSystemCom,
                                                          iAttributes,
                                                          iFilter,
                                                          iDoAsync,
                                                          OBJECT_TYPE,
                                                          OBJECT_SUBTYPE,
                                                          OBJECT_XML_KEY);

            foreach (XmlNodeList node in bulkList)
            {
                list.Add(new AlertPhoneHomeObject(node));
            }

            return list;
        }

        /// <summary>
        /// Only short overload that lets the caller choose iDoAsync; the other short forms pass
        /// false.
        /// </summary>
        public static List<AlertPhoneHomeObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<AlertPhoneHomeObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<AlertPhoneHomeObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<AlertPhoneHomeObject> GetBulk(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public bool DeleteObject(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Uses the parameterless GetBulk, so the fetch is synchronous with no filter. The
        /// non-short-circuit &amp;= keeps deleting after a failure, so the result is false if any
        /// single delete failed and true for an empty list.
        /// </summary>
        public static bool DeleteAll(StorageCenterAPI.StorageCenter iSystemCom)
        {
            bool retVal = true;
            List<AlertPhoneHomeObject> objs = GetBulk(iSystemCom);
            if (objs == null)
            {
                Logger.WriteError("Error getting alert phone home objects from system");
                return false;
            }
            foreach (AlertPhoneHomeObject o in objs)
            {
                retVal &= o.DeleteObject(iSystemCom);
            }
            return retVal;
        }

        /// <summary>
        /// Unlike the static DeleteAll, which issues one DeleteObject per record, this sends a
        /// single RunMethod call named DeleteAll on this instance and returns its result. The
        /// caller therefore needs an existing instance, for example from Get or GetBulk.
        /// </summary>
        public bool DeleteAllMethod(StorageCenterAPI.StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_DeleteAll);
        }

        #region Properties

        #region Attribute Properties

        public int Category
        {
            get { return GetAttributeInt(ATTRIBUTE_Category); }
            set { SetAttributeInt(ATTRIBUTE_Category, value); }
        }
        public uint ControllerID
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerID); }
            set { SetAttributeUInt(ATTRIBUTE_ControllerID, value); }
        }
        public uint ControllerIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerIndex); }
        }
        /// <summary>
        /// Read and written as uint, unlike the signed properties around it.
        /// </summary>
        public uint Correlate
        {
            get { return GetAttributeUInt(ATTRIBUTE_Correlate); }
            set { SetAttributeUInt(ATTRIBUTE_Correlate, value); }
        }
        public int EventType
        {
            get { return GetAttributeInt(ATTRIBUTE_EventType); }
            set { SetAttributeInt(ATTRIBUTE_EventType, value); }
        }
        public int EventGroup
        {
            get { return GetAttributeInt(ATTRIBUTE_EventGroup); }
            set { SetAttributeInt(ATTRIBUTE_EventGroup, value); }
        }
        public int Index
        {
            get { return GetAttributeInt(ATTRIBUTE_Index); }
        }
        public string Message
        {
            get { return GetAttributeString(ATTRIBUTE_Message); }
            set { SetAttributeString(ATTRIBUTE_Message, value); }
        }
        public int Severity
        {
            get { return GetAttributeInt(ATTRIBUTE_Severity); }
            set { SetAttributeInt(ATTRIBUTE_Severity, value); }
        }
        #endregion

        #endregion
    }
}
