/*
 * Wraps one SCSI device record of a StorageCenter as a typed object over the XML node data held by
 * the GalnorenObject base class. The static Get and GetBulk methods ask the base helper
 * GetBulkInternal for records of type "SCSII", subtype "SCSII_DEV", under the XML key "Devices".
 * Each returned XmlNodeList becomes one instance through the private constructor, so instances
 * come only from these lookups. Properties then read or write single named attributes through the
 * base accessors, keyed by the ATTRIBUTE_ string constants. The ScsiDevice attribute is the key
 * that both GetKeyAttributes and Get rely on, and ReInit runs the named method "reinit" on an
 * instance that has already been fetched.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.JBOD;

namespace StorageCenterAPI.SCSI
{
    /// <summary>
    /// Fills in the three overridable hooks the base class calls for: object type, subtype and key
    /// attributes. That lets base code address this kind of record. The rest of the class is lookup
    /// plumbing plus one property per attribute.
    /// </summary>
    public class SCSIDeviceObject : GalnorenObject
    {
        /// <summary>
        /// Returns the shared OBJECT_TYPE constant, which is the same value GetBulk passes to
        /// GetBulkInternal. The type an instance reports and the type used to fetch it stay equal
        /// as long as both sides keep using the constant.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Pairs with GetObjectType. It returns OBJECT_SUBTYPE, the value GetBulk also hands to
        /// GetBulkInternal, so the fetch subtype and the instance subtype come from one place.
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Builds a new list on every call, so a caller that adds to or clears the returned list
        /// does not change what later calls return.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The capacity of one matches the single key attribute. If a second key is added, the
            // list simply grows past its initial capacity.
            List<string> lKeyAttributes = new List<string>(1);
            // ScsiDevice is the sole key attribute, and it is the same one Get filters on, so a
            // device number is what identifies a record of this type.
            lKeyAttributes.Add(ATTRIBUTE_ScsiDevice);
            return lKeyAttributes;
        }

        /// <summary>
        /// These are the attribute names passed to the base accessors and usable as filter keys;
        /// Get uses ATTRIBUTE_ScsiDevice that way. Because they are static readonly rather than
        /// const, a changed value reaches other assemblies without recompiling them. Several
        /// properties below carry a different name from the attribute they read, so filters and
        /// attribute lists must use these strings, not property names.
        /// </summary>
        public static readonly string ATTRIBUTE_AERC = "AERC";
        public static readonly string ATTRIBUTE_AbortTaskSet = "AbortTaskSet";
        /// <summary>
        /// The spelling "AbortdCommand" is what the AbortedCommands property reads. Renaming that
        /// property leaves this string unchanged.
        /// </summary>
        public static readonly string ATTRIBUTE_AbortdCommand = "AbortdCommand";
        public static readonly string ATTRIBUTE_AbpfCache = "AbpfCache";
        public static readonly string ATTRIBUTE_AcaActives = "AcaActives";
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_ArreRWErrorRecovery = "ArreRWErrorRecovery";
        public static readonly string ATTRIBUTE_AwreRWErrorRecovery = "AwreRWErrorRecovery";
        public static readonly string ATTRIBUTE_BQ = "BQ";
        public static readonly string ATTRIBUTE_BlankCheck = "BlankCheck";
        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
        public static readonly string ATTRIBUTE_BlockSize = "BlockSize";
        public static readonly string ATTRIBUTE_BufferEmptyRatioDiscReconnect = "BufferEmptyRatioDiscReconnect";
        public static readonly string ATTRIBUTE_BufferFullRatioDiscReconnect = "BufferFullRatioDiscReconnect";
        public static readonly string ATTRIBUTE_BusInactivityLimitDiscReconnect = "BusInactivityLimitDiscReconnect";
        public static readonly string ATTRIBUTE_BusyTimeoutControl = "BusyTimeoutControl";
        public static readonly string ATTRIBUTE_Busys = "Busys";
        public static readonly string ATTRIBUTE_CapCache = "CapCache";
        public static readonly string ATTRIBUTE_CheckConds = "CheckConds";
        public static readonly string ATTRIBUTE_ClearTaskSet = "ClearTaskSet";
        public static readonly string ATTRIBUTE_CmdQ = "CmdQ";
        public static readonly string ATTRIBUTE_ConcatPercent = "ConcatPercent";
        public static readonly string ATTRIBUTE_ConcatenatedIOs = "ConcatenatedIOs";
        public static readonly string ATTRIBUTE_CondMets = "CondMets";
        public static readonly string ATTRIBUTE_ConnectTimeLimitDiscReconnect = "ConnectTimeLimitDiscReconnect";
        /// <summary>
        /// The capital B is part of the stored string. The CopyAborted property reads through this
        /// constant, so the property name and the attribute text differ in more than case.
        /// </summary>
        public static readonly string ATTRIBUTE_CopyABortd = "CopyABortd";
        public static readonly string ATTRIBUTE_CorrSpanRWErrorRecovery = "CorrSpanRWErrorRecovery";
        public static readonly string ATTRIBUTE_CorrSpanVerifyRecovery = "CorrSpanVerifyRecovery";
        public static readonly string ATTRIBUTE_CriticalSection = "CriticalSection";
        public static readonly string ATTRIBUTE_CylindersRigidDiskGeometry = "CylindersRigidDiskGeometry";
        public static readonly string ATTRIBUTE_DExcptInfoExceptions = "DExcptInfoExceptions";
        public static readonly string ATTRIBUTE_DQueControl = "DQueControl";
        public static readonly string ATTRIBUTE_DSenseControl = "DSenseControl";
        public static readonly string ATTRIBUTE_DataProtect = "DataProtect";
        public static readonly string ATTRIBUTE_DataStrobeOffRWErrorRecovery = "DataStrobeOffRWErrorRecovery";
        public static readonly string ATTRIBUTE_DcrRWErrorRecovery = "DcrRWErrorRecovery";
        public static readonly string ATTRIBUTE_DcrVerifyRecovery = "DcrVerifyRecovery";
        public static readonly string ATTRIBUTE_DeviceState = "DeviceState";
        public static readonly string ATTRIBUTE_DeviceType = "DeviceType";
        public static readonly string ATTRIBUTE_DimmDiscReconnect = "DimmDiscReconnect";
        public static readonly string ATTRIBUTE_DisablePrefetchLengthForCache = "DisablePrefetchLengthForCache";
        public static readonly string ATTRIBUTE_DiscCache = "DiscCache";
        public static readonly string ATTRIBUTE_DisconnectTimeLimitDiscReconnect = "DisconnectTimeLimitDiscReconnect";
        public static readonly string ATTRIBUTE_DraCache = "DraCache";
        public static readonly string ATTRIBUTE_DtdcDiscReconnect = "DtdcDiscReconnect";
        public static readonly string ATTRIBUTE_DteRWErrorRecovery = "DteRWErrorRecovery";
        public static readonly string ATTRIBUTE_DteVerifyRecovery = "DteVerifyRecovery";
        /// <summary>
        /// The lowercase "e" in "exceptions" is part of the value. The property
        /// EWascInfoExceptions, with a capital E, reads and writes through this constant.
        /// </summary>
        public static readonly string ATTRIBUTE_EWascInfoexceptions = "EWascInfoexceptions";
        public static readonly string ATTRIBUTE_EaerpControl = "EaerpControl";
        public static readonly string ATTRIBUTE_EbfInfoExceptions = "EbfInfoExceptions";
        public static readonly string ATTRIBUTE_EdmpDiscReconnect = "EdmpDiscReconnect";
        public static readonly string ATTRIBUTE_EerRWErrorRecovery = "EerRWErrorRecovery";
        public static readonly string ATTRIBUTE_EerVerifyRecovery = "EerVerifyRecovery";
        public static readonly string ATTRIBUTE_ErrGenLev = "ErrGenLev";
        public static readonly string ATTRIBUTE_ExtSelfTestTimeControl = "ExtSelfTestTimeControl";
        public static readonly string ATTRIBUTE_FairArbitrationDiscReconnect = "FairArbitrationDiscReconnect";
        public static readonly string ATTRIBUTE_FirstBurstSizeDiscReconnect = "FirstBurstSizeDiscReconnect";
        public static readonly string ATTRIBUTE_FragmentPercent = "FragmentPercent";
        public static readonly string ATTRIBUTE_FragmentedIOs = "FragmentedIOs";
        public static readonly string ATTRIBUTE_FswCache = "FswCache";
        public static readonly string ATTRIBUTE_GltsdControl = "GltsdControl";
        public static readonly string ATTRIBUTE_HWError = "HWError";
        public static readonly string ATTRIBUTE_HeadOffsetRWErrorRecovery = "HeadOffsetRWErrorRecovery";
        public static readonly string ATTRIBUTE_HeadsRigidDiskGeometry = "HeadsRigidDiskGeometry";
        public static readonly string ATTRIBUTE_HiSup = "HiSup";
        /// <summary>
        /// These constants are listed in text order, so History10 sits between History1 and
        /// History2. The properties further down run in numeric order, and each reads its own
        /// constant.
        /// </summary>
        public static readonly string ATTRIBUTE_History1 = "History1";
        public static readonly string ATTRIBUTE_History10 = "History10";
        public static readonly string ATTRIBUTE_History2 = "History2";
        public static readonly string ATTRIBUTE_History3 = "History3";
        public static readonly string ATTRIBUTE_History4 = "History4";
        public static readonly string ATTRIBUTE_History5 = "History5";
        public static readonly string ATTRIBUTE_History6 = "History6";
        public static readonly string ATTRIBUTE_History7 = "History7";
        public static readonly string ATTRIBUTE_History8 = "History8";
        public static readonly string ATTRIBUTE_History9 = "History9";
        public static readonly string ATTRIBUTE_IOMult = "IOMult";
        public static readonly string ATTRIBUTE_IOPortType = "IOPortType";
        public static readonly string ATTRIBUTE_IORPQdCurr = "IORPQdCurr";
        public static readonly string ATTRIBUTE_IORPQdMax = "IORPQdMax";
        public static readonly string ATTRIBUTE_IORPRetrys = "IORPRetrys";
        public static readonly string ATTRIBUTE_IcCache = "IcCache";
        public static readonly string ATTRIBUTE_IllegalRequest = "IllegalRequest";
        public static readonly string ATTRIBUTE_InitAttempts = "InitAttempts";
        public static readonly string ATTRIBUTE_InterCondMets = "InterCondMets";
        public static readonly string ATTRIBUTE_Intermediates = "Intermediates";
        public static readonly string ATTRIBUTE_InternalState = "InternalState";
        public static readonly string ATTRIBUTE_InternlABT = "InternlABT";
        public static readonly string ATTRIBUTE_IntervalTimerInfoExceptions = "IntervalTimerInfoExceptions";
        public static readonly string ATTRIBUTE_JbdDiskInx = "JbdDiskInx";
        public static readonly string ATTRIBUTE_JbdInx = "JbdInx";
        public static readonly string ATTRIBUTE_JbdPos = "JbdPos";
        public static readonly string ATTRIBUTE_JbdShelfId = "JbdShelfId";
        public static readonly string ATTRIBUTE_LLFailIO = "LLFailIO";
        public static readonly string ATTRIBUTE_LLTimeOut = "LLTimeOut";
        public static readonly string ATTRIBUTE_LbcssCache = "LbcssCache";
        public static readonly string ATTRIBUTE_Linked = "Linked";
        public static readonly string ATTRIBUTE_LogErrInfoExceptions = "LogErrInfoExceptions";
        public static readonly string ATTRIBUTE_Lport = "Lport";
        public static readonly string ATTRIBUTE_LunReset = "LunReset";
        public static readonly string ATTRIBUTE_MPort = "MPort";
        public static readonly string ATTRIBUTE_MaxBurstSizeDiscReconnect = "MaxBurstSizeDiscReconnect";
        public static readonly string ATTRIBUTE_MaxPreFetchCache = "MaxPreFetchCache";
        public static readonly string ATTRIBUTE_MaxPreFetchCeilingCache = "MaxPreFetchCeilingCache";
        public static readonly string ATTRIBUTE_MediumError = "MediumError";
        public static readonly string ATTRIBUTE_MfCache = "MfCache";
        public static readonly string ATTRIBUTE_MinPreFetchCache = "MinPreFetchCache";
        public static readonly string ATTRIBUTE_Miscompare = "Miscompare";
        public static readonly string ATTRIBUTE_Model = "Model";
        public static readonly string ATTRIBUTE_ModelName = "ModelName";
        public static readonly string ATTRIBUTE_MrieInfoExceptions = "MrieInfoExceptions";
        public static readonly string ATTRIBUTE_NACA = "NACA";
        public static readonly string ATTRIBUTE_NbrPaths = "NbrPaths";
        public static readonly string ATTRIBUTE_NoSense = "NoSense";
        public static readonly string ATTRIBUTE_NonCacheSegSize = "NonCacheSegSize";
        public static readonly string ATTRIBUTE_NotReady = "NotReady";
        public static readonly string ATTRIBUTE_NumCacheSegments = "NumCacheSegments";
        /// <summary>
        /// Obsolete and Obsoletes are two distinct attribute names, and each one backs its own
        /// read-only uint property.
        /// </summary>
        public static readonly string ATTRIBUTE_Obsolete = "Obsolete";
        public static readonly string ATTRIBUTE_Obsoletes = "Obsoletes";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_OperatingDef = "OperatingDef";
        public static readonly string ATTRIBUTE_Other = "Other";
        public static readonly string ATTRIBUTE_OtherErrors = "OtherErrors";
        public static readonly string ATTRIBUTE_OutCurr = "OutCurr";
        public static readonly string ATTRIBUTE_OutMax = "OutMax";
        public static readonly string ATTRIBUTE_OutThresh = "OutThresh";
        public static readonly string ATTRIBUTE_PerRWErrorRecovery = "PerRWErrorRecovery";
        public static readonly string ATTRIBUTE_PerVerifyRecovery = "PerVerifyRecovery";
        public static readonly string ATTRIBUTE_PerfInfoExceptions = "PerfInfoExceptions";
        public static readonly string ATTRIBUTE_ProductId = "ProductId";
        public static readonly string ATTRIBUTE_ProductRev = "ProductRev";
        public static readonly string ATTRIBUTE_QAlgoMControl = "QAlgoMControl";
        public static readonly string ATTRIBUTE_QErrControl = "QErrControl";
        public static readonly string ATTRIBUTE_QuedInOrdr = "QuedInOrdr";
        public static readonly string ATTRIBUTE_QuedNextBest = "QuedNextBest";
        public static readonly string ATTRIBUTE_QuedToTail = "QuedToTail";
        public static readonly string ATTRIBUTE_QueuedCurr = "QueuedCurr";
        public static readonly string ATTRIBUTE_QueuedMax = "QueuedMax";
        public static readonly string ATTRIBUTE_RacControl = "RacControl";
        public static readonly string ATTRIBUTE_RaerpControl = "RaerpControl";
        public static readonly string ATTRIBUTE_RcRWErrorRecovery = "RcRWErrorRecovery";
        public static readonly string ATTRIBUTE_RcdCache = "RcdCache";
        public static readonly string ATTRIBUTE_Read1 = "Read1";
        public static readonly string ATTRIBUTE_Read1024 = "Read1024";
        public static readonly string ATTRIBUTE_Read128 = "Read128";
        public static readonly string ATTRIBUTE_Read256 = "Read256";
        public static readonly string ATTRIBUTE_Read32 = "Read32";
        public static readonly string ATTRIBUTE_Read512 = "Read512";
        public static readonly string ATTRIBUTE_Read64 = "Read64";
        public static readonly string ATTRIBUTE_ReadIOPS = "ReadIOPS";
        public static readonly string ATTRIBUTE_ReadKBPS = "ReadKBPS";
        public static readonly string ATTRIBUTE_ReadRetryCntRWErrorRecovery = "ReadRetryCntRWErrorRecovery";
        public static readonly string ATTRIBUTE_ReadyAerHoldOffControl = "ReadyAerHoldOffControl";
        public static readonly string ATTRIBUTE_RealDisk = "RealDisk";
        public static readonly string ATTRIBUTE_ReasonForDown = "ReasonForDown";
        public static readonly string ATTRIBUTE_RecovrdError = "RecovrdError";
        public static readonly string ATTRIBUTE_RelAddr = "RelAddr";
        public static readonly string ATTRIBUTE_ReportCountInfoExceptions = "ReportCountInfoExceptions";
        public static readonly string ATTRIBUTE_Reserved = "Reserved";
        public static readonly string ATTRIBUTE_ResvConflicts = "ResvConflicts";
        public static readonly string ATTRIBUTE_RetryCountVerifyRecovery = "RetryCountVerifyRecovery";
        public static readonly string ATTRIBUTE_RlecControl = "RlecControl";
        public static readonly string ATTRIBUTE_Rport = "Rport";
        public static readonly string ATTRIBUTE_RportId = "RportId";
        public static readonly string ATTRIBUTE_RrtCache = "RrtCache";
        public static readonly string ATTRIBUTE_SCC = "SCC";
        public static readonly string ATTRIBUTE_SES = "SES";
        /// <summary>
        /// This is the key attribute. GetKeyAttributes returns it, Get uses it as the filter key,
        /// and the SCSIDevice property reads it back.
        /// </summary>
        public static readonly string ATTRIBUTE_ScsiDevice = "ScsiDevice";
        public static readonly string ATTRIBUTE_SegSize = "SegSize";
        public static readonly string ATTRIBUTE_SerialNumber = "SerialNumber";
        public static readonly string ATTRIBUTE_SizeCache = "SizeCache";
        public static readonly string ATTRIBUTE_SpeedRigidDiskGeometry = "SpeedRigidDiskGeometry";
        public static readonly string ATTRIBUTE_StatsRead = "StatsRead";
        public static readonly string ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
        public static readonly string ATTRIBUTE_StatsReadError = "StatsReadError";
        public static readonly string ATTRIBUTE_StatsVerify = "StatsVerify";
        public static readonly string ATTRIBUTE_StatsVerifyBlocks = "StatsVerifyBlocks";
        public static readonly string ATTRIBUTE_StatsVerifyError = "StatsVerifyError";
        public static readonly string ATTRIBUTE_StatsWrite = "StatsWrite";
        public static readonly string ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
        public static readonly string ATTRIBUTE_StatsWriteError = "StatsWriteError";
        public static readonly string ATTRIBUTE_StatsWriteSame = "StatsWriteSame";
        public static readonly string ATTRIBUTE_StatsWriteSameBlocks = "StatsWriteSameBlocks";
        public static readonly string ATTRIBUTE_StatsWriteSameError = "StatsWriteSameError";
        public static readonly string ATTRIBUTE_StatsWriteVerify = "StatsWriteVerify";
        public static readonly string ATTRIBUTE_StatsWriteVerifyBlocks = "StatsWriteVerifyBlocks";
        public static readonly string ATTRIBUTE_StatsWriteVerifyError = "StatsWriteVerifyError";
        public static readonly string ATTRIBUTE_SwpControl = "SwpControl";
        public static readonly string ATTRIBUTE_TargetReset = "TargetReset";
        public static readonly string ATTRIBUTE_TargetResets = "TargetResets";
        public static readonly string ATTRIBUTE_TasControl = "TasControl";
        public static readonly string ATTRIBUTE_TaskAbortds = "TaskAbortds";
        public static readonly string ATTRIBUTE_TaskSetFulls = "TaskSetFulls";
        public static readonly string ATTRIBUTE_TbRWErrorRecovery = "TbRWErrorRecovery";
        public static readonly string ATTRIBUTE_TestInfoExceptions = "TestInfoExceptions";
        public static readonly string ATTRIBUTE_TimeLimitRWErrorRecovery = "TimeLimitRWErrorRecovery";
        public static readonly string ATTRIBUTE_TimeLimitVerifyRecovery = "TimeLimitVerifyRecovery";
        public static readonly string ATTRIBUTE_TimeoutValue = "TimeoutValue";
        public static readonly string ATTRIBUTE_TstControl = "TstControl";
        public static readonly string ATTRIBUTE_UaaerpControl = "UaaerpControl";
        public static readonly string ATTRIBUTE_UaicControl = "UaicControl";
        public static readonly string ATTRIBUTE_UnitAttention = "UnitAttention";
        public static readonly string ATTRIBUTE_UnitAttentions = "UnitAttentions";
        public static readonly string ATTRIBUTE_VSOperatingDef = "VSOperatingDef";
        public static readonly string ATTRIBUTE_VendorId = "VendorId";
        public static readonly string ATTRIBUTE_VendorSpec = "VendorSpec";
        public static readonly string ATTRIBUTE_VendorSpecific = "VendorSpecific";
        public static readonly string ATTRIBUTE_VolOverflow = "VolOverflow";
        public static readonly string ATTRIBUTE_WOSense = "WOSense";
        public static readonly string ATTRIBUTE_WceCache = "WceCache";
        public static readonly string ATTRIBUTE_Write1 = "Write1";
        public static readonly string ATTRIBUTE_Write1024 = "Write1024";
        public static readonly string ATTRIBUTE_Write128 = "Write128";
        public static readonly string ATTRIBUTE_Write256 = "Write256";
        public static readonly string ATTRIBUTE_Write32 = "Write32";
        public static readonly string ATTRIBUTE_Write512 = "Write512";
        public static readonly string ATTRIBUTE_Write64 = "Write64";
        public static readonly string ATTRIBUTE_WriteIOPS = "WriteIOPS";
        public static readonly string ATTRIBUTE_WriteKBPS = "WriteKBPS";
        public static readonly string ATTRIBUTE_WriteRetryRWErrorRecovery = "WriteRetryRWErrorRecovery";
        public static readonly string ATTRIBUTE_WrpCache = "WrpCache";
        /// <summary>
        /// This is a method name for RunMethod, used by ReInit. It is not an attribute name, so it
        /// has no property and does not belong in filters.
        /// </summary>
        public static readonly string METHOD_reinit = "reinit";
        /// <summary>
        /// GetObjectType and GetBulk share this value. It is protected, so code outside the class
        /// hierarchy cannot read it.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SCSII";
        protected static readonly string OBJECT_SUBTYPE = "SCSII_DEV";
        /// <summary>
        /// This key is passed to GetBulkInternal together with the type and subtype. GetBulk is its
        /// only user in this class.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "Devices";

        /// <summary>
        /// The constructor is private, so outside code cannot build an instance from arbitrary
        /// nodes. GetBulk is its caller here, passing one XmlNodeList per record, and the base
        /// constructor takes the nodes from there.
        /// </summary>
        private SCSIDeviceObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// get the SCSIDeviceObject with the given SCSI device number, or null if there is none
        /// </summary>
        public static SCSIDeviceObject Get(StorageCenter iSystemCom, uint iSCSIDevice)
        {
            // The capacity of one fits the single ScsiDevice entry the filter carries.
            Dictionary<string, string> lFilter = new Dictionary<string, string>(1);
            // The device number is added as its decimal text, with no separators for a uint. For
            // example, device 12 puts the pair ScsiDevice="12" into the filter.
            lFilter.Add(ATTRIBUTE_ScsiDevice, Convert.ToString(iSCSIDevice));

            // Passing null for attributes and false for sync matches the defaults of the shorter
            // GetBulk overloads. What GetBulkInternal does with those values is left to it.
            List<SCSIDeviceObject> lObj = GetBulk(iSystemCom, null, lFilter, false);
            SCSIDeviceObject lSCSIDevice = null;
            // No match gives an empty list and so a null result. When more than one record
            // matches, only element 0 is returned and the others are dropped.
            if (lObj != null && lObj.Count > 0)
            {
                lSCSIDevice = lObj[0];
            }
            return lSCSIDevice;
        }
        /// <summary>
        /// get all SCSIDeviceObject instances
        /// </summary>
        public static List<SCSIDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            // The list is created before the fetch, so a lookup that yields no node lists returns
            // an empty list rather than null.
            List<SCSIDeviceObject> lRtnList = new List<SCSIDeviceObject>();

            // The three class constants tell the base helper which kind of record to fetch.
            // iAttributes, iFilter and iDoSync pass through unchanged, null values included.
            List<XmlNodeList> lXmlNodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE,
                                                             OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Each XmlNodeList holds one record and becomes a separate instance. Instances are
            // added in the order GetBulkInternal returned them.
            foreach (XmlNodeList lNodes in lXmlNodeList)
            {
                lRtnList.Add(new SCSIDeviceObject(lNodes));
            }
            return lRtnList;
        }

        /// <summary>
        /// Convenience overload with no attribute selection and no filter. Only the caller's sync
        /// choice is forwarded.
        /// </summary>
        public static List<SCSIDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }

        /// <summary>
        /// Filter-only overload with sync off. The dictionary is forwarded as given, so an empty
        /// dictionary and null each reach GetBulkInternal as they are.
        /// </summary>
        public static List<SCSIDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Attribute-selection overload with no filter and sync off. The array is forwarded as
        /// given.
        /// </summary>
        public static List<SCSIDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Fetches every record of this type with no attribute list, no filter and sync off, the
        /// same sync setting Get uses.
        /// </summary>
        public static List<SCSIDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Hands METHOD_reinit to the base RunMethod and returns its bool result unchanged. The
        /// StorageCenter is supplied by the caller on each call rather than taken from a field of
        /// this class.
        /// </summary>
        public bool ReInit(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_reinit);
        }

        /// <summary>
        /// Property names and attribute strings differ in many places below, as here, where
        /// AbortedCommands reads "AbortdCommand". When tracing a value, search by the constant
        /// rather than by the property.
        /// </summary>
        public uint AbortedCommands { get { return GetAttributeUInt(ATTRIBUTE_AbortdCommand); } }
        /// <summary>
        /// This is one of the two bool properties; the other is LUNReset. The getter passes 1, 0
        /// and false to GetAttributeBool, and the setter passes 1 and 0 to SetAttributeBool. Keep
        /// that 1 and 0 pair identical on both sides if it ever changes.
        /// </summary>
        public bool AbortTaskSet { get { return GetAttributeBool(ATTRIBUTE_AbortTaskSet, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_AbortTaskSet, value, 1, 0); } }

        /// <summary>
        /// Settable uint properties all follow this pattern: GetAttributeUInt in the getter and
        /// SetAttributeUInt in the setter, under the same constant. Anything a set does beyond that
        /// call is decided inside SetAttributeUInt.
        /// </summary>
        public uint AbpfCache { get { return GetAttributeUInt(ATTRIBUTE_AbpfCache); }
            set { SetAttributeUInt(ATTRIBUTE_AbpfCache, value); }
        }
        /// <summary>
        /// Getter-only properties like this one have no setter in this class, so their attributes
        /// can be read but not written through it.
        /// </summary>
        public uint AcaActives { get { return GetAttributeUInt(ATTRIBUTE_AcaActives); } }
        /// <summary>
        /// The attribute is stored as a uint; the getter casts it to AdminStatus and the setter
        /// casts back. A C# enum cast does not check range, so a number with no named member still
        /// comes through as an AdminStatus value. This is the only enum property with a setter.
        /// </summary>
        public AdminStatus AdminStatus { get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus); }
        set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value); }
        }
        public uint AERC { get { return GetAttributeUInt(ATTRIBUTE_AERC); } }
        public uint ArreRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_ArreRWErrorRecovery); } 
        set { SetAttributeUInt(ATTRIBUTE_ArreRWErrorRecovery, value); }
        }
        public uint AwreRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_AwreRWErrorRecovery); } 
        set { SetAttributeUInt(ATTRIBUTE_AwreRWErrorRecovery, value); }
        }
        public uint BlankCheck { get { return GetAttributeUInt(ATTRIBUTE_BlankCheck); } }
        /// <summary>
        /// BlockCount and BlockSize are both uint. Multiplying two uint values in C# yields a uint,
        /// which wraps in an unchecked context. For example, 10,000,000 × 512 = 5,120,000,000
        /// exceeds 4,294,967,295, so cast to ulong before combining them.
        /// </summary>
        public uint BlockCount { get { return GetAttributeUInt(ATTRIBUTE_BlockCount); } }
        public uint BlockSize { get { return GetAttributeUInt(ATTRIBUTE_BlockSize); } }
        public uint BQ { get { return GetAttributeUInt(ATTRIBUTE_BQ); } }
        public uint BufferEmptyRatioDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_BufferEmptyRatioDiscReconnect); } 
        set { SetAttributeUInt(ATTRIBUTE_BufferEmptyRatioDiscReconnect, value); }
        }
        public uint BufferFullRatioDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_BufferFullRatioDiscReconnect); } 
        set { SetAttributeUInt(ATTRIBUTE_BufferFullRatioDiscReconnect, value); }
        }
        public uint BusInactivityLimitDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_BusInactivityLimitDiscReconnect); } 
        set { SetAttributeUInt(ATTRIBUTE_BusInactivityLimitDiscReconnect, value); }
        }
        /// <summary>
        /// Busys is read-only, while the neighbouring BusyTimeoutControl has a setter; the two read
        /// different attributes.
        /// </summary>
        public uint Busys { get { return GetAttributeUInt(ATTRIBUTE_Busys); } }
        public uint BusyTimeoutControl { get { return GetAttributeUInt(ATTRIBUTE_BusyTimeoutControl); } 
        set { SetAttributeUInt(ATTRIBUTE_BusyTimeoutControl, value); }
        }
        public uint CapCache { get { return GetAttributeUInt(ATTRIBUTE_CapCache); } 
        set { SetAttributeUInt(ATTRIBUTE_CapCache, value); }
        }
        /// <summary>
        /// CheckConditions reads the attribute "CheckConds".
        /// </summary>
        public uint CheckConditions { get { return GetAttributeUInt(ATTRIBUTE_CheckConds); } }
        /// <summary>
        /// Unlike AbortTaskSet, which uses the bool helpers, ClearTaskSet is read and written as a
        /// plain uint.
        /// </summary>
        public uint ClearTaskSet { get { return GetAttributeUInt(ATTRIBUTE_ClearTaskSet); } 
        set { SetAttributeUInt(ATTRIBUTE_ClearTaskSet, value); }
        }
        /// <summary>
        /// CommandQueue reads the attribute "CmdQ" and has no setter.
        /// </summary>
        public uint CommandQueue { get { return GetAttributeUInt(ATTRIBUTE_CmdQ); } }
        public uint ConcatenatedIOs { get { return GetAttributeUInt(ATTRIBUTE_ConcatenatedIOs); } }
        /// <summary>
        /// ConcatPercent is read as stored. This class does not derive it from ConcatenatedIOs or
        /// from any other count.
        /// </summary>
        public uint ConcatPercent { get { return GetAttributeUInt(ATTRIBUTE_ConcatPercent); } }
        public uint CondMets { get { return GetAttributeUInt(ATTRIBUTE_CondMets); } }
        public uint ConnectTimeLimitDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_ConnectTimeLimitDiscReconnect); } 
        set { SetAttributeUInt(ATTRIBUTE_ConnectTimeLimitDiscReconnect, value); }
        }
        /// <summary>
        /// CopyAborted reads "CopyABortd" through its constant, capital B included.
        /// </summary>
        public uint CopyAborted { get { return GetAttributeUInt(ATTRIBUTE_CopyABortd); } }
        public uint CorrSpanRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_CorrSpanRWErrorRecovery); } 
        set { SetAttributeUInt(ATTRIBUTE_CorrSpanRWErrorRecovery, value); }
        }
        public uint CorrSpanVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_CorrSpanVerifyRecovery); } 
        set { SetAttributeUInt(ATTRIBUTE_CorrSpanVerifyRecovery, value); }
        }
        public uint CriticalSection { get { return GetAttributeUInt(ATTRIBUTE_CriticalSection); } }
        /// <summary>
        /// This property, HeadsRigidDiskGeometry and SpeedRigidDiskGeometry are read-only. Most
        /// RWErrorRecovery and VerifyRecovery properties, by contrast, have setters.
        /// </summary>
        public uint CylindersRigidDiskGeometry { get { return GetAttributeUInt(ATTRIBUTE_CylindersRigidDiskGeometry); } }
        public uint DataProtect { get { return GetAttributeUInt(ATTRIBUTE_DataProtect); } }
        public uint DataStrobeOffRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_DataStrobeOffRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_DataStrobeOffRWErrorRecovery, value); }
        }
        public uint DcrRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_DcrRWErrorRecovery); } 
        set { SetAttributeUInt(ATTRIBUTE_DcrRWErrorRecovery, value); }
        }
        public uint DcrVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_DcrVerifyRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_DcrVerifyRecovery, value); }
        }
        /// <summary>
        /// DeviceState and DeviceType have getters only. Each casts the stored uint to its enum
        /// without a range check.
        /// </summary>
        public DeviceState DeviceState { get { return (DeviceState)GetAttributeUInt(ATTRIBUTE_DeviceState); } }
        public DeviceType DeviceType { get { return (DeviceType)GetAttributeUInt(ATTRIBUTE_DeviceType); } }
        public uint DExcptInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_DExcptInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_DExcptInfoExceptions, value); }
        }
        public uint DimmDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_DimmDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_DimmDiscReconnect, value); }
        }
        public uint DisablePrefetchLengthForCache { get { return GetAttributeUInt(ATTRIBUTE_DisablePrefetchLengthForCache); } 
            set { SetAttributeUInt(ATTRIBUTE_DisablePrefetchLengthForCache, value); }
        }
        public uint DiscCache { get { return GetAttributeUInt(ATTRIBUTE_DiscCache); } 
            set { SetAttributeUInt(ATTRIBUTE_DiscCache, value); }
        }
        public uint DisconnectTimeLimitDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_DisconnectTimeLimitDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_DisconnectTimeLimitDiscReconnect, value); }
        }
        /// <summary>
        /// DQueControl, like the other *Control properties with setters, writes its own attribute
        /// alone; no two settings are changed together by any setter here.
        /// </summary>
        public uint DQueControl { get { return GetAttributeUInt(ATTRIBUTE_DQueControl); } 
        set { SetAttributeUInt(ATTRIBUTE_DQueControl, value); }
        }
        public uint DraCache { get { return GetAttributeUInt(ATTRIBUTE_DraCache); } 
            set { SetAttributeUInt(ATTRIBUTE_DraCache, value); }
        }
        public uint DSenseControl { get { return GetAttributeUInt(ATTRIBUTE_DSenseControl); } 
            set { SetAttributeUInt(ATTRIBUTE_DSenseControl, value); }
        }
        public uint DtdcDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_DtdcDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_DtdcDiscReconnect, value); }
        }
        public uint DteRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_DteRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_DteRWErrorRecovery, value); }
        }
        public uint DteVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_DteVerifyRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_DteVerifyRecovery, value); }
        }
        public uint EaerpControl { get { return GetAttributeUInt(ATTRIBUTE_EaerpControl); } 
            set { SetAttributeUInt(ATTRIBUTE_EaerpControl, value); }
        }
        public uint EbfInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_EbfInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_EbfInfoExceptions, value); }
        }
        public uint EdmpDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_EdmpDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_EdmpDiscReconnect, value); }
        }
        public uint EerRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_EerRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_EerRWErrorRecovery, value); }
        }
        public uint EerVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_EerVerifyRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_EerVerifyRecovery, value); }
        }
        /// <summary>
        /// ErrGenLev is read-only and is read as a uint.
        /// </summary>
        public uint ErrGenLev { get { return GetAttributeUInt(ATTRIBUTE_ErrGenLev); } }
        /// <summary>
        /// The property is spelled with "Exceptions", but the attribute it reads and writes is
        /// "EWascInfoexceptions", with a lowercase e.
        /// </summary>
        public uint EWascInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_EWascInfoexceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_EWascInfoexceptions, value); }
        }
        public uint ExtSelfTestTimeControl { get { return GetAttributeUInt(ATTRIBUTE_ExtSelfTestTimeControl); } 
            set { SetAttributeUInt(ATTRIBUTE_ExtSelfTestTimeControl, value); }
        }
        public uint FairArbitrationDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_FairArbitrationDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_FairArbitrationDiscReconnect, value); }
        }
        public uint FirstBurstSizeDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_FirstBurstSizeDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_FirstBurstSizeDiscReconnect, value); }
        }
        public uint FragmentedIOs { get { return GetAttributeUInt(ATTRIBUTE_FragmentedIOs); } }
        /// <summary>
        /// FragmentPercent, like ConcatPercent, is read as stored rather than computed from
        /// FragmentedIOs.
        /// </summary>
        public uint FragmentPercent { get { return GetAttributeUInt(ATTRIBUTE_FragmentPercent); } }
        public uint FswCache { get { return GetAttributeUInt(ATTRIBUTE_FswCache); } 
            set { SetAttributeUInt(ATTRIBUTE_FswCache, value); }
        }
        public uint GltsdControl { get { return GetAttributeUInt(ATTRIBUTE_GltsdControl); } 
            set { SetAttributeUInt(ATTRIBUTE_GltsdControl, value); }
        }
        public uint HeadOffsetRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_HeadOffsetRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_HeadOffsetRWErrorRecovery, value); }
        }
        public uint HeadsRigidDiskGeometry { get { return GetAttributeUInt(ATTRIBUTE_HeadsRigidDiskGeometry); } }

        /// <summary>
        /// There are ten History strings, each read as text from its own attribute. Nothing here
        /// joins them or checks that any is present.
        /// </summary>
        public string History1 { get { return GetAttributeString(ATTRIBUTE_History1); } }
        public string History2 { get { return GetAttributeString(ATTRIBUTE_History2); } }
        public string History3 { get { return GetAttributeString(ATTRIBUTE_History3); } }
        public string History4 { get { return GetAttributeString(ATTRIBUTE_History4); } }
        public string History5 { get { return GetAttributeString(ATTRIBUTE_History5); } }
        public string History6 { get { return GetAttributeString(ATTRIBUTE_History6); } }
        public string History7 { get { return GetAttributeString(ATTRIBUTE_History7); } }
        public string History8 { get { return GetAttributeString(ATTRIBUTE_History8); } }
        public string History9 { get { return GetAttributeString(ATTRIBUTE_History9); } }
        public string History10 { get { return GetAttributeString(ATTRIBUTE_History10); } }

        public uint HiSup { get { return GetAttributeUInt(ATTRIBUTE_HiSup); } }
        /// <summary>
        /// HardwareErrors reads the attribute "HWError".
        /// </summary>
        public uint HardwareErrors { get { return GetAttributeUInt(ATTRIBUTE_HWError); } }
        public uint IcCache { get { return GetAttributeUInt(ATTRIBUTE_IcCache); } 
            set { SetAttributeUInt(ATTRIBUTE_IcCache, value); }
        }
        /// <summary>
        /// Several plural-named counters read singular attribute names: IllegalRequests reads
        /// "IllegalRequest", and MediumErrors, Miscompares and RecoveredErrors follow the same
        /// pattern.
        /// </summary>
        public uint IllegalRequests { get { return GetAttributeUInt(ATTRIBUTE_IllegalRequest); } }
        public uint InitAttempts { get { return GetAttributeUInt(ATTRIBUTE_InitAttempts); } }
        public uint InterCondMets { get { return GetAttributeUInt(ATTRIBUTE_InterCondMets); } }
        public uint Intermediates { get { return GetAttributeUInt(ATTRIBUTE_Intermediates); } }
        /// <summary>
        /// InternalState returns the InternalDeviceState enum, cast from the stored uint without a
        /// range check.
        /// </summary>
        public InternalDeviceState InternalState { get { return (InternalDeviceState)GetAttributeUInt(ATTRIBUTE_InternalState); } }
        /// <summary>
        /// InternalABT reads the attribute "InternlABT".
        /// </summary>
        public uint InternalABT { get { return GetAttributeUInt(ATTRIBUTE_InternlABT); } }
        /// <summary>
        /// IntervalTimerInfoExceptions follows the usual settable uint pattern; only its layout
        /// differs.
        /// </summary>
        public uint IntervalTimerInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_IntervalTimerInfoExceptions);
            } 
            set { SetAttributeUInt(ATTRIBUTE_IntervalTimerInfoExceptions, value); }
        }
        /// <summary>
        /// The attribute is named IOPortType, but the result is cast to the LPortType enum, with
        /// the same unchecked cast as the other enum properties.
        /// </summary>
        public LPortType IOPortType { get { return (LPortType)GetAttributeUInt(ATTRIBUTE_IOPortType); } }
        /// <summary>
        /// The Curr and Max values are separate reads. Nothing here checks that the current value
        /// stays at or below the maximum.
        /// </summary>
        public uint IORPQdCurr { get { return GetAttributeUInt(ATTRIBUTE_IORPQdCurr); } }
        public uint IORPQdMax { get { return GetAttributeUInt(ATTRIBUTE_IORPQdMax); } }
        public uint IORPRetrys { get { return GetAttributeUInt(ATTRIBUTE_IORPRetrys); } }
        /// <summary>
        /// JbodDiskIndex, JbodIndex, JbodPosition and JbodShelfID read the attributes JbdDiskInx,
        /// JbdInx, JbdPos and JbdShelfId.
        /// </summary>
        public uint JbodDiskIndex { get { return GetAttributeUInt(ATTRIBUTE_JbdDiskInx); } }
        public uint JbodIndex { get { return GetAttributeUInt(ATTRIBUTE_JbdInx); } }
        public uint JbodPosition { get { return GetAttributeUInt(ATTRIBUTE_JbdPos); } }
        public uint JbodShelfID { get { return GetAttributeUInt(ATTRIBUTE_JbdShelfId); } }
        public uint LbcssCache { get { return GetAttributeUInt(ATTRIBUTE_LbcssCache); } 
            set { SetAttributeUInt(ATTRIBUTE_LbcssCache, value); }
        }
        public uint Linked { get { return GetAttributeUInt(ATTRIBUTE_Linked); } }
        public uint LLFailIO { get { return GetAttributeUInt(ATTRIBUTE_LLFailIO); } }
        public uint LLTimeOut { get { return GetAttributeUInt(ATTRIBUTE_LLTimeOut); } }
        public uint LogErrorInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_LogErrInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_LogErrInfoExceptions, value); }
        }
        /// <summary>
        /// LPort reads "Lport" as a uint. MPort and Rport are separate attributes read the same
        /// way.
        /// </summary>
        public uint LPort { get { return GetAttributeUInt(ATTRIBUTE_Lport); } }
        /// <summary>
        /// This is the second bool property. It uses the same 1, 0 and false arguments as
        /// AbortTaskSet.
        /// </summary>
        public bool LUNReset { get { return GetAttributeBool(ATTRIBUTE_LunReset, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_LunReset, value, 1, 0); }
        }
        public uint MaxBurstSizeDiscReconnect { get { return GetAttributeUInt(ATTRIBUTE_MaxBurstSizeDiscReconnect); } 
            set { SetAttributeUInt(ATTRIBUTE_MaxBurstSizeDiscReconnect, value); }
        }
        /// <summary>
        /// MaxPreFetchCache, MaxPreFetchCeilingCache and MinPreFetchCache are each set on their
        /// own. No setter here checks one of them against another.
        /// </summary>
        public uint MaxPreFetchCache { get { return GetAttributeUInt(ATTRIBUTE_MaxPreFetchCache); } 
            set { SetAttributeUInt(ATTRIBUTE_MaxPreFetchCache, value); }
        }
        public uint MaxPreFetchCeilingCache { get { return GetAttributeUInt(ATTRIBUTE_MaxPreFetchCeilingCache); } 
            set { SetAttributeUInt(ATTRIBUTE_MaxPreFetchCeilingCache, value); }
        }
        /// <summary>
        /// MediumErrors reads the attribute "MediumError".
        /// </summary>
        public uint MediumErrors { get { return GetAttributeUInt(ATTRIBUTE_MediumError); } }
        public uint MfCache { get { return GetAttributeUInt(ATTRIBUTE_MfCache); } 
            set { SetAttributeUInt(ATTRIBUTE_MfCache, value); }
        }
        public uint MinPreFetchCache { get { return GetAttributeUInt(ATTRIBUTE_MinPreFetchCache); } 
            set { SetAttributeUInt(ATTRIBUTE_MinPreFetchCache, value); }
        }
        /// <summary>
        /// Miscompares reads the attribute "Miscompare".
        /// </summary>
        public uint Miscompares { get { return GetAttributeUInt(ATTRIBUTE_Miscompare); } }
        /// <summary>
        /// ModelName is read as text and has no setter.
        /// </summary>
        public string ModelName { get { return GetAttributeString(ATTRIBUTE_ModelName); } }
        public uint MPort { get { return GetAttributeUInt(ATTRIBUTE_MPort); } }
        public uint MrieInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_MrieInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_MrieInfoExceptions, value); }
        }
        public uint NACA { get { return GetAttributeUInt(ATTRIBUTE_NACA); } }
        /// <summary>
        /// NumberPaths reads the attribute "NbrPaths".
        /// </summary>
        public uint NumberPaths { get { return GetAttributeUInt(ATTRIBUTE_NbrPaths); } }
        /// <summary>
        /// NonCacheSegSize, NumCacheSegments, SegmentSize and SizeCache are independent settable
        /// uints. No relation among them is enforced here.
        /// </summary>
        public uint NonCacheSegSize { get { return GetAttributeUInt(ATTRIBUTE_NonCacheSegSize); } 
            set { SetAttributeUInt(ATTRIBUTE_NonCacheSegSize, value); }
        }
        public uint NoSense { get { return GetAttributeUInt(ATTRIBUTE_NoSense); } }
        public uint NotReady { get { return GetAttributeUInt(ATTRIBUTE_NotReady); } }
        public uint NumCacheSegments { get { return GetAttributeUInt(ATTRIBUTE_NumCacheSegments); } 
            set { SetAttributeUInt(ATTRIBUTE_NumCacheSegments, value); }
        }
        public uint Obsolete { get { return GetAttributeUInt(ATTRIBUTE_Obsolete); } }
        public uint Obsoletes { get { return GetAttributeUInt(ATTRIBUTE_Obsoletes); } }
        /// <summary>
        /// OperStatus has a getter only, while AdminStatus above can also be written.
        /// </summary>
        public OperStatus OperStatus { get { return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus); } }
        /// <summary>
        /// OperatingDef and VSOperatingDef are read as text rather than numbers.
        /// </summary>
        public string OperatingDef { get { return GetAttributeString(ATTRIBUTE_OperatingDef); } }
        public uint Other { get { return GetAttributeUInt(ATTRIBUTE_Other); } }
        public uint OtherErrors { get { return GetAttributeUInt(ATTRIBUTE_OtherErrors); } }
        /// <summary>
        /// OutCurr, OutMax and OutThresh are three separate reads, with no comparison between them
        /// made here.
        /// </summary>
        public uint OutCurr { get { return GetAttributeUInt(ATTRIBUTE_OutCurr); } }
        public uint OutMax { get { return GetAttributeUInt(ATTRIBUTE_OutMax); } }
        public uint OutThresh { get { return GetAttributeUInt(ATTRIBUTE_OutThresh); } }
        public uint PerfInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_PerfInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_PerfInfoExceptions, value); }
        }
        public uint PerRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_PerRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_PerRWErrorRecovery, value); }
        }
        public uint PerVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_PerVerifyRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_PerVerifyRecovery, value); }
        }
        /// <summary>
        /// ProductID reads "ProductId". Both it and ProductRev are text values with no setter.
        /// </summary>
        public string ProductID { get { return GetAttributeString(ATTRIBUTE_ProductId); } }
        public string ProductRev { get { return GetAttributeString(ATTRIBUTE_ProductRev); } }
        public uint QAlgoMControl { get { return GetAttributeUInt(ATTRIBUTE_QAlgoMControl); } 
            set { SetAttributeUInt(ATTRIBUTE_QAlgoMControl, value); }
        }
        public uint QErrControl { get { return GetAttributeUInt(ATTRIBUTE_QErrControl); } 
            set { SetAttributeUInt(ATTRIBUTE_QErrControl, value); }
        }
        /// <summary>
        /// QueuedCurr and QueuedMax, like the IORP pair, are read independently of each other.
        /// </summary>
        public uint QueuedCurr { get { return GetAttributeUInt(ATTRIBUTE_QueuedCurr); } }
        public uint QueuedMax { get { return GetAttributeUInt(ATTRIBUTE_QueuedMax); } }
        public uint RacControl { get { return GetAttributeUInt(ATTRIBUTE_RacControl); } 
            set { SetAttributeUInt(ATTRIBUTE_RacControl, value); }
        }
        public uint RaerpControl { get { return GetAttributeUInt(ATTRIBUTE_RaerpControl); } 
            set { SetAttributeUInt(ATTRIBUTE_RaerpControl, value); }
        }
        /// <summary>
        /// ReceivedCache reads and writes the attribute "RcdCache".
        /// </summary>
        public uint ReceivedCache { get { return GetAttributeUInt(ATTRIBUTE_RcdCache); } 
            set { SetAttributeUInt(ATTRIBUTE_RcdCache, value); }
        }
        public uint RcRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_RcRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_RcRWErrorRecovery, value); }
        }
        /// <summary>
        /// The Read and Write size buckets and the Stats counters use the ulong helper, while
        /// ReadIOPS, ReadKBPS and the other counters use uint. Match the helper to the property
        /// type when adding one.
        /// </summary>
        public ulong Read1 { get { return GetAttributeULong(ATTRIBUTE_Read1); } }
        public ulong Read1024 { get { return GetAttributeULong(ATTRIBUTE_Read1024); } }
        public ulong Read128 { get { return GetAttributeULong(ATTRIBUTE_Read128); } }
        public ulong Read256 { get { return GetAttributeULong(ATTRIBUTE_Read256); } }
        public ulong Read32 { get { return GetAttributeULong(ATTRIBUTE_Read32); } }
        public ulong Read512 { get { return GetAttributeULong(ATTRIBUTE_Read512); } }
        public ulong Read64 { get { return GetAttributeULong(ATTRIBUTE_Read64); } }
        /// <summary>
        /// ReadIOPS and ReadKBPS are read as stored values; no rate is computed here.
        /// </summary>
        public uint ReadIOPS { get { return GetAttributeUInt(ATTRIBUTE_ReadIOPS); } }
        public uint ReadKBPS { get { return GetAttributeUInt(ATTRIBUTE_ReadKBPS); } }
        public uint ReadRetryCntRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_ReadRetryCntRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_ReadRetryCntRWErrorRecovery, value); }
        }
        public uint ReadyAerHoldOffControl { get { return GetAttributeUInt(ATTRIBUTE_ReadyAerHoldOffControl); } 
            set { SetAttributeUInt(ATTRIBUTE_ReadyAerHoldOffControl, value); }
        }
        /// <summary>
        /// RealDisk is cast from the stored uint to the RealDisk enum without a range check.
        /// </summary>
        public RealDisk RealDisk { get { return (RealDisk)GetAttributeUInt(ATTRIBUTE_RealDisk); } }
        /// <summary>
        /// ReasonForDown is the only string property with a setter. The value, null included, is
        /// handed to SetAttributeString unchanged.
        /// </summary>
        public string ReasonForDown { get { return GetAttributeString(ATTRIBUTE_ReasonForDown); } 
            set { SetAttributeString(ATTRIBUTE_ReasonForDown, value); }
        }
        /// <summary>
        /// RecoveredErrors reads the attribute "RecovrdError".
        /// </summary>
        public uint RecoveredErrors { get { return GetAttributeUInt(ATTRIBUTE_RecovrdError); } }
        /// <summary>
        /// RelAddress reads the attribute "RelAddr".
        /// </summary>
        public uint RelAddress { get { return GetAttributeUInt(ATTRIBUTE_RelAddr); } }
        public uint ReportCountInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_ReportCountInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_ReportCountInfoExceptions, value); }
        }
        public uint Reserved { get { return GetAttributeUInt(ATTRIBUTE_Reserved); } }
        /// <summary>
        /// ReserveConflicts reads the attribute "ResvConflicts".
        /// </summary>
        public uint ReserveConflicts { get { return GetAttributeUInt(ATTRIBUTE_ResvConflicts); } }
        public uint RetryCountVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_RetryCountVerifyRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_RetryCountVerifyRecovery, value); }
        }
        public uint RlecControl { get { return GetAttributeUInt(ATTRIBUTE_RlecControl); } 
            set { SetAttributeUInt(ATTRIBUTE_RlecControl, value); }
        }
        /// <summary>
        /// Rport is read as a number and RportID as text from the separate attribute "RportId", so
        /// the two are not the same value in different forms.
        /// </summary>
        public uint Rport { get { return GetAttributeUInt(ATTRIBUTE_Rport); } }
        public string RportID { get { return GetAttributeString(ATTRIBUTE_RportId); } }
        public uint RrtCache { get { return GetAttributeUInt(ATTRIBUTE_RrtCache); } 
            set { SetAttributeUInt(ATTRIBUTE_RrtCache, value); }
        }
        public uint SCC { get { return GetAttributeUInt(ATTRIBUTE_SCC); } }
        /// <summary>
        /// SCSIDevice reads back the key attribute. For an instance returned by Get with device 12,
        /// it reads the ScsiDevice value of the record the filter "12" selected.
        /// </summary>
        public uint SCSIDevice { get { return GetAttributeUInt(ATTRIBUTE_ScsiDevice); } }
        /// <summary>
        /// SegmentSize reads and writes the attribute "SegSize".
        /// </summary>
        public uint SegmentSize { get { return GetAttributeUInt(ATTRIBUTE_SegSize); } 
            set { SetAttributeUInt(ATTRIBUTE_SegSize, value); }
        }
        /// <summary>
        /// SerialNumber is read as text, so any leading zeros or letters come back as stored.
        /// </summary>
        public string SerialNumber { get { return GetAttributeString(ATTRIBUTE_SerialNumber); } }
        public uint SES { get { return GetAttributeUInt(ATTRIBUTE_SES); } }
        public uint SizeCache { get { return GetAttributeUInt(ATTRIBUTE_SizeCache); } 
            set { SetAttributeUInt(ATTRIBUTE_SizeCache, value); }
        }
        public uint SpeedRigidDiskGeometry { get { return GetAttributeUInt(ATTRIBUTE_SpeedRigidDiskGeometry); } }
        /// <summary>
        /// Every Stats counter, the error counts included, is a ulong. A count and its matching
        /// Blocks count are separate attributes.
        /// </summary>
        public ulong StatsRead { get { return GetAttributeULong(ATTRIBUTE_StatsRead); } }
        public ulong StatsReadBlocks { get { return GetAttributeULong(ATTRIBUTE_StatsReadBlocks); } }
        public ulong StatsReadError { get { return GetAttributeULong(ATTRIBUTE_StatsReadError); } }
        public ulong StatsVerify { get { return GetAttributeULong(ATTRIBUTE_StatsVerify); } }
        public ulong StatsVerifyBlocks { get { return GetAttributeULong(ATTRIBUTE_StatsVerifyBlocks); } }
        public ulong StatsVerifyError { get { return GetAttributeULong(ATTRIBUTE_StatsVerifyError); } }
        public ulong StatsWrite { get { return GetAttributeULong(ATTRIBUTE_StatsWrite); } }
        public ulong StatsWriteBlocks { get { return GetAttributeULong(ATTRIBUTE_StatsWriteBlocks); } }
        public ulong StatsWriteError { get { return GetAttributeULong(ATTRIBUTE_StatsWriteError); } }
        public ulong StatsWriteSame { get { return GetAttributeULong(ATTRIBUTE_StatsWriteSame); } }
        public ulong StatsWriteSameBlocks { get { return GetAttributeULong(ATTRIBUTE_StatsWriteSameBlocks); } }
        public ulong StatsWriteSameError { get { return GetAttributeULong(ATTRIBUTE_StatsWriteSameError); } }
        public ulong StatsWriteVerify { get { return GetAttributeULong(ATTRIBUTE_StatsWriteVerify); } }
        public ulong StatsWriteVerifyBlocks { get { return GetAttributeULong(ATTRIBUTE_StatsWriteVerifyBlocks); } }
        public ulong StatsWriteVerifyError { get { return GetAttributeULong(ATTRIBUTE_StatsWriteVerifyError); } }
        /// <summary>
        /// SwapControl reads and writes the attribute "SwpControl".
        /// </summary>
        public uint SwapControl { get { return GetAttributeUInt(ATTRIBUTE_SwpControl); } 
            set { SetAttributeUInt(ATTRIBUTE_SwpControl, value); }
        }
        /// <summary>
        /// TargetReset, which is settable, and TargetResets, which is read-only, are two different
        /// attributes that differ by one letter.
        /// </summary>
        public uint TargetReset { get { return GetAttributeUInt(ATTRIBUTE_TargetReset); } 
            set { SetAttributeUInt(ATTRIBUTE_TargetReset, value); }
        }
        public uint TargetResets { get { return GetAttributeUInt(ATTRIBUTE_TargetResets); } }
        public uint TasControl { get { return GetAttributeUInt(ATTRIBUTE_TasControl); } 
            set { SetAttributeUInt(ATTRIBUTE_TasControl, value); }
        }
        /// <summary>
        /// TaskAborteds reads the attribute "TaskAbortds".
        /// </summary>
        public uint TaskAborteds { get { return GetAttributeUInt(ATTRIBUTE_TaskAbortds); } }
        public uint TaskSetFulls { get { return GetAttributeUInt(ATTRIBUTE_TaskSetFulls); } }
        public uint TbRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_TbRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_TbRWErrorRecovery, value); }
        }
        public uint TestInfoExceptions { get { return GetAttributeUInt(ATTRIBUTE_TestInfoExceptions); } 
            set { SetAttributeUInt(ATTRIBUTE_TestInfoExceptions, value); }
        }
        /// <summary>
        /// TimeLimitRWErrorRecovery and TimeLimitVerifyRecovery are set separately. Changing one
        /// does not touch the other.
        /// </summary>
        public uint TimeLimitRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_TimeLimitRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_TimeLimitRWErrorRecovery, value); }
        }
        public uint TimeLimitVerifyRecovery { get { return GetAttributeUInt(ATTRIBUTE_TimeLimitVerifyRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_TimeLimitVerifyRecovery, value); }
        }
        /// <summary>
        /// TimeoutValue has no setter, unlike the TimeLimit properties above.
        /// </summary>
        public uint TimeoutValue { get { return GetAttributeUInt(ATTRIBUTE_TimeoutValue); } }
        public uint TstControl { get { return GetAttributeUInt(ATTRIBUTE_TstControl); } 
            set { SetAttributeUInt(ATTRIBUTE_TstControl, value); }
        }
        public uint UaaerpControl { get { return GetAttributeUInt(ATTRIBUTE_UaaerpControl); } 
            set { SetAttributeUInt(ATTRIBUTE_UaaerpControl, value); }
        }
        public uint UaicControl { get { return GetAttributeUInt(ATTRIBUTE_UaicControl); } 
            set { SetAttributeUInt(ATTRIBUTE_UaicControl, value); }
        }
        /// <summary>
        /// UnitAttention and UnitAttentions are two distinct read-only attributes.
        /// </summary>
        public uint UnitAttention { get { return GetAttributeUInt(ATTRIBUTE_UnitAttention); } }
        public uint UnitAttentions { get { return GetAttributeUInt(ATTRIBUTE_UnitAttentions); } }
        /// <summary>
        /// VendorID reads "VendorId" as text.
        /// </summary>
        public string VendorID { get { return GetAttributeString(ATTRIBUTE_VendorId); } }
        /// <summary>
        /// VendorSpec is text, while VendorSpecific is read as a uint from a different attribute.
        /// </summary>
        public string VendorSpec { get { return GetAttributeString(ATTRIBUTE_VendorSpec); } }
        public uint VendorSpecific { get { return GetAttributeUInt(ATTRIBUTE_VendorSpecific); } }
        public uint VolOverflow { get { return GetAttributeUInt(ATTRIBUTE_VolOverflow); } }
        /// <summary>
        /// VSOperatingDef is read as text, alongside OperatingDef.
        /// </summary>
        public string VSOperatingDef { get { return GetAttributeString(ATTRIBUTE_VSOperatingDef); } }
        /// <summary>
        /// WceCache follows the settable uint pattern, like the other *Cache properties.
        /// </summary>
        public uint WceCache { get { return GetAttributeUInt(ATTRIBUTE_WceCache); } 
            set { SetAttributeUInt(ATTRIBUTE_WceCache, value); }
        }
        public uint WOSense { get { return GetAttributeUInt(ATTRIBUTE_WOSense); } }
        /// <summary>
        /// The Write size buckets mirror the Read ones and use the ulong helper.
        /// </summary>
        public ulong Write1 { get { return GetAttributeULong(ATTRIBUTE_Write1); } }
        public ulong Write1024 { get { return GetAttributeULong(ATTRIBUTE_Write1024); } }
        public ulong Write128 { get { return GetAttributeULong(ATTRIBUTE_Write128); } }
        public ulong Write256 { get { return GetAttributeULong(ATTRIBUTE_Write256); } }
        public ulong Write32 { get { return GetAttributeULong(ATTRIBUTE_Write32); } }
        public ulong Write512 { get { return GetAttributeULong(ATTRIBUTE_Write512); } }
        public ulong Write64 { get { return GetAttributeULong(ATTRIBUTE_Write64); } }
        /// <summary>
        /// WriteIOPS and WriteKBPS are uint values, read as stored.
        /// </summary>
        public uint WriteIOPS { get { return GetAttributeUInt(ATTRIBUTE_WriteIOPS); } }
        public uint WriteKBPS { get { return GetAttributeUInt(ATTRIBUTE_WriteKBPS); } }
        /// <summary>
        /// WriteRetryRWErrorRecovery is settable, like the other RWErrorRecovery properties.
        /// </summary>
        public uint WriteRetryRWErrorRecovery { get { return GetAttributeUInt(ATTRIBUTE_WriteRetryRWErrorRecovery); } 
            set { SetAttributeUInt(ATTRIBUTE_WriteRetryRWErrorRecovery, value); }
        }
        /// <summary>
        /// WrpCache is the last settable uint attribute and follows the same get and set pattern
        /// under its own constant.
        /// </summary>
        public uint WrpCache { get { return GetAttributeUInt(ATTRIBUTE_WrpCache); } 
            set { SetAttributeUInt(ATTRIBUTE_WrpCache, value); }
        }
    }
}
