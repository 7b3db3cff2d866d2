/*
 * Wraps one remote IPC SCSI device record. It is the counterpart of the local device class, under
 * the same IPC type but with subtype IPCSCSIRemDevice. Get filters on the single key attribute
 * Index and returns the first match, or null. GetBulk and its overloads wrap each returned
 * XmlNodeList in a new instance. AdminStatus, ControllerID and PathID have setters that store
 * unsigned values through SetAttributeUInt, while Index, OperStatus and SystemSN are read-only.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
    public class IPCRemoteDeviceObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "IPC";
        protected static readonly string OBJECT_SUBTYPE = "IPCSCSIRemDevice";
        protected static readonly string OBJECT_XML_KEY = "IPCSCSIRemDevice";

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_ControllerId = "ControllerId";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_PathId = "PathId";
        public static readonly string ATTRIBUTE_SystemSN = "SystemSN";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Index alone is the key, even though ControllerId, PathId and SystemSN are also stored on
        /// the record.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(1);
            keys.Add(ATTRIBUTE_Index);
            return keys;
        }

        private IPCRemoteDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// With no match the result is null; with several matches it is the first in the returned
        /// order.
        /// </summary>
        public static IPCRemoteDeviceObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // The index is sent as a decimal string, so Get(sc, 4) filters on Index "4".
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<IPCRemoteDeviceObject> results = GetBulk(iSystemCom, null, filter, false);

            IPCRemoteDeviceObject obj = null;
            if (results != null && results.Count > 0)
            {
                obj = results[0];
            }

            return obj;
        }

        /// <summary>
        /// This is the core query used by Get and the four shorter overloads. It returns a new
        /// list, which is empty when no node lists come back.
        /// </summary>
        public static List<IPCRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<IPCRemoteDeviceObject> objList = new List<IPCRemoteDeviceObject>();
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList childObjNode in nodesList)
            {
                objList.Add(new IPCRemoteDeviceObject(childObjNode));
            }
            return objList;
        }

        /// <summary>
        /// The async flag can be set only through this overload or the full one.
        /// </summary>
        public static List<IPCRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<IPCRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<IPCRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<IPCRemoteDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public AdminStatus AdminStatus
        {
            get
            {
                // The stored number is cast to AdminStatus without a range check, so values with
                // no named member pass through.
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                // The setter stores the enum as its underlying number, cast to uint.
                SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value);
            }
        }

        /// <summary>
        /// Properties ControllerID and PathID read the attributes ControllerId and PathId, and both
        /// can be written.
        /// </summary>
        public uint ControllerID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ControllerId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ControllerId, value);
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
        /// OperStatus is read-only here, while AdminStatus above can be set.
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {
                return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus);
            }
        }

        public uint PathID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PathId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PathId, value);
            }
        }

        /// <summary>
        /// SystemSN is read as an unsigned number and has no setter.
        /// </summary>
        public uint SystemSN
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SystemSN);
            }
        }
    }
}
