/*
 * Represents page pool device records fetched as XML from a StorageCenter connection, with typed
 * read access to their attributes and write access to three prune flags. Every static Get and
 * GetBulk overload builds an optional attribute filter and funnels into the four-argument GetBulk.
 * That method calls the inherited GetBulkInternal with this class's type, subtype and XML key,
 * then wraps each returned XmlNodeList in an instance through the private constructor. Properties
 * read or write through inherited attribute helpers, converting to uint, bool or an enum.
 */
namespace StorageCenterAPI.Virtualization
{
    using System;
    using System.Collections.Generic;
    using System.Xml;



    /// <summary>
    /// Instances can only come from the static GetBulk path, because the constructor is private and
    /// takes the raw node list for one record.
    /// </summary>
    public class PagepoolDeviceObject : GalnorenObject
    {
        /// <summary>
        /// Returned by GetObjectType and passed to GetBulkInternal on every query, together with
        /// the subtype and XML key below.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "Snapshot";
        protected static readonly string OBJECT_SUBTYPE = "PagePoolDevice";
        /// <summary>
        /// The XML key reuses the subtype string, so both arguments to GetBulkInternal carry the
        /// same value.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;



        /// <summary>
        /// These public names serve as dictionary keys when callers build an iFilter, or as entries
        /// in an iAttributes array for GetBulk. The properties below read and write the same names.
        /// </summary>
        public static readonly string ATTRIBUTE_AttachForeignRaidPageClass = "AttachForeignRaidPageClass";
        public static readonly string ATTRIBUTE_DiskClass = "DiskClass";
        public static readonly string ATTRIBUTE_FreePageCount = "FreePageCount";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LowerLayerDeviceId = "LowerLayerDeviceId";
        public static readonly string ATTRIBUTE_LowerLayerSubsystemId = "LowerLayerSubsystemId";
        public static readonly string ATTRIBUTE_MarkToDelete = "MarkToDelete";
        public static readonly string ATTRIBUTE_MergeNewDeviceIndex = "MergeNewDeviceIndex";
        public static readonly string ATTRIBUTE_OperUpAlways = "OperUpAlways";
        public static readonly string ATTRIBUTE_PageInUseCurrent = "PageInUseCurrent";
        public static readonly string ATTRIBUTE_PageInUseLastPass = "PageInUseLastPass";
        public static readonly string ATTRIBUTE_PagePoolClass = "PagePoolClass";
        public static readonly string ATTRIBUTE_PagePoolIndex = "PagePoolIndex";
        public static readonly string ATTRIBUTE_PruneFailure = "PruneFailure";
        public static readonly string ATTRIBUTE_PruneFreeListLeakOverride = "PruneFreeListLeakOverride";
        public static readonly string ATTRIBUTE_PruneIterations = "PruneIterations";
        public static readonly string ATTRIBUTE_PruneMarked = "PruneMarked";
        public static readonly string ATTRIBUTE_PrunePlease = "PrunePlease";
        public static readonly string ATTRIBUTE_PruneTemporary = "PruneTemporary";
        public static readonly string ATTRIBUTE_RaidLevel = "RaidLevel";
        public static readonly string ATTRIBUTE_RaidSubType = "RaidSubType";
        public static readonly string ATTRIBUTE_ScoreCurrent = "ScoreCurrent";
        public static readonly string ATTRIBUTE_ScorePercentOfOverlay = "ScorePercentOfOverlay";
        public static readonly string ATTRIBUTE_ScoreReplacement = "ScoreReplacement";
        public static readonly string ATTRIBUTE_ScoreReplacementOverlay = "ScoreReplacementOverlay";
        public static readonly string ATTRIBUTE_TotalPageCount = "TotalPageCount";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// PagePoolIndex followed by Index identifies a record, and Get filters on exactly this
        /// pair.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(2);
            keys.Add(ATTRIBUTE_PagePoolIndex);
            keys.Add(ATTRIBUTE_Index);
            return keys;
        }


