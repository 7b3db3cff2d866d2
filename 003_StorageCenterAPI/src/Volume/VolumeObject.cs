/*
 * Wraps one volume record from a storage system's XML API. Static query methods fetch volume
 * records as XML node lists through the inherited bulk-query helpers and wrap each list in a
 * VolumeObject. Create builds an option dictionary and asks CompObjectFactory to create the
 * volume, and instance methods run named server methods on an existing volume. Attribute and
 * method names are kept as string constants, so filters, option dictionaries and property
 * accessors all use the same keys. Operations that change settings, such as DeleteObject and
 * Expand, first set a property, then call ModifyObject, and stop with false if that modify fails.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Volume
{
    public class VolumeObject : GalnorenObject
    {
        /// <summary>
        /// Type, subtype and XML key are handed together to the inherited bulk-query helpers and to
        /// CreateObjectAsync; OBJECT_XML_KEY is also the child-node name that Create looks for in
        /// the reply.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "VOLUME";
        /// <summary>
        /// A null subtype is passed unchanged to every query and returned as is by
        /// GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "Volume";

        #region Attributes
        /// <summary>
        /// Attribute names used as keys in exact-match filters, XMLFilter entries, create and
        /// method option dictionaries, and as lookup names for the typed property accessors below;
        /// the string values, not the field names, are what the requests carry, so changing a value
        /// changes the request.
        /// </summary>
        public static readonly string ATTRIBUTE_ActivePitcIndex = "ActivePitcIndex";
        public static readonly string ATTRIBUTE_AddSpaceBlockCount = "AddSpaceBlockCount";
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
        public static readonly string ATTRIBUTE_CacheNodeID = "CacheNodeID";
        public static readonly string ATTRIBUTE_DiskFolderID = "DiskFolderID";
        public static readonly string ATTRIBUTE_DiskSize = "DiskSize";
        public static readonly string ATTRIBUTE_ExpandBlockCount = "ExpandBlockCount";
        public static readonly string ATTRIBUTE_ExpandDiskClassIndex = "ExpandDiskClassIndex";
        public static readonly string ATTRIBUTE_FreezePitcPriority = "FreezePitcPriority";
        public static readonly string ATTRIBUTE_FreezePitcSource = "FreezePitcSource";
        public static readonly string ATTRIBUTE_FreezePitcTimeToLive = "FreezePitcTimeToLive";
        public static readonly string ATTRIBUTE_FreezePitcUserId = "FreezePitcUserId";
        public static readonly string ATTRIBUTE_FreezePitcUserStr = "FreezePitcUserStr";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LowerLayerBlockCount = "LowerLayerBlockCount";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_OperatingSystem = "OperatingSystem";
        public static readonly string ATTRIBUTE_PagePoolIndex = "PagePoolIndex";
        public static readonly string ATTRIBUTE_ParentFolder = "ParentFolder";
        public static readonly string ATTRIBUTE_PitcIndex = "PitcIndex";
        public static readonly string ATTRIBUTE_RCacheOperStatus = "RCacheOperStatus";
        public static readonly string ATTRIBUTE_RCacheRAStatus = "RCacheRAStatus";
        public static readonly string ATTRIBUTE_RCacheRStatus = "RCacheRStatus";
        public static readonly string ATTRIBUTE_RCacheStatus = "RCacheStatus";
        public static readonly string ATTRIBUTE_RCacheWStatus = "RCacheWStatus";
        public static readonly string ATTRIBUTE_RaidLevel = "RaidLevel";
        public static readonly string ATTRIBUTE_RaidSubType = "RaidSubType";
        public static readonly string ATTRIBUTE_ReplNodeId = "ReplNodeId";
        public static readonly string ATTRIBUTE_ReplicationType = "ReplicationType";
        public static readonly string ATTRIBUTE_SnapshotHistoryIndex = "SnapshotHistoryIndex";
        public static readonly string ATTRIBUTE_SnapshotType = "SnapshotType";
        public static readonly string ATTRIBUTE_StatsRead = "StatsRead";
        public static readonly string ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
        public static readonly string ATTRIBUTE_StatsReadError = "StatsReadError";
        public static readonly string ATTRIBUTE_StatsWrite = "StatsWrite";
        public static readonly string ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
        public static readonly string ATTRIBUTE_StatsWriteError = "StatsWriteError";
        public static readonly string ATTRIBUTE_StripeSize = "StripeSize";
        public static readonly string ATTRIBUTE_SubDeviceCount = "SubDeviceCount";
        public static readonly string ATTRIBUTE_UseCount = "UseCount";
        public static readonly string ATTRIBUTE_WCacheOperStatus = "WCacheOperStatus";
        public static readonly string ATTRIBUTE_WCacheStatus = "WCacheStatus";
        public static readonly string ATTRIBUTE_TotalOwnedBlockCount = "TotalOwnedBlockCount";
        public static readonly string ATTRIBUTE_SummaryOwnedBlockCount = "SummaryOwnedBlockCount";
        public static readonly string ATTRIBUTE_FreezePitcOriginalSystemId = "FreezePitcOriginalSystemId";
        public static readonly string ATTRIBUTE_FreezePitcOriginalHistoryIndex = "FreezePitcOriginalHistoryIndex";
        public static readonly string ATTRIBUTE_FreezePitcOriginalPitcIndex = "FreezePitcOriginalPitcIndex";
        public static readonly string ATTRIBUTE_FreezePitcOptions = "FreezePitcOptions";
        public static readonly string ATTRIBUTE_FreezePitcRuleGroup = "FreezePitcRuleGroup";
        public static readonly string ATTRIBUTE_FreezePitcForceFreezeTime = "FreezePitcForceFreezeTime";
        public static readonly string ATTRIBUTE_SourceSystemId = "SourceSystemId";
        public static readonly string ATTRIBUTE_ReplRequestorId = "ReplRequestorId";
        public static readonly string ATTRIBUTE_ReplRequestorArg = "ReplRequestorArg";
        public static readonly string ATTRIBUTE_ReplIsConserving = "ReplIsConserving";
        public static readonly string ATTRIBUTE_ExpandRaidRepeatFactor = "ExpandRaidRepeatFactor";
        public static readonly string ATTRIBUTE_FreezePitcAppIdStr = "FreezePitcAppIdStr";
        public static readonly string ATTRIBUTE_BeginLBA = "BeginLBA";
        public static readonly string ATTRIBUTE_NumBlocks = "NumBlocks";
        public static readonly string ATTRIBUTE_PageRecoveryLBA = "PageRecoveryLBA";
        public static readonly string ATTRIBUTE_ModifyLock = "ModifyLock";
        public static readonly string ATTRIBUTE_SCSIVPDDeviceID = "SCSIVPDDeviceID";
        public static readonly string ATTRIBUTE_SCSIVPDSystemID = "SCSIVPDSystemID";
        #endregion
        
        #region Methods
        /// <summary>
        /// Method names passed to RunMethod by the instance operations below; each operation passes
        /// exactly one of these.
        /// </summary>
        public static readonly string METHOD_Expand = "Expand";
        public static readonly string METHOD_Pitc = "Pitc";
        public static readonly string METHOD_AttachPitc = "AttachPitc";
        public static readonly string METHOD_Erase = "Erase";
        public static readonly string METHOD_PreAllocate = "PreAllocate";
        public static readonly string METHOD_PreparePitc = "PreparePitc";
        public static readonly string METHOD_UnpreparePitc = "UnpreparePitc";
        public static readonly string METHOD_PageRecoveryPrepare = "PageRecoveryPrepare";
        public static readonly string METHOD_PageRecovery = "PageRecovery";
        public static readonly string METHOD_PageRecoveryFinish = "PageRecoveryFinish";
        public static readonly string METHOD_DetachPitc = "DetachPitc";
        public static readonly string METHOD_SetSCSIVPD = "SetSCSIVPD";
        #endregion

        #region GalnorenObject Overrides
        /// <summary>
        /// Returns the same type string that the static queries pass explicitly, so the base class
        /// and the queries agree on the object type.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        /// <summary>
        /// Index is the single attribute that identifies a volume, which is also the attribute Get
        /// filters on.
        /// </summary>
        protected override List<string> GetKeyAttributes() {
            List<string> attr = new List<string>(1);
            attr.Add(ATTRIBUTE_Index);
            return attr;
        }
        #endregion

        /// <summary>
        /// Private, so instances come only from the static Get, GetBulk, GetBulkRegEx and Create
        /// paths, each wrapping one XmlNodeList that describes a single volume.
        /// </summary>
        private VolumeObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Looks a volume up by Index with a synchronous query that requests no specific attribute
        /// list, and returns the first match or null when nothing matches. Example: iIndex 42 gives
        /// the filter {Index: "42"}.
        /// </summary>
        public static VolumeObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<VolumeObject> ret = GetBulk(iSystemCom, null, filter, false);
            VolumeObject obj = null;
            // GetBulk as written returns an empty list rather than null, so an empty list is the
            // no-match case that leaves obj null.
            if ((ret != null) && (ret.Count > 0)) {
                obj = ret[0];
            }
            return obj;
        }

        /// <summary>
        /// Core query behind Get and every other GetBulk overload: the base helper returns one
        /// XmlNodeList per matching volume, and each one is wrapped in its own VolumeObject in the
        /// order received.
        /// </summary>
        public static List<VolumeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {
            List<VolumeObject> ret = new List<VolumeObject>();
            List<XmlNodeList> objsNode = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // A null result from the helper is logged at verbose level and turned into an empty
            // list, so callers can iterate the result without a null check.
            if (objsNode == null) { Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)"); return ret; }
            foreach (XmlNodeList node in objsNode) {
                ret.Add(new VolumeObject(node));
            }
            return ret;
        }
        /// <summary>
        /// The convenience overloads fill omitted arguments with null for attributes and filter,
        /// and with false for iDoAsync, except this one, which forwards the caller's async flag.
        /// </summary>
        public static List<VolumeObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) {
                        return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<VolumeObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
                        return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<VolumeObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        /// <summary>
        /// Fetches every volume with all defaults: no attribute list, no filter, synchronous.
        /// </summary>
        public static List<VolumeObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Returns only volumes whose SnapshotType attribute equals the Replication enum value,
        /// using an exact-match filter.
        /// </summary>
        public static List<VolumeObject> GetBulkReplication(StorageCenter iSystemCom)
        {
            Dictionary<string, string> filter = new Dictionary<string,string>(1);
            // The enum is cast to int and formatted with "d", so the filter carries the numeric
            // value rather than the enum name.
            filter.Add(ATTRIBUTE_SnapshotType, ((int) SnapshotType.Replication).ToString("d"));
            return GetBulk(iSystemCom, filter);
        }

        /// <summary>
        /// Same wrapping as GetBulk, but it takes a list of XMLFilter conditions instead of
        /// exact-match pairs, and sends no attribute list and a synchronous request.
        /// </summary>
        public static List<VolumeObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter) {
            List<VolumeObject> ret = new List<VolumeObject>();
            List<XmlNodeList> objsNode = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList node in objsNode) {
                ret.Add(new VolumeObject(node));
            }
            return ret;
        }
        
        /// <summary>
        /// Builds three conditions for the regex query: SnapshotType not equal to Static,
        /// SnapshotType not equal to Replay, and ModifyLock not matching "RSPitcRestore".
        /// </summary>
        public static List<VolumeObject> GetBulkStorageVolumes(StorageCenter iSystemCom) {
            List<XMLFilter> filter = new List<XMLFilter>();
            // Convert.ToString of the int cast gives the numeric text of the enum, the same form
            // GetBulkReplication produces with "d".
            filter.Add(new XMLFilter(ATTRIBUTE_SnapshotType, Convert.ToString((int)SnapshotType.Static), RegExEnum.NotEqual));
            filter.Add(new XMLFilter(ATTRIBUTE_SnapshotType, Convert.ToString((int)SnapshotType.Replay), RegExEnum.NotEqual));
            // RegexNotMatch treats "RSPitcRestore" as a pattern tested against ModifyLock, not as
            // an exact value to compare.
            filter.Add(new XMLFilter(ATTRIBUTE_ModifyLock, "RSPitcRestore", RegExEnum.RegexNotMatch));
            return GetBulkRegEx(iSystemCom, filter);
        }

        /// <summary>
        /// Shared tail of every public Create overload: it sends the option dictionary with the
        /// request name "CreateVolume" and wraps the first Volume node of the reply. It returns
        /// null when there is no result, when ErrorCode is non-zero, or when the reply holds no
        /// Volume node, so callers must check for null.
        /// </summary>
        private static VolumeObject Create(StorageCenter iSystemCom, Dictionary<string, string> opts)
        {
            XMLResult res = CompObjectFactory.CreateObjectAsync(iSystemCom, OBJECT_TYPE, opts, "CreateVolume");
            VolumeObject ret = null;
            if ((res != null) && (res.ErrorCode == 0)) {
                List<XmlNodeList> objsNode = res.GetChildNodes(OBJECT_XML_KEY);
                // Only the first node is wrapped if the reply contains more than one.
                if ((objsNode != null) && (objsNode.Count > 0)) {
                    ret = new VolumeObject(objsNode[0]);
                }
            }
            return ret;
        }
        /// <summary>
        /// Minimal create with name, size and page pool, and SnapshotType fixed to DynamicWrite.
        /// The size goes into ExpandBlockCount, not BlockCount; for example, iBlockCount 2097152 is
        /// sent as ExpandBlockCount "2097152".
        /// </summary>
        public static VolumeObject Create(StorageCenter iSystemCom, string iName, UInt64 iBlockCount, UInt32 iPagepool) {
            // The capacity argument only presizes the dictionary; Add throws on a repeated key, so
            // each attribute is added exactly once.
            Dictionary<string, string> opts = new Dictionary<string, string>(4);
            opts.Add(ATTRIBUTE_Name, iName);
            opts.Add(ATTRIBUTE_SnapshotType, ((int)SnapshotType.DynamicWrite).ToString("d"));
            opts.Add(ATTRIBUTE_ExpandBlockCount, Convert.ToString(iBlockCount));
            opts.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepool));
            return Create(iSystemCom, opts);
        }
        /// <summary>
        /// Same as the minimal overload plus the four cache settings, each sent as the numeric
        /// value of its AdminStatus.
        /// </summary>
        public static VolumeObject Create(StorageCenter iSystemCom, string iName, UInt64 iBlockCount, UInt32 iPagepool, AdminStatus iWriteCache, AdminStatus iReadCache, AdminStatus iReadWriteCache, AdminStatus iReadAheadCache) {
            Dictionary<string, string> opts = new Dictionary<string, string>(8);
            opts.Add(ATTRIBUTE_Name, iName);
            opts.Add(ATTRIBUTE_SnapshotType, ((int)SnapshotType.DynamicWrite).ToString("d"));
            opts.Add(ATTRIBUTE_ExpandBlockCount, Convert.ToString(iBlockCount));
            opts.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepool));
            opts.Add(ATTRIBUTE_WCacheStatus, ((int)iWriteCache).ToString("d"));
            opts.Add(ATTRIBUTE_RCacheStatus, ((int)iReadCache).ToString("d"));
            opts.Add(ATTRIBUTE_RCacheWStatus, ((int)iReadWriteCache).ToString("d"));
            opts.Add(ATTRIBUTE_RCacheRAStatus, ((int)iReadAheadCache).ToString("d"));
            return Create(iSystemCom, opts);
        }
        /// <summary>
        /// Same as the minimal overload plus ParentFolder, sent as a decimal string.
        /// </summary>
        public static VolumeObject Create(StorageCenter iSystemCom, string iName, UInt64 iBlockCount, UInt32 iPagepool, UInt32 iParentFolder) {
            Dictionary<string, string> opts = new Dictionary<string, string>(5);
            opts.Add(ATTRIBUTE_Name, iName);
            opts.Add(ATTRIBUTE_SnapshotType, ((int)SnapshotType.DynamicWrite).ToString("d"));
            opts.Add(ATTRIBUTE_ExpandBlockCount, Convert.ToString(iBlockCount));
            opts.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepool));
            opts.Add(ATTRIBUTE_ParentFolder, Convert.ToString(iParentFolder));
            return Create(iSystemCom, opts);
        }
        /// <summary>
        /// Combines ParentFolder with the four AdminStatus cache settings, giving nine options in a
        /// dictionary presized for ten.
        /// </summary>
        public static VolumeObject Create(StorageCenter iSystemCom, string iName, UInt64 iBlockCount, UInt32 iPagepool, UInt32 iParentFolder, AdminStatus iWriteCache, AdminStatus iReadCache, AdminStatus iReadWriteCache, AdminStatus iReadAheadCache) {
            Dictionary<string, string> opts = new Dictionary<string, string>(10);
            opts.Add(ATTRIBUTE_Name, iName);
            opts.Add(ATTRIBUTE_SnapshotType, ((int)SnapshotType.DynamicWrite).ToString("d"));
            opts.Add(ATTRIBUTE_ExpandBlockCount, Convert.ToString(iBlockCount));
            opts.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepool));
            opts.Add(ATTRIBUTE_ParentFolder, Convert.ToString(iParentFolder));
            opts.Add(ATTRIBUTE_WCacheStatus, ((int)iWriteCache).ToString("d"));
            opts.Add(ATTRIBUTE_RCacheStatus, ((int)iReadCache).ToString("d"));
            opts.Add(ATTRIBUTE_RCacheWStatus, ((int)iReadWriteCache).ToString("d"));
            opts.Add(ATTRIBUTE_RCacheRAStatus, ((int)iReadAheadCache).ToString("d"));
            return Create(iSystemCom, opts);
        }
        /// <summary>
        /// Same options as the previous overload, but each cache flag is a Boolean mapped to the
        /// string "1" for true and "2" for false, instead of going through the AdminStatus cast.
        /// </summary>
        public static VolumeObject Create(StorageCenter iSystemCom, string iName, UInt64 iBlockCount, UInt32 iPagepool, UInt32 iParentFolder, Boolean iWriteCache, Boolean iReadCache, Boolean iReadWriteCache, Boolean iReadAheadCache)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(10);
            opts.Add(ATTRIBUTE_Name, iName);
            opts.Add(ATTRIBUTE_SnapshotType, ((int)SnapshotType.DynamicWrite).ToString("d"));
            opts.Add(ATTRIBUTE_ExpandBlockCount, Convert.ToString(iBlockCount));
            opts.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepool));
            opts.Add(ATTRIBUTE_ParentFolder, Convert.ToString(iParentFolder));
            opts.Add(ATTRIBUTE_WCacheStatus, (iWriteCache ? "1" : "2"));
            opts.Add(ATTRIBUTE_RCacheStatus, (iReadCache ? "1" : "2"));
            opts.Add(ATTRIBUTE_RCacheWStatus, (iReadWriteCache ? "1" : "2"));
            opts.Add(ATTRIBUTE_RCacheRAStatus, (iReadAheadCache ? "1" : "2"));
            return Create(iSystemCom, opts);
        }

        /// <summary>
        /// Creates a volume for replication. It sends the name, parent folder, replication type as
        /// its numeric value and the replication node ID, but no SnapshotType, size or page pool,
        /// and returns null on failure as Create does.
        /// </summary>
        public static VolumeObject CreateReplication(StorageCenter iSystemCom, string iName, UInt32 iParentFolder, Replication.ReplicationType iReplType, UInt32 iReplNodeID)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(4);
            opts.Add(ATTRIBUTE_Name, iName);
            opts.Add(ATTRIBUTE_ParentFolder, Convert.ToString(iParentFolder));
            opts.Add(ATTRIBUTE_ReplicationType, ((int)iReplType).ToString("d"));
            opts.Add(ATTRIBUTE_ReplNodeId, Convert.ToString(iReplNodeID));
            return Create(iSystemCom, opts);
        }

        /// <summary>
        /// Deletion takes two steps in this order: if the volume is not yet MarkedForDelete, that
        /// status is set and pushed with ModifyObject, and only then is DeleteObjectGeneric called.
        /// </summary>
        public Boolean DeleteObject(StorageCenter iSystemCom)
        {
            // A volume whose AdminStatus already reads MarkedForDelete skips the modify call and
            // goes straight to the delete.
            if (AdminStatus != AdminStatus.MarkedForDelete) {
                AdminStatus = AdminStatus.MarkedForDelete;
                // If the status change fails, false is returned and no delete is attempted.
                if (!ModifyObject(iSystemCom)) {
                    return false;
                }
            }
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// PageRecoveryPrepare, PageRecovery and PageRecoveryFinish each issue one server method,
        /// and nothing in this class enforces an order between them.
        /// </summary>
        public Boolean PageRecoveryPrepare(StorageCenter iSystemCom) {
            return RunMethod(iSystemCom, METHOD_PageRecoveryPrepare);
        }
        public Boolean PageRecoveryFinish(StorageCenter iSystemCom) {
            return RunMethod(iSystemCom, METHOD_PageRecoveryFinish);
        }
        /// <summary>
        /// Sends the start LBA and the block count as decimal strings; the dictionary is presized
        /// for one entry and grows to hold the second.
        /// </summary>
        public Boolean PageRecovery(StorageCenter iSystemCom, UInt64 iBeginLBA, UInt64 iNumBlocks) {
            Dictionary<string, string> opts = new Dictionary<string,string>(1);
            opts.Add(ATTRIBUTE_BeginLBA, Convert.ToString(iBeginLBA));
            opts.Add(ATTRIBUTE_NumBlocks, Convert.ToString(iNumBlocks));
            return RunMethod(iSystemCom, METHOD_PageRecovery, opts, true);
        }
        /// <summary>
        /// Sends the given index under the PitcIndex key, the same key DetachPitc uses, and passes
        /// true as RunMethod's fourth argument.
        /// </summary>
        public Boolean AttachPITC(StorageCenter iSystemCom, UInt32 iPITCIndex)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(1);
            opts.Add(ATTRIBUTE_PitcIndex, Convert.ToString(iPITCIndex));
            return RunMethod(iSystemCom, METHOD_AttachPitc, opts, true);
        }
        /// <summary>
        /// Runs Erase with no options; like PreAllocate and Expand, it passes true as the extra
        /// RunMethod argument, which PreparePitc and UnpreparePitc do not.
        /// </summary>
        public Boolean Erase(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Erase, true);
        }
        /// <summary>
        /// Sets ExpandBlockCount to the target total size, the current BlockCount plus the
        /// increment, pushes it with ModifyObject, and only then runs the Expand method. Example:
        /// BlockCount 4194304 and iExpandBlockCount 2097152 give ExpandBlockCount 6291456.
        /// </summary>
        public Boolean Expand(StorageCenter iSystemCom, UInt64 iExpandBlockCount)
        {
            // BlockCount is read from this object's attributes, so it reflects the values the
            // object holds when Expand is called.
            ExpandBlockCount = BlockCount + iExpandBlockCount;
            if (!ModifyObject(iSystemCom)) {
                Logging.Logger.WriteError("Error setting expand block count on volume");
                // The Expand method is not run when the modify fails; the error is logged and
                // false is returned.
                return false;
            }
            return RunMethod(iSystemCom, METHOD_Expand, true);
        }
        /// <summary>
        /// Requests a Pitc with FreezePitcSource fixed to "2" and the caller's string sent as
        /// FreezePitcUserStr.
        /// </summary>
        public Boolean Pitc(StorageCenter iSystemCom, string iUserString)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(2);
            opts.Add(ATTRIBUTE_FreezePitcSource, "2");
            opts.Add(ATTRIBUTE_FreezePitcUserStr, iUserString);
            return RunMethod(iSystemCom, METHOD_Pitc, opts);
        }
        /// <summary>
        /// Same as the previous overload, plus FreezePitcTimeToLive sent as the decimal value of
        /// iTimeToLiveMinutes.
        /// </summary>
        public Boolean Pitc(StorageCenter iSystemCom, string iUserString, UInt32 iTimeToLiveMinutes)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(3);
            opts.Add(ATTRIBUTE_FreezePitcSource, "2");
            opts.Add(ATTRIBUTE_FreezePitcUserStr, iUserString);
            opts.Add(ATTRIBUTE_FreezePitcTimeToLive, Convert.ToString(iTimeToLiveMinutes));
            return RunMethod(iSystemCom, METHOD_Pitc, opts);
        }
        /// <summary>
        /// Passes the caller's dictionary unchanged, so none of the options the other Pitc
        /// overloads add are set here unless the caller includes them.
        /// </summary>
        public Boolean Pitc(StorageCenter iSystemCom, Dictionary<string,string> opts)
        {
            return RunMethod(iSystemCom, METHOD_Pitc, opts);
        }

        public Boolean Preallocate(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_PreAllocate, true);
        }
        /// <summary>
        /// PreparePitc and UnpreparePitc take no options and use the two-argument RunMethod form.
        /// </summary>
        public Boolean PreparePitc(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_PreparePitc);
        }
        public Boolean UnpreparePitc(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_UnpreparePitc);
        }
        /// <summary>
        /// Mirrors AttachPITC, sending the index under the same PitcIndex key with the same true
        /// argument.
        /// </summary>
        public Boolean DetachPitc(StorageCenter iSystemCom, UInt32 iPITCIndex)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(1);
            opts.Add(ATTRIBUTE_PitcIndex, Convert.ToString(iPITCIndex));
            return RunMethod(iSystemCom, METHOD_DetachPitc, opts, true);
        }
        /// <summary>
        /// Both IDs are sent together as decimal strings; the matching properties below have no
        /// setters, so this method is the only path in this class that changes them.
        /// </summary>
        public Boolean SetSCSIVPD(StorageCenter iSystemCom, UInt32 iVPDDeviceID, UInt32 iVPDSystemID)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(2);
            opts.Add(ATTRIBUTE_SCSIVPDDeviceID, Convert.ToString(iVPDDeviceID));
            opts.Add(ATTRIBUTE_SCSIVPDSystemID, Convert.ToString(iVPDSystemID));
            return RunMethod(iSystemCom, METHOD_SetSCSIVPD, opts, true);
        }

        /// <summary>
        /// Properties without a setter expose values read from the object's attributes and cannot
        /// be changed through this class.
        /// </summary>
        public UInt32 ActivePITCIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ActivePitcIndex);
            }
        }
        /// <summary>
        /// Getters and setters in this section read and write the attribute held by this object
        /// through the base class's typed helpers; DeleteObject and Expand show the pattern of
        /// setting a property and then calling ModifyObject.
        /// </summary>
        public UInt64 AddSpaceBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_AddSpaceBlockCount);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_AddSpaceBlockCount, value);
            }
        }
        /// <summary>
        /// The stored number is cast to AdminStatus without a range check, since C# enum casts
        /// accept any integer, so an unexpected number becomes an unnamed enum value rather than an
        /// error.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get
            {
                return (AdminStatus) GetAttributeUInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_AdminStatus, (UInt32) value);
            }
        }
        /// <summary>
        /// Current size, used by Expand as the base for the new ExpandBlockCount.
        /// </summary>
        public UInt64 BlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_BlockCount);
            }
        }
        public UInt32 CacheNodeID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CacheNodeID);
            }
        }
        public UInt32 DiskSize
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskSize);
            }
        }
        /// <summary>
        /// Written by every Create overload as the requested size and by Expand as BlockCount plus
        /// the increment.
        /// </summary>
        public UInt64 ExpandBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_ExpandBlockCount);
            }
            set
            {
                SetAttributeULong(ATTRIBUTE_ExpandBlockCount, value);
            }
        }
        public UInt32 ExpandDiskClassIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ExpandDiskClassIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ExpandDiskClassIndex, value);
            }
        }
        public UInt32 ExpandRAIDRepeatFactor
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ExpandRaidRepeatFactor);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ExpandRaidRepeatFactor, value);
            }
        }
        public UInt32 FreezePITCForceFreezeTime
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcForceFreezeTime);
            }
        }
        public UInt32 FreezePITCOptions
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcOptions);
            }
        }
        public UInt32 FreezePITCOriginalHistoryIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcOriginalHistoryIndex);
            }
        }
        public UInt32 FreezePITCOriginalPITCIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcOriginalPitcIndex);
            }
        }
        public UInt32 FreezePITCOriginalSystemID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcOriginalSystemId);
            }
        }
        public UInt32 FreezePITCPriority
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcPriority);
            }
        }
        public UInt32 FreezePITCRuleGroup
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcRuleGroup);
            }
        }
        public UInt32 FreezePITCSource
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcSource);
            }
        }
        public UInt32 FreezePITCTimeToLive
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcTimeToLive);
            }
        }
        public UInt32 FreezePITCUserID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezePitcUserId);
            }
        }
        public string FreezePITCUserString
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FreezePitcUserStr);
            }
        }
        public UInt32 Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }
        public UInt64 LowerLayerBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_LowerLayerBlockCount);
            }
        }
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }
        public string Notes
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Notes);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }
        public string OperatingSystem
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_OperatingSystem);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_OperatingSystem, value);
            }
        }
        /// <summary>
        /// Cast from the stored number in the same unchecked way as AdminStatus; the cache
        /// OperStatus properties below work the same way.
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {
                return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus);
            }
        }
        public UInt32 PagepoolIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PagePoolIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PagePoolIndex, value);
            }
        }
        public UInt32 ParentFolder
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ParentFolder);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ParentFolder, value);
            }
        }
        /// <summary>
        /// Uses the same attribute key that AttachPITC and DetachPitc send as their option.
        /// </summary>
        public UInt32 PITCIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PitcIndex, value);
            }
        }
        public OperStatus ReadCacheOperStatus
        {
            get
            {
                return (OperStatus)GetAttributeUInt(ATTRIBUTE_RCacheOperStatus);
            }
        }
        public AdminStatus ReadCacheReadStatus
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_RCacheRStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RCacheRStatus, (UInt32) value);
            }
        }
        /// <summary>
        /// ReadCacheStatus, ReadWriteCacheStatus and ReadAheadCacheStatus map to the RCacheStatus,
        /// RCacheWStatus and RCacheRAStatus keys that the cache-aware Create overloads fill;
        /// ReadCacheReadStatus uses RCacheRStatus, which Create does not set.
        /// </summary>
        public AdminStatus ReadCacheStatus
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_RCacheStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RCacheStatus, (UInt32) value);
            }
        }
        public AdminStatus ReadAheadCacheStatus
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_RCacheRAStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_RCacheRAStatus, (UInt32) value);
            }
        }
        public AdminStatus ReadWriteCacheStatus
        {
            get {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_RCacheWStatus);
            }
            set {
                SetAttributeUInt(ATTRIBUTE_RCacheWStatus, (UInt32) value);
            }
        }
        /// <summary>
        /// Cast to Replication.ReplicationType from the stored number; CreateReplication writes
        /// this attribute as the enum's numeric value.
        /// </summary>
        public Replication.ReplicationType ReplicationType {
            get {
                return (Replication.ReplicationType) GetAttributeUInt(ATTRIBUTE_ReplicationType);
            }
            set {
                SetAttributeUInt(ATTRIBUTE_ReplicationType, (UInt32)value);
            }
        }
        public Boolean ReplIsConserving
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_ReplIsConserving, 1, 0, false);
            }
        }
        /// <summary>
        /// Written at creation by CreateReplication under the ReplNodeId key.
        /// </summary>
        public UInt32 ReplNodeID {
            get {
                return GetAttributeUInt(ATTRIBUTE_ReplNodeId);
            }
            set {
                SetAttributeUInt(ATTRIBUTE_ReplNodeId, value);
            }
        }
        public Boolean ReplRequestorArg
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_ReplRequestorArg, 1, 0, false);
            }
        }
        public UInt32 ReplRequestorID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ReplRequestorId);
            }
        }
        public UInt32 SnapshotHistoryIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SnapshotHistoryIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SnapshotHistoryIndex, value);
            }
        }
        /// <summary>
        /// Every Create overload except CreateReplication writes DynamicWrite here, and
        /// GetBulkReplication and GetBulkStorageVolumes filter on this attribute.
        /// </summary>
        public SnapshotType SnapshotType
        {
            get
            {
                return (SnapshotType)GetAttributeUInt(ATTRIBUTE_SnapshotType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SnapshotType, (UInt32) value);
            }
        }
        public UInt32 SourceSystemID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SourceSystemId);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SourceSystemId, value);
            }
        }
        /// <summary>
        /// The statistics counters have no setters; read and write counts and block counts are
        /// 64-bit, while the error counts are 32-bit.
        /// </summary>
        public UInt64 StatsRead
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsRead);
            }
        }
        public UInt64 StatsReadBlocks
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsReadBlocks);
            }
        }
        public UInt32 StatsReadError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StatsReadError);
            }
        }
        public UInt64 StatsWrite
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsWrite);
            }
        }
        public UInt64 StatsWriteBlocks
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_StatsWriteBlocks);
            }
        }
        public UInt32 StatsWriteError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StatsWriteError);
            }
        }
        public UInt32 StripeSize
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StripeSize);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_StripeSize, value);
            }
        }
        public UInt32 SubDeviceCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SubDeviceCount);
            }
        }
        public UInt64 SummaryOwnedBlockCount
        {
            get {
                return GetAttributeULong(ATTRIBUTE_SummaryOwnedBlockCount);
            }
        }
        public UInt64 TotalOwnedBlockCount
        {
            get {
                return GetAttributeULong(ATTRIBUTE_TotalOwnedBlockCount);
            }
        }
        public UInt32 UseCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UseCount);
            }
        }
        public OperStatus WriteCacheOperStatus
        {
            get
            {
                return (OperStatus)GetAttributeUInt(ATTRIBUTE_WCacheOperStatus);
            }
        }
        /// <summary>
        /// Set at creation by the cache-aware Create overloads through the WCacheStatus key.
        /// </summary>
        public AdminStatus WriteCacheStatus
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_WCacheStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_WCacheStatus, (UInt32) value);
            }
        }
        /// <summary>
        /// BeginLBA and NumBlocks share their keys with the options PageRecovery sends.
        /// </summary>
        public UInt32 BeginLBA
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BeginLBA);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_BeginLBA, value);
            }
        }
        public UInt32 NumBlocks
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_NumBlocks);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_NumBlocks, value);
            }
        }
        public UInt32 PageRecoveryLBA
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PageRecoveryLBA);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PageRecoveryLBA, value);
            }
        }

        public UInt32 DiskFolderID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskFolderID);
            }
        }
        /// <summary>
        /// This is the attribute GetBulkStorageVolumes tests against the "RSPitcRestore" pattern.
        /// </summary>
        public string ModifyLock
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ModifyLock);
            }
        }
        /// <summary>
        /// Has no setter; SetSCSIVPD changes this value together with SCSIVPDSystemID.
        /// </summary>
        public UInt32 SCSIVPDDeviceID {
            get {
                return GetAttributeUInt(ATTRIBUTE_SCSIVPDDeviceID);
            }
        }
        public UInt32 SCSIVPDSystemID {
            get {
                return GetAttributeUInt(ATTRIBUTE_SCSIVPDSystemID);
            }
        }
    }
}
