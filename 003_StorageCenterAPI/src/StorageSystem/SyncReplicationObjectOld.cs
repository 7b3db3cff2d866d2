/*
 * Reads log entries (object type LOG, XML element logentry) from a StorageCenter. Each field is
 * exposed as text, except the controller, which is a number, and the timestamp, which is also
 * offered as a DateTime. GetBulk overloads pass attribute lists and filters to the inherited
 * GetBulkInternal and wrap each returned XmlNodeList in an instance. There is no single-record
 * Get, no create or delete, and no key attributes are declared.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.StorageSystem
{
    public class SyncReplicationObjectOld : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "LOG";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "logentry";

        /// <summary>
        /// These lower-case names are used as given, both as filter keys and as the names the
        /// property getters read.
        /// </summary>
        public static readonly string ATTRIBUTE_controller = "controller";
        public static readonly string ATTRIBUTE_timestmp = "timestmp";
        public static readonly string ATTRIBUTE_level = "level";
        public static readonly string ATTRIBUTE_subsys = "subsys";
        public static readonly string ATTRIBUTE_instance = "instance";
        public static readonly string ATTRIBUTE_funcname = "funcname";
        public static readonly string ATTRIBUTE_filename = "filename";
        public static readonly string ATTRIBUTE_fileline = "fileline";
        public static readonly string ATTRIBUTE_msgid = "msgid";
        public static readonly string ATTRIBUTE_message = "message";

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
            // The key list is empty because no identifying attribute is declared for log entries,
            // so this class offers no lookup by key.
            List<string> keyAttributes = new List<string>(0);

            return keyAttributes;
        }

        private SyncReplicationObjectOld(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        //Static methods
        public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<SyncReplicationObjectOld> tmpObjects = new List<SyncReplicationObjectOld>();
            // iDoSync is passed on unchanged as the fourth argument of GetBulkInternal. Each node
            // list becomes one entry, in the order returned.
            List<XmlNodeList> tmpObjectNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList tmpObjectNodeList in tmpObjectNodeLists)
            {
                tmpObjects.Add(new SyncReplicationObjectOld(tmpObjectNodeList));
            }

            return tmpObjects;
        }
        /// <summary>
        /// The overloads below fill the omitted attribute list or filter with null. The flag is
        /// false unless passed.
        /// </summary>
        public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }
        public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }


        //Public object methods
        public uint Controller
        {
            get { return GetAttributeUInt(ATTRIBUTE_controller); }
        }
        /// <summary>
        /// FileLine stays a string; nothing here converts it to a number.
        /// </summary>
        public string FileLine
        {
            get { return GetAttributeString(ATTRIBUTE_fileline); }
        }
        public string FileName
        {
            get { return GetAttributeString(ATTRIBUTE_filename); }
        }
        public string FunctionName
        {
            get { return GetAttributeString(ATTRIBUTE_funcname); }
        }
        public string Instance
        {
            get { return GetAttributeString(ATTRIBUTE_instance); }
        }
        public string Level
        {
            get { return GetAttributeString(ATTRIBUTE_level); }
        }
        public string Message
        {
            get { return GetAttributeString(ATTRIBUTE_message); }
        }
        public string MessageID
        {
            get { return GetAttributeString(ATTRIBUTE_msgid); }
        }
        public string Subsystem
        {
            get { return GetAttributeString(ATTRIBUTE_subsys); }
        }
        /// <summary>
        /// TimeStamp returns the raw text. TimeStampDate below converts the same attribute through
        /// the inherited TimestampToDate.
        /// </summary>
        public string TimeStamp
        {
            get { return GetAttributeString(ATTRIBUTE_timestmp); }
        }
        public DateTime TimeStampDate
        {
            get { return TimestampToDate(GetAttributeString(ATTRIBUTE_timestmp)); }
        }
    }
}
