/*
 * Wraps a storage-system object of type HYPERVOLUME in a typed class built on the XML node lists
 * used by the GalnorenObject base. The static Get, GetBulk and GetBulkRegEx calls pass the type
 * constants and any attribute or filter list to the base query helpers. Each returned XmlNodeList
 * chunk is then wrapped in a new instance through the private constructor, so instances come only
 * from those queries or from Create. Properties read or write single named attributes through the
 * base typed accessors, keyed by the ATTRIBUTE_ constants. MarkForDelete changes a property and
 * then calls ModifyObject, while the METHOD_ names are sent as actions through RunMethod.
 */
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;
using StorageCenterAPI.CMM;
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Volume
{
    /// <summary>
    /// Uses the GalnorenObject helpers for queries, modify, delete and actions. This class adds
    /// only its type constants, typed accessors and thin wrappers around those helpers.
    /// </summary>
    public class HyperVolumeObject : GalnorenObject
    {
        #region Constants
        /// <summary>
        /// Object type name passed to GetBulkInternal, GetBulkInternalRegEx and
        /// CompObjectFactory.CreateObject, and returned by GetObjectType, so every request names
        /// the same type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "HYPERVOLUME";
        /// <summary>
        /// The null subtype is passed unchanged to the query helpers and CreateObject, and is
        /// returned by GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// Element name used to pick this object's nodes out of an XML reply. Both bulk query
        /// helpers and the Create result lookup use it, so it must match the element the reply
        /// carries.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "HyperVolume";
        #endregion

        // Methods copied from GalnorenObject
        # region Methods copied from GalnorenObject
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a one-element list holding Index. Get filters on the same attribute when it
        /// looks up a single object, so the two stay consistent.
        /// </summary>
        protected override List<string> GetKeyAttributes()

        {
            List<string> keyList = new List<string>(1);
            keyList.Add(ATTRIBUTE_Index);

            return keyList;
        }
        #endregion

        #region Attributes (Common)
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
        public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_BecomePrimary = "BecomePrimary";
        public static readonly string ATTRIBUTE_CmdErrors = "CmdErrors";
        public static readonly string ATTRIBUTE_CMSPriority = "CMSPriority";
        public static readonly string ATTRIBUTE_CMSType = "CMSType";
        public static readonly string ATTRIBUTE_CopyHistory = "CopyHistory";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_CreateSystem = "CreateSystem";
        public static readonly string ATTRIBUTE_CycleTime = "CycleTime";
        public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
        public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
        public static readonly string ATTRIBUTE_ExtFolderId = "ExtFolderId";
        public static readonly string ATTRIBUTE_ExtFolderNam = "ExtFolderNam";
        public static readonly string ATTRIBUTE_ForcedSwap = "ForcedSwap";
        public static readonly string ATTRIBUTE_FractureAlert = "FractureAlert";
        /// <summary>
        /// Index is the only key attribute named by GetKeyAttributes and the filter attribute Get
        /// uses.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_MaintainActivePitc = "MaintainActivePitc";
        public static readonly string ATTRIBUTE_MapTransportPreferred = "MapTransportPreferred";
        public static readonly string ATTRIBUTE_MinBlksForSwapRole = "MinBlksForSwapRole";
        public static readonly string ATTRIBUTE_MiscCmds = "MiscCmds";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_OutStIOs = "OutStIOs";
        public static readonly string ATTRIBUTE_PeerState = "PeerState";
        public static readonly string ATTRIBUTE_PeerSystemId = "PeerSystemId";
        public static readonly string ATTRIBUTE_PeerVolumeId = "PeerVolumeId";
        public static readonly string ATTRIBUTE_PrimaryPruned = "PrimaryPruned";
        public static readonly string ATTRIBUTE_PrimarySystem = "PrimarySystem";
        public static readonly string ATTRIBUTE_PrimQOS = "PrimQOS";
        public static readonly string ATTRIBUTE_PrimReplType = "PrimReplType";
        public static readonly string ATTRIBUTE_PrimSyncQOS = "PrimSyncQOS";
        public static readonly string ATTRIBUTE_RCacheEnable = "RCacheEnable";
        public static readonly string ATTRIBUTE_RCacRAEnable = "RCacRAEnable";
        public static readonly string ATTRIBUTE_ReadBlocks = "ReadBlocks";
        public static readonly string ATTRIBUTE_ReadIOs = "ReadIOs";
        public static readonly string ATTRIBUTE_RemoteDiskId = "RemoteDiskId";
        public static readonly string ATTRIBUTE_RemoteRdBlks = "RemoteRdBlks";
        public static readonly string ATTRIBUTE_RemoteReadIOs = "RemoteReadIOs";
        public static readonly string ATTRIBUTE_RemoteWrtBlks = "RemoteWrtBlks";
        public static readonly string ATTRIBUTE_RemoteWrtIOs = "RemoteWrtIOs";
        public static readonly string ATTRIBUTE_ReplDevType = "ReplDevType";
        public static readonly string ATTRIBUTE_SavedVPDDeviceId = "SavedVPDDeviceId";
        public static readonly string ATTRIBUTE_SavedVPDSystemId = "SavedVPDSystemId";
        public static readonly string ATTRIBUTE_SeconError = "SeconError";
        public static readonly string ATTRIBUTE_SeconQOS = "SeconQOS";
        public static readonly string ATTRIBUTE_SeconRdBlks = "SeconRdBlks";
        public static readonly string ATTRIBUTE_SeconReadIOs = "SeconReadIOs";
        public static readonly string ATTRIBUTE_SeconUsagePerc = "SeconUsagePerc";
        public static readonly string ATTRIBUTE_SeconWrtBlks = "SeconWrtBlks";
        public static readonly string ATTRIBUTE_SeconWrtIOs = "SeconWrtIOs";
        public static readonly string ATTRIBUTE_SnapshotType = "SnapshotType";
        public static readonly string ATTRIBUTE_SubsystemId = "SubsystemId";
        public static readonly string ATTRIBUTE_SwapRoleAlert = "SwapRoleAlert";
        public static readonly string ATTRIBUTE_SwapRoleOperState = "SwapRoleOperState";
        public static readonly string ATTRIBUTE_SwapRoleState = "SwapRoleState";
        /// <summary>
        /// VolumeId is the filter attribute for GetByVolumeId and one of the attributes Create
        /// sends.
        /// </summary>
        public static readonly string ATTRIBUTE_VolumeId = "VolumeId";
        public static readonly string ATTRIBUTE_VolumeUsage = "VolumeUsage";
        public static readonly string ATTRIBUTE_WCacheEnable = "WCacheEnable";
        public static readonly string ATTRIBUTE_WriteBlocks = "WriteBlocks";
        public static readonly string ATTRIBUTE_WriteIOs = "WriteIOs";
        #endregion

        #region Methods (Common)
        // Constructors
        #region Constructors
        private HyperVolumeObject(XmlNodeList iNodes) : base(iNodes)
        {
        }
        #endregion

        // Standard Object GETs
        #region Standard Get Methods
        // Find a single unique object based on Key Attributes
        public static HyperVolumeObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // Setup filter
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // Filter values are strings, so the uint is written as decimal text; an index of 7
            // becomes the filter value "7".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // Actually run
            List<HyperVolumeObject> result = GetBulk(iSystemCom, null, filter);
            HyperVolumeObject returnObj = null;
            // GetBulk returns an empty list rather than null when nothing comes back, so returnObj
            // stays null then. When several objects match, only the first one is returned.
            if (result != null && result.Count > 0)
            {
                returnObj = result[0];
            }

            return returnObj;
        }

        // Gets a bulk selection of the object
        public static List<HyperVolumeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // The list is created before the query runs, so this method returns an empty list,
            // never null, even when the query yields nothing.
            List<HyperVolumeObject> objList = new List<HyperVolumeObject>();
            // The base helper runs the query for this type, forwarding iDoAsync unchanged. It
            // returns a list of node chunks, and each chunk becomes one object below.
            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                    OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // A null reply is only logged at verbose level; nothing is thrown, and the caller gets
            // the same empty list as for a query with no matches.
            if (nodeList == null)
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            else
            {
                // Each chunk goes to the private constructor in reply order, so the result keeps
                // the order the query produced.
                foreach (XmlNodeList nodeChunk in nodeList)
                {
                    objList.Add(new HyperVolumeObject(nodeChunk));
                }
            }

            return objList;
        }

        /// <summary>
        /// The overloads from here down fill missing arguments: null for attributes or filter, and
        /// false for iDoAsync. They then call the four-argument GetBulk.
        /// </summary>
        public static List<HyperVolumeObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<HyperVolumeObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<HyperVolumeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        public static List<HyperVolumeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<HyperVolumeObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Follows the same flow as GetBulk, but hands a list of XMLFilter entries to
        /// GetBulkInternalRegEx. Here attributes are always null and the call is always
        /// synchronous.
        /// </summary>
        public static List<HyperVolumeObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<HyperVolumeObject> objList = new List<HyperVolumeObject>();
            List<XmlNodeList> nodeList = GetBulkInternalRegEx(iSystemCom, null, iFilter, false,
                    OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Actually run
            foreach (XmlNodeList nodeChunk in nodeList)
            {
                objList.Add(new HyperVolumeObject(nodeChunk));
            }

            return objList;
        }
        #endregion

        //Volume Specific GETs
        #region Volume Specific GETs
        public static HyperVolumeObject GetByVolumeId(StorageCenter iSystemObj, int volumeId)
        {
            // Filters on VolumeId with the int written as decimal text; for example, a volumeId of
            // 12 is sent as "12".
            Dictionary<string, string> filter = new Dictionary<string, string>();
            filter.Add(ATTRIBUTE_VolumeId, Convert.ToString(volumeId));
            List<HyperVolumeObject> answerObj = GetBulk(iSystemObj, null, filter);

            // Only the first match is returned, so any further objects sharing this VolumeId are
            // ignored. No match gives null.
            if (answerObj != null && answerObj.Count > 0)
            {
                return answerObj[0];
            }

            return null;
        }
        #endregion

        // Standard Modify Methods
        #region Standard Modify Methods
        public bool DeleteObject(StorageCenter iSystemObj)
        {
            // Returns the base delete helper's success flag unchanged.
            return DeleteObjectGeneric(iSystemObj);
        }

        public bool MarkForDelete(StorageCenter iSystemObj)
        {
            // The status is set on this object before ModifyObject is called. Calling ModifyObject
            // first would run it while the old status is still in place.
            AdminStatus = StorageCenterAPI.AdminStatus.MarkedForDelete;
            return ModifyObject(iSystemObj);
        }
        #endregion
        #endregion

        #region Attributes (Object Specific)
        /// <summary>
        /// ActivateEnd and the other activate and deactivate times are exposed as raw strings; no
        /// date parsing happens in this class.
        /// </summary>
        public string ActivateEnd
        {
            get { return GetAttributeString(ATTRIBUTE_ActivateEnd); }
        }

        public string ActivateStart
        {
            get { return GetAttributeString(ATTRIBUTE_ActivateStart); }
        }

        public uint ActivateState
        {
            get { return GetAttributeUInt(ATTRIBUTE_ActivateState); }
        }
        
        /// <summary>
        /// Stored as an int and cast to AdminStatus. C# accepts any int in that cast, so a value
        /// the enum does not define comes back as an unnamed AdminStatus value rather than an
        /// error.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
            set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
        }

        /// <summary>
        /// BecomePrimary is the attribute Create fills from its becomeLeaderRole argument.
        /// </summary>
        public uint BecomePrimary
        {
            get { return GetAttributeUInt(ATTRIBUTE_BecomePrimary); }
            set { SetAttributeUInt(ATTRIBUTE_BecomePrimary, value); }
        }

        public uint CmdErrors
        {
            get { return GetAttributeUInt(ATTRIBUTE_CmdErrors); }
        }

        public uint CMSPriority
        {
            get { return GetAttributeUInt(ATTRIBUTE_CMSPriority); }
            set { SetAttributeUInt(ATTRIBUTE_CMSPriority, value); }
        }

        /// <summary>
        /// CMSType goes through the int accessors in both directions, so the getter and setter keep
        /// the same integer form of CMMType.
        /// </summary>
        public CMMType CMSType
        {
            get { return (CMMType)GetAttributeInt(ATTRIBUTE_CMSType); }
            set { SetAttributeInt(ATTRIBUTE_CMSType, (int)value); }
        }

        public uint CopyHistory
        {
            get { return GetAttributeUInt(ATTRIBUTE_CopyHistory); }
            set { SetAttributeUInt(ATTRIBUTE_CopyHistory, value); }
        }

        public uint CountValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }

        public uint CreateSystem
        {
            get { return GetAttributeUInt(ATTRIBUTE_CreateSystem); }
            set { SetAttributeUInt(ATTRIBUTE_CreateSystem, value); }
        }

        public uint CycleTime
        {
            get { return GetAttributeUInt(ATTRIBUTE_CycleTime); }
        }

        public string DeactivateEnd
        {
            get { return GetAttributeString(ATTRIBUTE_DeactivateEnd); }
        }

        public string DeactivateStart
        {
            get { return GetAttributeString(ATTRIBUTE_DeactivateStart); }
        }

        public uint ExtFolderId
        {
            get { return GetAttributeUInt(ATTRIBUTE_ExtFolderId); }
            set { SetAttributeUInt(ATTRIBUTE_ExtFolderId, value); }
        }

        public string ExtFolderNam
        {
            get { return GetAttributeString(ATTRIBUTE_ExtFolderNam); }
            set { SetAttributeString(ATTRIBUTE_ExtFolderNam, value); }
        }

        /// <summary>
        /// The getter and setter pass the same 1 and 0 pair, which must stay matched for a written
        /// value to read back the same. The getter's last argument is false.
        /// </summary>
        public bool ForcedSwap
        {
            get { return GetAttributeBool(ATTRIBUTE_ForcedSwap, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_ForcedSwap, value, 1, 0); }
        }

        public string FractureAlert
        {
            get { return GetAttributeString(ATTRIBUTE_FractureAlert); }
        }

        /// <summary>
        /// Index is read-only in this class even though it is the only key attribute; Get looks
        /// objects up by it.
        /// </summary>
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public uint MaintainActivePitc
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaintainActivePitc); }
            set { SetAttributeUInt(ATTRIBUTE_MaintainActivePitc, value); }
        }

        /// <summary>
        /// Unlike AdminStatus, this enum goes through the uint accessors. Create sends it only when
        /// its int value is above zero.
        /// </summary>
        public ProtocolTransportType MapTransportPreferred
        {
            get { return (ProtocolTransportType)GetAttributeUInt(ATTRIBUTE_MapTransportPreferred); }
            set { SetAttributeUInt(ATTRIBUTE_MapTransportPreferred, (uint)value); }
        }

        /// <summary>
        /// MinBlksForSwapRole is the attribute Create fills from its minBlocks argument.
        /// </summary>
        public uint MinBlksForSwapRole
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinBlksForSwapRole); }
            set { SetAttributeUInt(ATTRIBUTE_MinBlksForSwapRole, value); }
        }

        /// <summary>
        /// MiscCmds is a 64-bit value read through GetAttributeULong and has no setter.
        /// </summary>
        public ulong MiscCmds
        {
            get { return GetAttributeULong(ATTRIBUTE_MiscCmds); }
        }

        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        public OperStatus OperStatus
        {
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }

        public uint OutStIOs
        {
            get { return GetAttributeUInt(ATTRIBUTE_OutStIOs); }
            set { SetAttributeUInt(ATTRIBUTE_OutStIOs, value); }
        }

        /// <summary>
        /// PeerState uses the uint accessors with an enum cast, like MapTransportPreferred.
        /// </summary>
        public PeerState PeerState
        {
            get { return (PeerState)GetAttributeUInt(ATTRIBUTE_PeerState); }
            set { SetAttributeUInt(ATTRIBUTE_PeerState, (uint)value); }
        }

        public uint PeerSystemId
        {
            get { return GetAttributeUInt(ATTRIBUTE_PeerSystemId); }
            set { SetAttributeUInt(ATTRIBUTE_PeerSystemId, value); }
        }

        public uint PeerVolumeId
        {
            get { return GetAttributeUInt(ATTRIBUTE_PeerVolumeId); }
            set { SetAttributeUInt(ATTRIBUTE_PeerVolumeId, value); }
        }

        /// <summary>
        /// Uses the same 1 and 0 pair as ForcedSwap for both reading and writing.
        /// </summary>
        public bool PrimaryPruned
        {
            get { return GetAttributeBool(ATTRIBUTE_PrimaryPruned, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_PrimaryPruned, value, 1, 0); }
        }

        public uint PrimarySystem
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrimarySystem); }
            set { SetAttributeUInt(ATTRIBUTE_PrimarySystem, value); }
        }

        public uint PrimQOS
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrimQOS); }
            set { SetAttributeUInt(ATTRIBUTE_PrimQOS, value); }
        }

        public uint PrimReplType
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrimReplType); }
            set { SetAttributeUInt(ATTRIBUTE_PrimReplType, value); }
        }

        public uint PrimSyncQOS
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrimSyncQOS); }
            set { SetAttributeUInt(ATTRIBUTE_PrimSyncQOS, value); }
        }

        /// <summary>
        /// Both read-cache switches reuse the AdminStatus enum as their value type and are stored
        /// as int, like AdminStatus itself.
        /// </summary>
        public AdminStatus RCacheEnable
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_RCacheEnable); }
            set { SetAttributeInt(ATTRIBUTE_RCacheEnable, (int)value); }
        }

        public AdminStatus RCacRAEnable
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_RCacRAEnable); }
            set { SetAttributeInt(ATTRIBUTE_RCacRAEnable, (int)value); }
        }

        /// <summary>
        /// This and the other block and IO counters use the ulong accessors and have no setters, so
        /// this class can only read them.
        /// </summary>
        public ulong ReadBlocks
        {
            get { return GetAttributeULong(ATTRIBUTE_ReadBlocks); }
        }

        public ulong ReadIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_ReadIOs); }
        }

        public uint RemoteDiskId
        {
            get { return GetAttributeUInt(ATTRIBUTE_RemoteDiskId); }
            set { SetAttributeUInt(ATTRIBUTE_RemoteDiskId, value); }
        }

        public ulong RemoteRdBlks
        {
            get { return GetAttributeULong(ATTRIBUTE_RemoteRdBlks); }
        }

        public ulong RemoteReadIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_RemoteReadIOs); }
        }

        public ulong RemoteWrtBlks
        {
            get { return GetAttributeULong(ATTRIBUTE_RemoteWrtBlks); }
        }

        public ulong RemoteWrtIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_RemoteWrtIOs); }
        }

        public uint ReplDevType
        {
            get { return GetAttributeUInt(ATTRIBUTE_ReplDevType); }
            set { SetAttributeUInt(ATTRIBUTE_ReplDevType, value); }
        }

        public uint SavedVPDDeviceId
        {
            get { return GetAttributeUInt(ATTRIBUTE_SavedVPDDeviceId); }
            set { SetAttributeUInt(ATTRIBUTE_SavedVPDDeviceId, value); }
        }

        public uint SavedVPDSystemId
        {
            get { return GetAttributeUInt(ATTRIBUTE_SavedVPDSystemId); }
            set { SetAttributeUInt(ATTRIBUTE_SavedVPDSystemId, value); }
        }

        public uint SeconError
        {
            get { return GetAttributeUInt(ATTRIBUTE_SeconError); }
        }

        /// <summary>
        /// SeconQOS is the attribute Create fills from its destQoS argument.
        /// </summary>
        public uint SeconQOS
        {
            get { return GetAttributeUInt(ATTRIBUTE_SeconQOS); }
            set { SetAttributeUInt(ATTRIBUTE_SeconQOS, value); }
        }

        public ulong SeconRdBlks
        {
            get { return GetAttributeULong(ATTRIBUTE_SeconRdBlks); }
        }

        public ulong SeconReadIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_SeconReadIOs); }
        }

        /// <summary>
        /// SeconUsagePerc is the attribute Create fills from its minPercent argument.
        /// </summary>
        public uint SeconUsagePerc
        {
            get { return GetAttributeUInt(ATTRIBUTE_SeconUsagePerc); }
            set { SetAttributeUInt(ATTRIBUTE_SeconUsagePerc, value); }
        }

        public ulong SeconWrtBlks
        {
            get { return GetAttributeULong(ATTRIBUTE_SeconWrtBlks); }
        }

        public ulong SeconWrtIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_SeconWrtIOs); }
        }

        public uint SnapshotType
        {
            get { return GetAttributeUInt(ATTRIBUTE_SnapshotType); }
            set { SetAttributeUInt(ATTRIBUTE_SnapshotType, value); }
        }

        public uint SubsystemId
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubsystemId); }
            set { SetAttributeUInt(ATTRIBUTE_SubsystemId, value); }
        }

        public string SwapRoleAlert
        {
            get { return GetAttributeString(ATTRIBUTE_SwapRoleAlert); }
        }

        public uint SwapRoleOperState
        {
            get { return GetAttributeUInt(ATTRIBUTE_SwapRoleOperState); }
            set { SetAttributeUInt(ATTRIBUTE_SwapRoleOperState, value); }
        }

        public uint SwapRoleState
        {
            get { return GetAttributeUInt(ATTRIBUTE_SwapRoleState); }
            set { SetAttributeUInt(ATTRIBUTE_SwapRoleState, value); }
        }

        public uint VolumeId
        {
            get { return GetAttributeUInt(ATTRIBUTE_VolumeId); }
            set { SetAttributeUInt(ATTRIBUTE_VolumeId, value); }
        }

        public uint VolumeUsage
        {
            get { return GetAttributeUInt(ATTRIBUTE_VolumeUsage); }
            set { SetAttributeUInt(ATTRIBUTE_VolumeUsage, value); }
        }

        /// <summary>
        /// The write-cache switch follows the same int-backed AdminStatus pattern as RCacheEnable.
        /// </summary>
        public AdminStatus WCacheEnable
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_WCacheEnable); }
            set { SetAttributeInt(ATTRIBUTE_WCacheEnable, (int)value); }
        }

        public ulong WriteBlocks
        {
            get { return GetAttributeULong(ATTRIBUTE_WriteBlocks); }
        }

        public ulong WriteIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_WriteIOs); }
        }
        #endregion

        #region Creation Factory

        /// <summary>
        /// Sends a create request and returns the new object built from the reply, or null. Each
        /// Int32 argument is written as decimal text under its attribute: volumeId to VolumeId,
        /// peersystemId to PeerSystemId, destQoS to SeconQOS, becomeLeaderRole to BecomePrimary,
        /// minBlocks to MinBlksForSwapRole and minPercent to SeconUsagePerc. The name goes to Name
        /// as given.
        /// </summary>
        public static HyperVolumeObject Create(StorageCenter iSystemObj,
            string name,
            Int32 volumeId,
            Int32 peersystemId,
            Int32 destQoS,
            ProtocolTransportType transport,
            Int32 becomeLeaderRole,
            Int32 minBlocks,
            Int32 minPercent)
        {
            // Dictionary.Add throws on a repeated key. Every key added below is distinct, and
            // adding one of them a second time would throw.
            Dictionary<string, string> attrs = new Dictionary<string, string>();
            attrs.Add(ATTRIBUTE_Name, name);
            attrs.Add(ATTRIBUTE_VolumeId, Convert.ToString(volumeId));
            attrs.Add(ATTRIBUTE_PeerSystemId, Convert.ToString(peersystemId));
            attrs.Add(ATTRIBUTE_SeconQOS, Convert.ToString(destQoS));
            attrs.Add(ATTRIBUTE_BecomePrimary, Convert.ToString(becomeLeaderRole));
            attrs.Add(ATTRIBUTE_MinBlksForSwapRole, Convert.ToString(minBlocks));
            attrs.Add(ATTRIBUTE_SeconUsagePerc, Convert.ToString(minPercent));

            // The transport preference is sent only for values above zero. A transport of 0, or
            // any negative int, leaves MapTransportPreferred out of the request, while a value of
            // 2 is sent as "2".
            if ((int)transport > 0)
                attrs.Add(ATTRIBUTE_MapTransportPreferred, Convert.ToString((int)transport));

            // The factory receives the type, the null subtype and the attribute dictionary. It
            // returns an XMLResult whose ErrorCode is checked next.
            XMLResult result = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, attrs);
            HyperVolumeObject returnObj = null;
            // A null result or any nonzero ErrorCode gives null here, with no logging or
            // exception, so callers must check the return value.
            if (result != null && result.ErrorCode == 0)
            {
                // The reply's nodes under the HyperVolume key come back as chunks. Only the first
                // chunk is wrapped, and a null or empty list leaves the result null.
                List<XmlNodeList> nodeList = result.GetChildNodes(OBJECT_XML_KEY);

                if (nodeList != null && nodeList.Count > 0)
                {
                    returnObj = new HyperVolumeObject(nodeList[0]);
                }
            }

            return returnObj;
        }
        #endregion

        #region Methods (Volume)

        /// <summary>
        /// Action names passed unchanged to RunMethod by the wrappers below, one name per wrapper.
        /// </summary>
        public static readonly string METHOD_ForceSwap = "ForceSwap";
        public static readonly string METHOD_Plumb = "Plumb";
        public static readonly string METHOD_PrunePrimary = "PrunePrimary";
        public static readonly string METHOD_PruneSecondary = "PruneSecondary";
        public static readonly string METHOD_SwapRole = "SwapRole";
        public static readonly string METHOD_TermSwapRole = "TermSwapRole";

        /// <summary>
        /// Each action wrapper passes the system handle and its action name to RunMethod and
        /// returns that bool unchanged.
        /// </summary>
        public bool ForceSwap(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_ForceSwap);
        }

        public bool Plumb(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Plumb);
        }

        public bool PrunePrimary(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_PrunePrimary);
        }

        public bool PruneSecondary(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_PruneSecondary);
        }

        public bool SwapRole(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_SwapRole);
        }

        public bool TermSwapRole(StorageCenter iSystemCom)
        {
            // Like the other wrappers, TermSwapRole does not check SwapRoleState or any other
            // attribute before sending the action.
            return RunMethod(iSystemCom, METHOD_TermSwapRole);
        }
        #endregion

    }
}
