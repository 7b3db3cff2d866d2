/*
 * Wraps one local IPC SCSI device record, keyed by a single Index. GetBulk queries type IPC with
 * subtype IPCSCSIDevice and wraps each returned XmlNodeList in a new instance. Get filters on one
 * index and keeps the first match, or returns null. AdminStatus is the only attribute that can be
 * written; Index and OperStatus are read-only.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
    public class IPCLocalDeviceObject : GalnorenObject
    {
        /// <summary>
        /// The remote device class uses the same IPC type, so only the subtype and XML key tell the
        /// two apart.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "IPC";
        protected static readonly string OBJECT_SUBTYPE = "IPCSCSIDevice";
        protected static readonly string OBJECT_XML_KEY = "IPCSCSIDevice";

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Index alone is the key, matching the single entry Get puts in its filter.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(1);
            keys.Add(ATTRIBUTE_Index);
            return keys;
        }

        private IPCLocalDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Index 7 becomes the filter entry Index "7". Null comes back when the query returns no
        /// records, and only the first record is kept when there are several.
        /// </summary>
        public static IPCLocalDeviceObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<IPCLocalDeviceObject> results = GetBulk(iSystemCom, null, filter, false);

            IPCLocalDeviceObject obj = null;
            if (results != null && results.Count > 0)
            {
                obj = results[0];
            }

            return obj;
        }

        /// <summary>
        /// Each XmlNodeList from GetBulkInternal becomes one object, in the returned order, inside
        /// a new list that stays empty if none come back.
        /// </summary>
        public static List<IPCLocalDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<IPCLocalDeviceObject> objList = new List<IPCLocalDeviceObject>();
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList childObjNode in nodesList)
            {
                objList.Add(new IPCLocalDeviceObject(childObjNode));
            }
            return objList;
        }

        /// <summary>
        /// Only this overload and the full one let the caller choose async; the others pass false.
        /// </summary>
        public static List<IPCLocalDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<IPCLocalDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<IPCLocalDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<IPCLocalDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public AdminStatus AdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus);
            }
            // The enum is cast to uint before storing, the reverse of the getter's cast.
            set
            {
                SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value);
            }
        }

        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// The cast has no range check, so unnamed numbers pass through as OperStatus values.
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {
                return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus);
            }
        }
    }
}
