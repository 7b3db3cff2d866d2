/*
 * Wraps one IPC path record, exposing its configuration and the attributes named for heartbeat,
 * message and segment counts. Every property is read-only. Queries go through GetBulk with type
 * IPCPATH and no subtype. GetBulkInternal returns one XmlNodeList per record, and the private
 * constructor wraps each one. A path is identified by four key attributes, Source, Destination,
 * Type and Inst, and Get filters on all four to fetch a single one.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
    public class IPCConfigPathObject : GalnorenObject
    {
        protected static readonly string OBJECT_TYPE = "IPCPATH";
        /// <summary>
        /// There is no subtype: null is what GetObjectSubtype returns and what GetBulk passes on to
        /// GetBulkInternal.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "IPCPATH";

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_ConnState = "ConnState";
        public static readonly string ATTRIBUTE_Destination = "Destination";
        public static readonly string ATTRIBUTE_DevType = "DevType";
        public static readonly string ATTRIBUTE_HbMaxCnt = "HbMaxCnt";
        public static readonly string ATTRIBUTE_HbMissing = "HbMissing";
        public static readonly string ATTRIBUTE_HbPeriod = "HbPeriod";
        public static readonly string ATTRIBUTE_HbRecv = "HbRecv";
        public static readonly string ATTRIBUTE_HbSent = "HbSent";
        public static readonly string ATTRIBUTE_Inst = "Inst";
        public static readonly string ATTRIBUTE_MsgRecv = "MsgRecv";
        public static readonly string ATTRIBUTE_MsgSent = "MsgSent";
        public static readonly string ATTRIBUTE_OpState = "OpState";
        public static readonly string ATTRIBUTE_SegMsgRecv = "SegMsgRecv";
        public static readonly string ATTRIBUTE_SegMsgSent = "SegMsgSent";
        public static readonly string ATTRIBUTE_SegRecv = "SegRecv";
        public static readonly string ATTRIBUTE_SegSent = "SegSent";
        public static readonly string ATTRIBUTE_Source = "Source";
        public static readonly string ATTRIBUTE_Type = "Type";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The order Source, Destination, Type, Inst matches the order in which Get adds its filter
        /// entries. The capacity of 4 equals the count.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(4);
            keys.Add(ATTRIBUTE_Source);
            keys.Add(ATTRIBUTE_Destination);
            keys.Add(ATTRIBUTE_Type);
            keys.Add(ATTRIBUTE_Inst);
            return keys;
        }

        private IPCConfigPathObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// iInstance goes into the Inst attribute. Get filters on all four key values, returns null
        /// with no match and returns only the first record when several come back.
        /// </summary>
        public static IPCConfigPathObject Get(StorageCenter iSystemCom, uint iSource, uint iDestination, uint iType, uint iInstance)
        {
            // For example, Get(sc, 1, 2, 0, 3) sends Source "1", Destination "2", Type "0" and
            // Inst "3".
            Dictionary<string, string> filter = new Dictionary<string, string>(4);
            filter.Add(ATTRIBUTE_Source, Convert.ToString(iSource));
            filter.Add(ATTRIBUTE_Destination, Convert.ToString(iDestination));
            filter.Add(ATTRIBUTE_Type, Convert.ToString(iType));
            filter.Add(ATTRIBUTE_Inst, Convert.ToString(iInstance));

            List<IPCConfigPathObject> results = GetBulk(iSystemCom, null, filter, false);

            IPCConfigPathObject obj = null;
            if (results != null && results.Count > 0)
            {
                obj = results[0];
            }

            return obj;
        }

        /// <summary>
        /// Get and the shorter overloads forward to this core query. It returns a new list, which
        /// is empty when no node lists come back.
        /// </summary>
        public static List<IPCConfigPathObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<IPCConfigPathObject> objList = new List<IPCConfigPathObject>();
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // One object is made per XmlNodeList, kept in the order GetBulkInternal returned them.
            foreach (XmlNodeList childObjNode in nodesList)
            {
                objList.Add(new IPCConfigPathObject(childObjNode));
            }
            return objList;
        }

        /// <summary>
        /// Only this overload and the full one let the caller choose async; the others pass false.
        /// </summary>
        public static List<IPCConfigPathObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<IPCConfigPathObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<IPCConfigPathObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<IPCConfigPathObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Enum-typed properties cast the stored unsigned number directly, so a value with no named
        /// member is kept as that number rather than rejected.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus);
            }
        }

        /// <summary>
        /// ConnState is read as text, unlike OpState, which is cast to IPCOperState.
        /// </summary>
        public string ConnectionState
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ConnState);
            }
        }

        public uint Destination
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Destination);
            }
        }

        public IPCDeviceType DeviceType
        {
            get
            {
                return (IPCDeviceType)GetAttributeUInt(ATTRIBUTE_DevType);
            }
        }

        /// <summary>
        /// The property names spell out the attribute abbreviations. Hb attributes map to the
        /// Heartbeat properties, Msg to Messages, SegMsg to SegmentedMessages and Seg to Segments.
        /// </summary>
        public uint HeartbeatMaxCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_HbMaxCnt);
            }
        }

        public uint HeartbeatMissing
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_HbMissing);
            }
        }

        public uint HeartbeatPeriod
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_HbPeriod);
            }
        }

        public uint HeartbeatReceive
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_HbRecv);
            }
        }

        public uint HeartbeatSent
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_HbSent);
            }
        }

        /// <summary>
        /// Instance is the property for the key attribute Inst.
        /// </summary>
        public uint Instance
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Inst);
            }
        }

        public uint MessagesReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MsgRecv);
            }
        }

        public uint MessagesSent
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MsgSent);
            }
        }

        public IPCOperState OperState
        {
            get
            {
                return (IPCOperState)GetAttributeUInt(ATTRIBUTE_OpState);
            }
        }

        public uint SegmentedMessagesReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SegMsgRecv);
            }
        }

        public uint SegmentedMessagesSent
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SegMsgSent);
            }
        }

        public uint SegmentsReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SegRecv);
            }
        }

        public uint SegmentsSent
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SegSent);
            }
        }

        public uint Source
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Source);
            }
        }

        /// <summary>
        /// Type is the raw key number. It is distinct from DeviceType, which reads DevType and
        /// casts it to IPCDeviceType.
        /// </summary>
        public uint Type
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Type);
            }
        }
    }
}