        // PRIVATE
        private PagepoolDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Returns the first match for the pool and device index, or null when nothing matches. For
        /// example, Get(sc, 3, 7) filters on PagePoolIndex "3" and Index "7".
        /// </summary>
        public static PagepoolDeviceObject Get(StorageCenter iSystemCom, uint iPagepoolIndex, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepoolIndex));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // The query runs synchronously because iDoAsync is false. A null attribute array is
            // handed unchanged to GetBulkInternal.
            List<PagepoolDeviceObject> results = GetBulk(iSystemCom, null, filter, false);
            PagepoolDeviceObject result = null;
            // An empty result list leaves result null, so callers must check for null before using
            // it.
            if (results != null && results.Count > 0)
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Every other overload ends here. The list starts empty and gains one wrapper per
        /// XmlNodeList, in the order GetBulkInternal returns them.
        /// </summary>
        public static List<PagepoolDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<PagepoolDeviceObject> results = new List<PagepoolDeviceObject>();
            List<XmlNodeList> bulkResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in bulkResults)
            {
                results.Add(new PagepoolDeviceObject(nodeList));
            }
            return results;
        }

        /// <summary>
        /// Passes no attribute list and no filter, so only the async choice comes from the caller.
        /// </summary>
        public static List<PagepoolDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Runs a synchronous query with the caller's filter and no attribute list.
        /// </summary>
        public static List<PagepoolDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Runs a synchronous query that requests the given attributes and applies no filter.
        /// </summary>
        public static List<PagepoolDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Runs a synchronous query with no attribute list and no filter.
        /// </summary>
        public static List<PagepoolDeviceObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Filters only on the pool, so every device in that pool is returned. For example,
        /// iPagepoolIndex 2 produces the filter {PagePoolIndex: "2"}.
        /// </summary>
        public static List<PagepoolDeviceObject> GetBulk(StorageCenter iSystemCom, uint iPagepoolIndex) {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepoolIndex));
            return GetBulk(iSystemCom, filter);
        }



        // PUBLIC

        public uint AttachForeignRAIDPageClass {
            // The property spells RAID in capitals, while the attribute constant uses "Raid".
            get {
                return GetAttributeUInt(ATTRIBUTE_AttachForeignRaidPageClass);
            }
        }

        public uint DiskClass {
            get {
                return GetAttributeUInt(ATTRIBUTE_DiskClass);
            }
        }

        public uint FreePageCount {
            get {
                return GetAttributeUInt(ATTRIBUTE_FreePageCount);
            }
        }

        public uint Index {
            get {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        public uint LowerLayerDeviceID {
            get {
                return GetAttributeUInt(ATTRIBUTE_LowerLayerDeviceId);
            }
        }

        /// <summary>
        /// The raw uint is cast to Subsystem with no check, so a number that is not a defined
        /// member still comes back as that enum type.
        /// </summary>
        public Subsystem LowerLayerSubsystemID {
            get {
                return (Subsystem) GetAttributeUInt(ATTRIBUTE_LowerLayerSubsystemId);
            }
        }

        public bool MarkToDelete {
            get {
                // The 1 and 0 arguments match the ones the writable flags below pass to
                // SetAttributeBool, and false is the last argument.
                return GetAttributeBool(ATTRIBUTE_MarkToDelete, 1, 0, false);
            }
        }

        public uint MergeNewDeviceIndex {
            get {
                return GetAttributeUInt(ATTRIBUTE_MergeNewDeviceIndex);
            }
        }

        public bool OperUpAlways {
            get {
                return GetAttributeBool(ATTRIBUTE_OperUpAlways, 1, 0, false);
            }
        }

        public uint PageInUseCurrent {
            get {
                return GetAttributeUInt(ATTRIBUTE_PageInUseCurrent);
            }
        }

        public uint PageInUseLastPass {
            get {
                return GetAttributeUInt(ATTRIBUTE_PageInUseLastPass);
            }
        }

        public uint PagepoolClass {
            get {
                return GetAttributeUInt(ATTRIBUTE_PagePoolClass);
            }
        }

        /// <summary>
        /// Reads the same attribute that GetKeyAttributes lists first and that Get and the
        /// pool-only GetBulk filter on.
        /// </summary>
        public uint PagepoolIndex {
            get {
                return GetAttributeUInt(ATTRIBUTE_PagePoolIndex);
            }
        }

        public bool PruneFailure {
            get {
                return GetAttributeBool(ATTRIBUTE_PruneFailure, 1, 0, false);
            }
        }

        public bool PruneFreeListLeakOverride {
            get
            {
                return GetAttributeBool(ATTRIBUTE_PruneFreeListLeakOverride, 1, 0, false);
            }
            // The setter passes the same 1 and 0 that the getter reads with, so a value written
            // here reads back the same way.
            set
            {
                SetAttributeBool(ATTRIBUTE_PruneFreeListLeakOverride, value, 1, 0);
            }
        }

        public uint PruneIterations {
            get {
                return GetAttributeUInt(ATTRIBUTE_PruneIterations);
            }
        }

        /// <summary>
        /// The raw uint is cast to the PruneMarked enum without range checking.
        /// </summary>
        public PruneMarked PruneMarked {
            get {
                return (PruneMarked) GetAttributeUInt(ATTRIBUTE_PruneMarked);
            }
        }

        public bool PrunePlease {
            get
            {
                return GetAttributeBool(ATTRIBUTE_PrunePlease, 1, 0, false);
            }
            set
            {
                // Writes the flag through SetAttributeBool. This class does not show whether that
                // step sends the change to the system.
                SetAttributeBool(ATTRIBUTE_PrunePlease, value, 1, 0);
            }
        }

        public bool PruneTemporary {
            get
            {
                return GetAttributeBool(ATTRIBUTE_PruneTemporary, 1, 0, false);
            }
            set
            {
                // Uses the same 1/0 encoding as the other two writable prune flags.
                SetAttributeBool(ATTRIBUTE_PruneTemporary, value, 1, 0);
            }
        }

        public RAIDLevel RAIDLevel {
            get {
                // The uint attribute is cast straight to RAIDLevel, and undefined values pass
                // through unchanged.
                return (RAIDLevel) GetAttributeUInt(ATTRIBUTE_RaidLevel);
            }
        }

        public uint RAIDSubType {
            get {
                return GetAttributeUInt(ATTRIBUTE_RaidSubType);
            }
        }

        public uint ScoreCurrent {
            get {
                return GetAttributeUInt(ATTRIBUTE_ScoreCurrent);
            }
        }

        public uint ScorePercentOfOverlay {
            get {
                return GetAttributeUInt(ATTRIBUTE_ScorePercentOfOverlay);
            }
        }

        public uint ScoreReplacement {
            get {
                return GetAttributeUInt(ATTRIBUTE_ScoreReplacement);
            }
        }

        public uint ScoreReplacementOverlay {
            get {
                return GetAttributeUInt(ATTRIBUTE_ScoreReplacementOverlay);
            }
        }

        /// <summary>
        /// Read separately from FreePageCount, so the two counts are not checked against each other
        /// here.
        /// </summary>
        public uint TotalPageCount {
            get {
                return GetAttributeUInt(ATTRIBUTE_TotalPageCount);
            }
        }
    }
}
