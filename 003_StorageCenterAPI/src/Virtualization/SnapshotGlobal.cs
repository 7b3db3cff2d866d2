/*
 * Fetches the storage center object of type SNAPSHOTGLOBAL, wraps each returned XML node list as
 * an instance, and exposes its attributes as typed properties and a few server-side methods as
 * bool-returning calls. Every retrieval path ends in the full GetBulk overload, which hands the
 * type, the null subtype and the XML key to the inherited GetBulkInternal. The shorter GetBulk
 * overloads and Get only supply default arguments, and Get keeps just the first result. Property
 * accessors read and write values through inherited helpers keyed by the ATTRIBUTE_ constants. The
 * command wrappers pass a METHOD_ constant and the caller's StorageCenter to the inherited
 * RunMethod.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
    public class SnapshotGlobal : GalnorenObject
    {
        #region Constants

        /// <summary>
        /// Type name that GetBulk passes to GetBulkInternal and that GetObjectType returns, so the
        /// query and the built instances name the same type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SNAPSHOTGLOBAL";
        /// <summary>
        /// The subtype is null and is passed on as null, both to GetBulkInternal and from
        /// GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// Element key passed to GetBulkInternal along with the type and subtype.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "Global";

        /// <summary>
        /// Each ATTRIBUTE_ string is the key a property below hands to the base get/set helpers.
        /// Property names do not always match these keys: SubPageCacheMemory uses SubPageCacheMem,
        /// and the PITC properties use Pitc keys. Renaming a property therefore leaves the key
        /// unchanged, while editing a constant changes what is read and written.
        /// </summary>
        public static readonly string ATTRIBUTE_AddSpaceAdminStatus = "AddSpaceAdminStatus";
        public static readonly string ATTRIBUTE_AddSpaceThresholdMaxBlockCount = "AddSpaceThresholdMaxBlockCount";
        public static readonly string ATTRIBUTE_BackupAdminStatus = "BackupAdminStatus";
        public static readonly string ATTRIBUTE_ConservationIODelay = "ConservationIODelay";
        public static readonly string ATTRIBUTE_ConservationThresholdMaxBlockCount = "ConservationThresholdMaxBlockCount";
        public static readonly string ATTRIBUTE_DPAdminStatus = "DPAdminStatus";
        public static readonly string ATTRIBUTE_DPDiskClassValueRange = "DPDiskClassValueRange";
        /// <summary>
        /// DPEndTime, DPIteration, DPRetVal, DPRunning and DPStartTime back read-only properties,
        /// so their keys are only ever read through this class.
        /// </summary>
        public static readonly string ATTRIBUTE_DPEndTime = "DPEndTime";
        public static readonly string ATTRIBUTE_DPIteration = "DPIteration";
        public static readonly string ATTRIBUTE_DPMinimumLifeTime = "DPMinimumLifeTime";
        public static readonly string ATTRIBUTE_DPRetVal = "DPRetVal";
        public static readonly string ATTRIBUTE_DPRunning = "DPRunning";
        public static readonly string ATTRIBUTE_DPStartTime = "DPStartTime";
        public static readonly string ATTRIBUTE_DataPageSizeDefault = "DataPageSizeDefault";
        public static readonly string ATTRIBUTE_DataProgressionBackgroundStatus = "DataProgressionBackgroundStatus";
        public static readonly string ATTRIBUTE_DataProgressionContinuous = "DataProgressionContinuous";
        public static readonly string ATTRIBUTE_DeviceRestripeLoopCount = "DeviceRestripeLoopCount";
        public static readonly string ATTRIBUTE_EmergencyPageCount = "EmergencyPageCount";
        public static readonly string ATTRIBUTE_LostSpaceAdminStatus = "LostSpaceAdminStatus";
        public static readonly string ATTRIBUTE_LostSpaceConfidenceCount = "LostSpaceConfidenceCount";
        public static readonly string ATTRIBUTE_LostSpaceMaximum = "LostSpaceMaximum";
        /// <summary>
        /// Like the DP run values above, the two LostSpace stat keys back getters only.
        /// </summary>
        public static readonly string ATTRIBUTE_LostSpaceReclaimStat = "LostSpaceReclaimStat";
        public static readonly string ATTRIBUTE_LostSpaceRecoverStat = "LostSpaceRecoverStat";
        public static readonly string ATTRIBUTE_PitcCreateAdminStatus = "PitcCreateAdminStatus";
        public static readonly string ATTRIBUTE_PitcExpirationAdminStatus = "PitcExpirationAdminStatus";
        public static readonly string ATTRIBUTE_PitcExpireParallelCount = "PitcExpireParallelCount";
        public static readonly string ATTRIBUTE_PitcMaxCount = "PitcMaxCount";
        public static readonly string ATTRIBUTE_PruneDeviceAdminStatus = "PruneDeviceAdminStatus";
        public static readonly string ATTRIBUTE_PruneScoreBelowPercentage = "PruneScoreBelowPercentage";
        public static readonly string ATTRIBUTE_SubPageAdminStatus = "SubPageAdminStatus";
        public static readonly string ATTRIBUTE_SubPageCacheMem = "SubPageCacheMem";
        public static readonly string ATTRIBUTE_SubPageMaxCount = "SubPageMaxCount";
        public static readonly string ATTRIBUTE_SubPageMaxDelay = "SubPageMaxDelay";
        public static readonly string ATTRIBUTE_TraceAdminStatus = "TraceAdminStatus";
        public static readonly string ATTRIBUTE_WriteFullPageMaxCount = "WriteFullPageMaxCount";

        /// <summary>
        /// Each METHOD_ string is the method name a command wrapper below passes to RunMethod.
        /// </summary>
        public static readonly string METHOD_DeviceGetScore = "DeviceGetScore";
        public static readonly string METHOD_DeviceRestripe = "DeviceRestripe";
        public static readonly string METHOD_DiskConfigChange = "DiskConfigChange";
        public static readonly string METHOD_PageFreeLeak = "PageFreeLeak";
        public static readonly string METHOD_ProgressionStart = "ProgressionStart";
        public static readonly string METHOD_ProgressionClearStats = "ProgressionClearStats";
        
        #endregion

        #region Methods

        /// <summary>
        /// Returns the same constant that GetBulk queries with, so an instance reports the type it
        /// was fetched as.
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
        /// Builds a new empty list on every call, so this object declares no key attributes.
        /// </summary>
        protected override System.Collections.Generic.List<string> GetKeyAttributes()
        {
            List<string> atts = new List<string>(0);
            return atts;
        }

        /// <summary>
        /// Private, so instances come only from GetBulk, one per XmlNodeList. The node list goes
        /// unchanged to the base constructor.
        /// </summary>
        private SnapshotGlobal(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Asks for every attribute with no async request and takes the first object returned. It
        /// passes an empty filter dictionary, whereas the short GetBulk overloads pass null for the
        /// filter.
        /// </summary>
        public static SnapshotGlobal Get(StorageCenter iSystemCom)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(0);

            // The false argument keeps this call synchronous as far as this class chooses.
            List<SnapshotGlobal> globals = GetBulk(iSystemCom, null, filter, false);

            SnapshotGlobal global = null;
            // When the list is null or empty, global stays null and Get returns null. If several
            // objects come back, only index 0 is used and the rest are dropped.
            if (globals != null && globals.Count > 0)
            {
                global = globals[0];
            }

            return global;
        }

        /// <summary>
        /// Every other retrieval path in this class calls this overload. iAttributes and iFilter
        /// are forwarded as given, including null, together with the fixed type, subtype and XML
        /// key.
        /// </summary>
        public static List<SnapshotGlobal> GetBulk(StorageCenter iSystemCom,
            String[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<SnapshotGlobal> rSnaps = new List<SnapshotGlobal>();
            // Each XmlNodeList in stores holds the data of one object. A list containing three
            // node lists yields three SnapshotGlobal instances.
            List<XmlNodeList> stores = GetBulkInternal(iSystemCom, iAttributes, iFilter,
                iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Instances are added in the order GetBulkInternal returned them. An empty stores list
            // gives an empty, non-null result.
            foreach (XmlNodeList nodes in stores)
            {
                rSnaps.Add(new SnapshotGlobal(nodes));
            }

            return rSnaps;
        }

        /// <summary>
        /// Default attributes null and filter null, with the caller choosing async.
        /// </summary>
        public static List<SnapshotGlobal> GetBulk(StorageCenter iSystemCom,
            bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Filter only: attributes null and synchronous (false).
        /// </summary>
        public static List<SnapshotGlobal> GetBulk(StorageCenter iSystemCom,
            Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Attribute list only: filter null and synchronous (false).
        /// </summary>
        public static List<SnapshotGlobal> GetBulk(StorageCenter iSystemCom,
            String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Everything defaulted: null attributes, null filter, synchronous (false).
        /// </summary>
        public static List<SnapshotGlobal> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region CommandsExecution

        /// <summary>
        /// Runs the named method through the inherited RunMethod on the given StorageCenter and
        /// returns its bool result unchanged. The other command wrappers below follow the same
        /// pattern with their own METHOD_ constant.
        /// </summary>
        public bool DeviceGetScore(StorageCenter iSystemCom)
        {
            bool rGood = this.RunMethod(iSystemCom, METHOD_DeviceGetScore);

            return rGood;
        }

        public bool DeviceRestripe(StorageCenter iSystemCom)
        {
            bool rGood = this.RunMethod(iSystemCom, METHOD_DeviceRestripe);

            return rGood;
        }

        public bool DiskConfigChange(StorageCenter iSystemCom)
        {
            bool rGood = this.RunMethod(iSystemCom, METHOD_DiskConfigChange);

            return rGood;
        }

        public bool ProgressionClearStats(StorageCenter iSystemCom)
        {
            bool rGood = this.RunMethod(iSystemCom, METHOD_ProgressionClearStats);

            return rGood;
        }

        public bool ProgressionStart(StorageCenter iSystemCom)
        {
            bool rGood = this.RunMethod(iSystemCom, METHOD_ProgressionStart);

            return rGood;
        }

        #endregion

        /// <summary>
        /// The explicit cast from uint to the enum does not check the value. A number not defined
        /// in AdminStatus comes back as an unnamed enum value rather than raising an error, and the
        /// setter converts back with a plain (uint) cast. Every AdminStatus property in this class
        /// works this way.
        /// </summary>
        public AdminStatus AddSpaceAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_AddSpaceAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceAdminStatus, (uint)value); }
        }

        /// <summary>
        /// Plain uint properties pass the value straight through GetAttributeUInt and
        /// SetAttributeUInt with no range check in this class.
        /// </summary>
        public uint AddSpaceThresholdMaxBlockCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_AddSpaceThresholdMaxBlockCount); }
            set { SetAttributeUInt(ATTRIBUTE_AddSpaceThresholdMaxBlockCount, value); }
        }

        public AdminStatus BackupAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_BackupAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_BackupAdminStatus, (uint)value); }
        }

        public uint ConservationIODelay
        {
            get { return GetAttributeUInt(ATTRIBUTE_ConservationIODelay); }
            set { SetAttributeUInt(ATTRIBUTE_ConservationIODelay, value); }
        }

        public uint ConservationThresholdMaxBlockCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_ConservationThresholdMaxBlockCount); }
            set { SetAttributeUInt(ATTRIBUTE_ConservationThresholdMaxBlockCount, value); }
        }

        public uint DataPageSizeDefault
        {
            get { return GetAttributeUInt(ATTRIBUTE_DataPageSizeDefault); }
            set { SetAttributeUInt(ATTRIBUTE_DataPageSizeDefault, value); }
        }

        public AdminStatus DataProgressionBackgroundStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_DataProgressionBackgroundStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_DataProgressionBackgroundStatus, (uint)value); }
        }

        public AdminStatus DataProgressionContinuous
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_DataProgressionContinuous);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_DataProgressionContinuous, (uint)value); }
        }

        public uint DeviceRestripeLoopCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DeviceRestripeLoopCount); }
            set { SetAttributeUInt(ATTRIBUTE_DeviceRestripeLoopCount, value); }
        }

        public AdminStatus DPAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_DPAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_DPAdminStatus, (uint)value); }
        }

        public uint DPDiskClassValueRange
        {
            get { return GetAttributeUInt(ATTRIBUTE_DPDiskClassValueRange); }
            set { SetAttributeUInt(ATTRIBUTE_DPDiskClassValueRange, value); }
        }

        /// <summary>
        /// Returned as the raw attribute string, with no parsing into a date or time in this class.
        /// The same holds for DPStartTime. There is no setter.
        /// </summary>
        public string DPEndTime
        {
            get { return GetAttributeString(ATTRIBUTE_DPEndTime); }
        }

        /// <summary>
        /// Getter only. DPIteration, DPRetVal and DPRunning can be read here but not assigned.
        /// </summary>
        public uint DPIteration
        {
            get { return GetAttributeUInt(ATTRIBUTE_DPIteration); }
        }

        public uint DPMinimumLifeTime
        {
            get { return GetAttributeUInt(ATTRIBUTE_DPMinimumLifeTime); }
            set { SetAttributeUInt(ATTRIBUTE_DPMinimumLifeTime, value); }
        }

        public uint DPRetVal
        {
            get { return GetAttributeUInt(ATTRIBUTE_DPRetVal); }
        }

        /// <summary>
        /// Unlike the other properties, this one reads through the base boolean helper, passing 1,
        /// 0 and false alongside the key.
        /// </summary>
        public bool DPRunning
        {
            get { return GetAttributeBool(ATTRIBUTE_DPRunning, 1, 0, false); }
        }

        public string DPStartTime
        {
            get { return GetAttributeString(ATTRIBUTE_DPStartTime); }
        }

        public uint EmergencyPageCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_EmergencyPageCount); }
            set { SetAttributeUInt(ATTRIBUTE_EmergencyPageCount, value); }
        }

        public AdminStatus LostSpaceAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_LostSpaceAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_LostSpaceAdminStatus, (uint)value); }
        }

        public uint LostSpaceConfidenceCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LostSpaceConfidenceCount); }
            set { SetAttributeUInt(ATTRIBUTE_LostSpaceConfidenceCount, value); }
        }

        public uint LostSpaceMaximum
        {
            get { return GetAttributeUInt(ATTRIBUTE_LostSpaceMaximum); }
            set { SetAttributeUInt(ATTRIBUTE_LostSpaceMaximum, value); }
        }

        /// <summary>
        /// Read-only, like LostSpaceRecoverStat below. These two values can be fetched through this
        /// class but never written by it.
        /// </summary>
        public uint LostSpaceReclaimStat
        {
            get { return GetAttributeUInt(ATTRIBUTE_LostSpaceReclaimStat); }
        }

        public uint LostSpaceRecoverStat
        {
            get { return GetAttributeUInt(ATTRIBUTE_LostSpaceRecoverStat); }
        }

        /// <summary>
        /// The property is spelled PITC but reads and writes the Pitc key, as do the three PITC
        /// properties that follow.
        /// </summary>
        public AdminStatus PITCCreateAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_PitcCreateAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_PitcCreateAdminStatus, (uint)value); }
        }

        public AdminStatus PITCExpirationAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_PitcExpirationAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_PitcExpirationAdminStatus, (uint)value); }
        }

        public uint PITCExpireParallelCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_PitcExpireParallelCount); }
            set { SetAttributeUInt(ATTRIBUTE_PitcExpireParallelCount, value); }
        }

        public uint PITCMaxCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_PitcMaxCount); }
            set { SetAttributeUInt(ATTRIBUTE_PitcMaxCount, value); }
        }

        public AdminStatus PruneDeviceAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_PruneDeviceAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_PruneDeviceAdminStatus, (uint)value); }
        }

        public uint PruneScoreBelowPercentage
        {
            get { return GetAttributeUInt(ATTRIBUTE_PruneScoreBelowPercentage); }
            set { SetAttributeUInt(ATTRIBUTE_PruneScoreBelowPercentage, value); }
        }

        public AdminStatus SubPageAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_SubPageAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_SubPageAdminStatus, (uint)value); }
        }

        /// <summary>
        /// The property name is SubPageCacheMemory, but the attribute key it reads and writes is
        /// SubPageCacheMem.
        /// </summary>
        public uint SubPageCacheMemory
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubPageCacheMem); }
            set { SetAttributeUInt(ATTRIBUTE_SubPageCacheMem, value); }
        }

        public uint SubPageMaxCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubPageMaxCount); }
            set { SetAttributeUInt(ATTRIBUTE_SubPageMaxCount, value); }
        }

        public uint SubPageMaxDelay
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubPageMaxDelay); }
            set { SetAttributeUInt(ATTRIBUTE_SubPageMaxDelay, value); }
        }

        /// <summary>
        /// Same enum round trip as the other AdminStatus properties, stored under the
        /// TraceAdminStatus key.
        /// </summary>
        public AdminStatus TraceAdminStatus
        {
            get
            {
                uint value = this.GetAttributeUInt(ATTRIBUTE_TraceAdminStatus);
                return (AdminStatus)value;
            }
            set { this.SetAttributeUInt(ATTRIBUTE_TraceAdminStatus, (uint)value); }
        }

        /// <summary>
        /// Last attribute property. It is a plain uint pass-through for the WriteFullPageMaxCount
        /// key.
        /// </summary>
        public uint WriteFullPageMaxCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_WriteFullPageMaxCount); }
            set { SetAttributeUInt(ATTRIBUTE_WriteFullPageMaxCount, value); }
        }
    }
}
