/*
 * Exposes a device record, held as an XML node list, as typed read-only properties. The
 * constructor passes the node list to GenericDeviceObject. Every property getter passes one of the
 * public key strings declared at the top to the base helper GetAttributeUInt or
 * GetAttributeString. This class therefore keeps no state of its own and does a fresh lookup on
 * each read. Most properties return unsigned counters, a few return strings unchanged, and
 * ConnectionType and OperStatus cast the stored number to an enum. The class is abstract, so
 * concrete types derive from it and inherit the whole set of keys and getters.
 */
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Abstract, so it is built only through a derived type's constructor. It declares no instance
    /// fields, and every value it returns comes from the base object built from the node list.
    /// </summary>
    public abstract class GenericFCLocalDeviceObject : GenericDeviceObject
	{
        #region "Constants"

		/// <summary>
		/// Each string below is the attribute name that a property hands to the base lookup; the
		/// string value, not the field name, decides what is read. These are static readonly rather
		/// than const, so code in other assemblies reads the string at run time and sees an edited
		/// value without being rebuilt. Renaming a field only means updating the getters that use
		/// it. Editing a string changes which attribute every dependent property selects.
		/// </summary>
		public static readonly string ATTRIBUTE_AsyncLIP = "AsyncLIP";
		public static readonly string ATTRIBUTE_AsyncLIPF8 = "AsyncLIPF8";
		public static readonly string ATTRIBUTE_AsyncLIPReset = "AsyncLIPReset";
		public static readonly string ATTRIBUTE_AsyncLoginReject = "AsyncLoginReject";
		public static readonly string ATTRIBUTE_AsyncLoopDown = "AsyncLoopDown";
		public static readonly string ATTRIBUTE_AsyncLoopInitError = "AsyncLoopInitError";
		public static readonly string ATTRIBUTE_AsyncLoopUp = "AsyncLoopUp";
		/// <summary>
		/// The Async keys here are read one by one as separate counters by the getters below. This
		/// class never adds them together or compares them.
		/// </summary>
		public static readonly string ATTRIBUTE_AsyncPortDBChange = "AsyncPortDBChange";
		public static readonly string ATTRIBUTE_AsyncPtPConnect = "AsyncPtPConnect";
		public static readonly string ATTRIBUTE_AsyncQueueFull = "AsyncQueueFull";
		public static readonly string ATTRIBUTE_AsyncRNDError = "AsyncRNDError";
		public static readonly string ATTRIBUTE_AsyncRequestError = "AsyncRequestError";
		public static readonly string ATTRIBUTE_AsyncResponseError = "AsyncResponseError";
		public static readonly string ATTRIBUTE_AsyncStateChange = "AsyncStateChange";
		public static readonly string ATTRIBUTE_AsyncSystemError = "AsyncSystemError";
		public static readonly string ATTRIBUTE_AsyncZIORespQUpdate = "AsyncZIORespQUpdate";
		public static readonly string ATTRIBUTE_AsyncInvalidEvent = "AysncInvalidEvent";
		/// <summary>
		/// This is the only key in the block whose value becomes an enum of
		/// FibreChannelConnectionType in the ConnectionType getter. The number is read first and
		/// then cast, so the stored data must be numeric for the cast to be meaningful.
		/// </summary>
		public static readonly string ATTRIBUTE_ConnectionType = "ConnectionType";
		/// <summary>
		/// A parallel D-prefixed set starts here. Many plain keys, such as AsyncLIP, have a
		/// D-prefixed twin, such as DAsyncLIP. Each twin names a separate attribute with its own
		/// getter, so a value read through one says nothing in this code about the other.
		/// </summary>
		public static readonly string ATTRIBUTE_DAsyncLIP = "DAsyncLIP";
		public static readonly string ATTRIBUTE_DAsyncLIPF8 = "DAsyncLIPF8";
		public static readonly string ATTRIBUTE_DAsyncLIPReset = "DAsyncLIPReset";
		public static readonly string ATTRIBUTE_DAsyncLoginReject = "DAsyncLoginReject";
		public static readonly string ATTRIBUTE_DAsyncLoopDown = "DAsyncLoopDown";
		public static readonly string ATTRIBUTE_DAsyncLoopInitError = "DAsyncLoopInitError";
		public static readonly string ATTRIBUTE_DAsyncLoopUp = "DAsyncLoopUp";
		public static readonly string ATTRIBUTE_DAsyncPortDBChange = "DAsyncPortDBChange";
		public static readonly string ATTRIBUTE_DAsyncPtPConnect = "DAsyncPtPConnect";
		public static readonly string ATTRIBUTE_DAsyncQueueFull = "DAsyncQueueFull";
		public static readonly string ATTRIBUTE_DAsyncRNDError = "DAsyncRNDError";
		public static readonly string ATTRIBUTE_DAsyncRequestError = "DAsyncRequestError";
		public static readonly string ATTRIBUTE_DAsyncResponseError = "DAsyncResponseError";
		public static readonly string ATTRIBUTE_DAsyncStateChange = "DAsyncStateChange";
		public static readonly string ATTRIBUTE_DAsyncSystemError = "DAsyncSystemError";
		public static readonly string ATTRIBUTE_DAsyncZIORespQUpdate = "DAsyncZIORespQUpdate";
		public static readonly string ATTRIBUTE_DAysncInvalidEvent = "DAysncInvalidEvent";
		/// <summary>
		/// Status triples of IOCBFailed, Rejected and Success follow for GetAllNxt, GetPortID and
		/// Register, in both D and plain forms. Each member of a triple is an independent counter.
		/// Nothing here sums them or checks that they agree.
		/// </summary>
		public static readonly string ATTRIBUTE_DGetAllNxtIOCBFailed = "DGetAllNxtIOCBFailed";
		public static readonly string ATTRIBUTE_DGetAllNxtRejected = "DGetAllNxtRejected";
		public static readonly string ATTRIBUTE_DGetAllNxtSuccess = "DGetAllNxtSuccess";
		public static readonly string ATTRIBUTE_DGetPortIDIOCBFailed = "DGetPortIDIOCBFailed";
		public static readonly string ATTRIBUTE_DGetPortIDRejected = "DGetPortIDRejected";
		public static readonly string ATTRIBUTE_DGetPortIDSuccess = "DGetPortIDSuccess";
		/// <summary>
		/// Thirteen D-form IOCB keys, mirrored one for one by the thirteen plain IOCB keys further
		/// down. Each is read as its own unsigned count.
		/// </summary>
		public static readonly string ATTRIBUTE_DIOCBConfigChange = "DIOCBConfigChange";
		public static readonly string ATTRIBUTE_DIOCBDMAError = "DIOCBDMAError";
		public static readonly string ATTRIBUTE_DIOCBDataOverrun = "DIOCBDataOverrun";
		public static readonly string ATTRIBUTE_DIOCBDataUnderrun = "DIOCBDataUnderrun";
		public static readonly string ATTRIBUTE_DIOCBFirmResUnavail = "DIOCBFirmResUnavail";
		public static readonly string ATTRIBUTE_DIOCBHostAbort = "DIOCBHostAbort";
		public static readonly string ATTRIBUTE_DIOCBLipReset = "DIOCBLipReset";
		public static readonly string ATTRIBUTE_DIOCBNotLoggedIn = "DIOCBNotLoggedIn";
		public static readonly string ATTRIBUTE_DIOCBPortLoggdOut = "DIOCBPortLoggdOut";
		public static readonly string ATTRIBUTE_DIOCBQueueFull = "DIOCBQueueFull";
		public static readonly string ATTRIBUTE_DIOCBTransPrtError = "DIOCBTransPrtError";
		public static readonly string ATTRIBUTE_DIOCBTransPrtTimeout = "DIOCBTransPrtTimeout";
		public static readonly string ATTRIBUTE_DIOCBUnlistedError = "DIOCBUnlistedError";
		/// <summary>
		/// Keys from DLossofSync to DWaitLogins are read as single counters. Their plain twins
		/// appear later in alphabetical order.
		/// </summary>
		public static readonly string ATTRIBUTE_DLossofSync = "DLossofSync";
		public static readonly string ATTRIBUTE_DNonParticip = "DNonParticip";
		/// <summary>
		/// Twenty-one D-form NotSup keys, matched by twenty-one plain NotSup keys below. The
		/// getters spell the prefix out as NotSupported in most cases, so a text search for the key
		/// is the reliable way to link a getter to its attribute.
		/// </summary>
		public static readonly string ATTRIBUTE_DNotSupAccessDenied = "DNotSupAccessDenied";
		public static readonly string ATTRIBUTE_DNotSupCoSNotReg = "DNotSupCoSNotReg";
		public static readonly string ATTRIBUTE_DNotSupDataBaseEmpty = "DNotSupDataBaseEmpty";
		public static readonly string ATTRIBUTE_DNotSupFC4DescNotReg = "DNotSupFC4DescNotReg";
		public static readonly string ATTRIBUTE_DNotSupFC4FeatNotReg = "DNotSupFC4FeatNotReg";
		public static readonly string ATTRIBUTE_DNotSupFC4TypesNotReg = "DNotSupFC4TypesNotReg";
		public static readonly string ATTRIBUTE_DNotSupFabPortNotReg = "DNotSupFabPortNotReg";
		public static readonly string ATTRIBUTE_DNotSupHardAddrNotReg = "DNotSupHardAddrNotReg";
		public static readonly string ATTRIBUTE_DNotSupIPAddrNNotReg = "DNotSupIPAddrNNotReg";
		public static readonly string ATTRIBUTE_DNotSupIPAddrPNotReg = "DNotSupIPAddrPNotReg";
		public static readonly string ATTRIBUTE_DNotSupInitProcNotReg = "DNotSupInitProcNotReg";
		public static readonly string ATTRIBUTE_DNotSupNoAddReason = "DNotSupNoAddReason";
		public static readonly string ATTRIBUTE_DNotSupNoObjectRegisterd = "DNotSupNoObjectRegisterd";
		public static readonly string ATTRIBUTE_DNotSupNodeNameNotReg = "DNotSupNodeNameNotReg";
		public static readonly string ATTRIBUTE_DNotSupPortIDNotReg = "DNotSupPortIDNotReg";
		public static readonly string ATTRIBUTE_DNotSupPortNameNotReg = "DNotSupPortNameNotReg";
		public static readonly string ATTRIBUTE_DNotSupPortTypeNotReg = "DNotSupPortTypeNotReg";
		public static readonly string ATTRIBUTE_DNotSupSymNodeNotReg = "DNotSupSymNodeNotReg";
		public static readonly string ATTRIBUTE_DNotSupSymPortNotReg = "DNotSupSymPortNotReg";
		public static readonly string ATTRIBUTE_DNotSupUnacceptPortID = "DNotSupUnacceptPortID";
		public static readonly string ATTRIBUTE_DNotSupUnknownExplan = "DNotSupUnknownExplan";
		public static readonly string ATTRIBUTE_DReadyNoLoopUp = "DReadyNoLoopUp";
		public static readonly string ATTRIBUTE_DRegisterIOCBFailed = "DRegisterIOCBFailed";
		public static readonly string ATTRIBUTE_DRegisterRejected = "DRegisterRejected";
		public static readonly string ATTRIBUTE_DRegisterSuccess = "DRegisterSuccess";
		/// <summary>
		/// Nine D-form Reject keys, matched by nine plain Reject keys further down. As with the
		/// other groups, each is read alone.
		/// </summary>
		public static readonly string ATTRIBUTE_DRejectCommandNotSupp = "DRejectCommandNotSupp";
		public static readonly string ATTRIBUTE_DRejectInvalidCTIUSize = "DRejectInvalidCTIUSize";
		public static readonly string ATTRIBUTE_DRejectInvalidCommand = "DRejectInvalidCommand";
		public static readonly string ATTRIBUTE_DRejectInvalidVersion = "DRejectInvalidVersion";
		public static readonly string ATTRIBUTE_DRejectLogicalBusy = "DRejectLogicalBusy";
		public static readonly string ATTRIBUTE_DRejectLogicalError = "DRejectLogicalError";
		public static readonly string ATTRIBUTE_DRejectProtocolError = "DRejectProtocolError";
		public static readonly string ATTRIBUTE_DRejectUnknownReason = "DRejectUnknownReason";
		public static readonly string ATTRIBUTE_DRejectVendorUnique = "DRejectVendorUnique";
		public static readonly string ATTRIBUTE_DUndefinedError = "DUndefinedError";
		public static readonly string ATTRIBUTE_DUnrecovError = "DUnrecovError";
		public static readonly string ATTRIBUTE_DWaitALPA = "DWaitALPA";
		public static readonly string ATTRIBUTE_DWaitInitBlock = "DWaitInitBlock";
		public static readonly string ATTRIBUTE_DWaitLogins = "DWaitLogins";
		/// <summary>
		/// The FabricType getter returns this value as a raw uint with no enum cast, unlike
		/// ConnectionType. Callers interpret the number themselves.
		/// </summary>
		public static readonly string ATTRIBUTE_FabricType = "FabricType";
		/// <summary>
		/// The plain-form keys start here and mirror the D-form groups above, in the same
		/// alphabetical arrangement.
		/// </summary>
		public static readonly string ATTRIBUTE_GetAllNxtIOCBFailed = "GetAllNxtIOCBFailed";
		public static readonly string ATTRIBUTE_GetAllNxtRejected = "GetAllNxtRejected";
		public static readonly string ATTRIBUTE_GetAllNxtSuccess = "GetAllNxtSuccess";
		public static readonly string ATTRIBUTE_GetPortIDIOCBFailed = "GetPortIDIOCBFailed";
		public static readonly string ATTRIBUTE_GetPortIDRejected = "GetPortIDRejected";
		public static readonly string ATTRIBUTE_GetPortIDSuccess = "GetPortIDSuccess";
		public static readonly string ATTRIBUTE_IOCBConfigChange = "IOCBConfigChange";
		public static readonly string ATTRIBUTE_IOCBDMAError = "IOCBDMAError";
		public static readonly string ATTRIBUTE_IOCBDataOverrun = "IOCBDataOverrun";
		public static readonly string ATTRIBUTE_IOCBDataUnderrun = "IOCBDataUnderrun";
		public static readonly string ATTRIBUTE_IOCBFirmResUnavail = "IOCBFirmResUnavail";
		public static readonly string ATTRIBUTE_IOCBHostAbort = "IOCBHostAbort";
		public static readonly string ATTRIBUTE_IOCBLipReset = "IOCBLipReset";
		public static readonly string ATTRIBUTE_IOCBNotLoggedIn = "IOCBNotLoggedIn";
		public static readonly string ATTRIBUTE_IOCBPortLoggdOut = "IOCBPortLoggdOut";
		public static readonly string ATTRIBUTE_IOCBQueueFull = "IOCBQueueFull";
		public static readonly string ATTRIBUTE_IOCBTransPrtError = "IOCBTransPrtError";
		public static readonly string ATTRIBUTE_IOCBTransPrtTimeout = "IOCBTransPrtTimeout";
		public static readonly string ATTRIBUTE_IOCBUnlistedError = "IOCBUnlistedError";
		/// <summary>
		/// These three status keys are read as strings, not counters. Their getters return the text
		/// unparsed.
		/// </summary>
		public static readonly string ATTRIBUTE_LastGetAllNextStatus = "LastGetAllNextStatus";
		public static readonly string ATTRIBUTE_LastGetPortIDsStatus = "LastGetPortIDsStatus";
		public static readonly string ATTRIBUTE_LastSNSRegisterStatus = "LastSNSRegisterStatus";
		/// <summary>
		/// Read as a single string. No splitting into entries happens in this class.
		/// </summary>
		public static readonly string ATTRIBUTE_LoopMap = "LoopMap";
		public static readonly string ATTRIBUTE_LossofSync = "LossofSync";
		/// <summary>
		/// A separate attribute from LossofSync. The LossOfSyncHistory getter reads it directly
		/// rather than deriving it from the current count.
		/// </summary>
		public static readonly string ATTRIBUTE_LossofSyncHistory = "LossofSyncHistory";
		public static readonly string ATTRIBUTE_NonParticip = "NonParticip";
		public static readonly string ATTRIBUTE_NonParticipHistory = "NonParticipHistory";
		public static readonly string ATTRIBUTE_NotSupAccessDenied = "NotSupAccessDenied";
		public static readonly string ATTRIBUTE_NotSupCoSNotReg = "NotSupCoSNotReg";
		public static readonly string ATTRIBUTE_NotSupDataBaseEmpty = "NotSupDataBaseEmpty";
		public static readonly string ATTRIBUTE_NotSupFC4DescNotReg = "NotSupFC4DescNotReg";
		public static readonly string ATTRIBUTE_NotSupFC4FeatNotReg = "NotSupFC4FeatNotReg";
		public static readonly string ATTRIBUTE_NotSupFC4TypesNotReg = "NotSupFC4TypesNotReg";
		public static readonly string ATTRIBUTE_NotSupFabPortNotReg = "NotSupFabPortNotReg";
		public static readonly string ATTRIBUTE_NotSupHardAddrNotReg = "NotSupHardAddrNotReg";
		public static readonly string ATTRIBUTE_NotSupIPAddrNNotReg = "NotSupIPAddrNNotReg";
		public static readonly string ATTRIBUTE_NotSupIPAddrPNotReg = "NotSupIPAddrPNotReg";
		public static readonly string ATTRIBUTE_NotSupInitProcNotReg = "NotSupInitProcNotReg";
		public static readonly string ATTRIBUTE_NotSupNoAddReason = "NotSupNoAddReason";
		public static readonly string ATTRIBUTE_NotSupNoObjectRegisterd = "NotSupNoObjectRegisterd";
		public static readonly string ATTRIBUTE_NotSupNodeNameNotReg = "NotSupNodeNameNotReg";
		public static readonly string ATTRIBUTE_NotSupPortIDNotReg = "NotSupPortIDNotReg";
		public static readonly string ATTRIBUTE_NotSupPortNameNotReg = "NotSupPortNameNotReg";
		public static readonly string ATTRIBUTE_NotSupPortTypeNotReg = "NotSupPortTypeNotReg";
		public static readonly string ATTRIBUTE_NotSupSymNodeNotReg = "NotSupSymNodeNotReg";
		public static readonly string ATTRIBUTE_NotSupSymPortNotReg = "NotSupSymPortNotReg";
		public static readonly string ATTRIBUTE_NotSupUnacceptPortID = "NotSupUnacceptPortID";
		public static readonly string ATTRIBUTE_NotSupUnknownExplan = "NotSupUnknownExplan";
		/// <summary>
		/// Read as a number and cast to the OperStatus enum by the getter of the same name.
		/// </summary>
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
		/// <summary>
		/// PortID and PortName are both read as strings. No numeric conversion or formatting is
		/// applied to PortID.
		/// </summary>
		public static readonly string ATTRIBUTE_PortID = "PortID";
		public static readonly string ATTRIBUTE_PortName = "PortName";
		public static readonly string ATTRIBUTE_ReadyNoLoopUp = "ReadyNoLoopUp";
		public static readonly string ATTRIBUTE_ReadyNoLoopUpHistory = "ReadyNoLoopUpHistory";
		public static readonly string ATTRIBUTE_RegisterIOCBFailed = "RegisterIOCBFailed";
		public static readonly string ATTRIBUTE_RegisterRejected = "RegisterRejected";
		public static readonly string ATTRIBUTE_RegisterSuccess = "RegisterSuccess";
		public static readonly string ATTRIBUTE_RejectCommandNotSupp = "RejectCommandNotSupp";
		public static readonly string ATTRIBUTE_RejectInvalidCTIUSize = "RejectInvalidCTIUSize";
		public static readonly string ATTRIBUTE_RejectInvalidCommand = "RejectInvalidCommand";
		public static readonly string ATTRIBUTE_RejectInvalidVersion = "RejectInvalidVersion";
		public static readonly string ATTRIBUTE_RejectLogicalBusy = "RejectLogicalBusy";
		public static readonly string ATTRIBUTE_RejectLogicalError = "RejectLogicalError";
		public static readonly string ATTRIBUTE_RejectProtocolError = "RejectProtocolError";
		public static readonly string ATTRIBUTE_RejectUnknownReason = "RejectUnknownReason";
		public static readonly string ATTRIBUTE_RejectVendorUnique = "RejectVendorUnique";
		public static readonly string ATTRIBUTE_RequestPathReset = "RequestPathReset";
		public static readonly string ATTRIBUTE_UndefinedError = "UndefinedError";
		public static readonly string ATTRIBUTE_UndefinedErrorHistory = "UndefinedErrorHistory";
		public static readonly string ATTRIBUTE_UnrecovError = "UnrecovError";
		public static readonly string ATTRIBUTE_UnrecovErrorHistory = "UnrecovErrorHistory";
		public static readonly string ATTRIBUTE_UsedpNullDevice = "UsedpNullDevice";
		public static readonly string ATTRIBUTE_WaitALPA = "WaitALPA";
		public static readonly string ATTRIBUTE_WaitALPAHistory = "WaitALPAHistory";
		public static readonly string ATTRIBUTE_WaitInitBlock = "WaitInitBlock";
		public static readonly string ATTRIBUTE_WaitInitBlockHistory = "WaitInitBlockHistory";
		public static readonly string ATTRIBUTE_WaitLogins = "WaitLogins";
		/// <summary>
		/// Read by WaitLoginsHistory, which is the last getter in the class. It is kept apart from
		/// the WaitLogins counter.
		/// </summary>
		public static readonly string ATTRIBUTE_WaitLoginsHistory = "WaitLoginsHistory";

        #endregion

        /// <summary>
        /// Protected, and it only chains to the base constructor with the same node list. No
        /// parsing, checking or copying happens here. How an empty or null list behaves is decided
        /// entirely by GenericDeviceObject and its attribute helpers.
        /// </summary>
        protected GenericFCLocalDeviceObject(XmlNodeList iNodeList) : base(iNodeList) { }

        #region "Properties"
		
		/// <summary>
		/// Each getter below is one call to a base helper with one key, and nothing is cached in
		/// this class. Two reads of the same property perform two lookups, and reading many
		/// properties in a loop repeats that work each time. Counters come back as uint, and adding
		/// two in default unchecked arithmetic wraps past 4,294,967,295. For example, 4,000,000,000
		/// plus 500,000,000 gives 205,032,704, so widen to ulong before summing large counts.
		/// </summary>
		public uint AsyncLIP { get { return GetAttributeUInt(ATTRIBUTE_AsyncLIP); } }
		public uint AsyncLIPF8 { get { return GetAttributeUInt(ATTRIBUTE_AsyncLIPF8); } }
		public uint AsyncLIPReset { get { return GetAttributeUInt(ATTRIBUTE_AsyncLIPReset); } }
		public uint AsyncLoginReject { get { return GetAttributeUInt(ATTRIBUTE_AsyncLoginReject); } }
		public uint AsyncLoopDown { get { return GetAttributeUInt(ATTRIBUTE_AsyncLoopDown); } }
		public uint AsyncLoopInitError { get { return GetAttributeUInt(ATTRIBUTE_AsyncLoopInitError); } }
		public uint AsyncLoopUp { get { return GetAttributeUInt(ATTRIBUTE_AsyncLoopUp); } }
		public uint AsyncPortDBChange { get { return GetAttributeUInt(ATTRIBUTE_AsyncPortDBChange); } }
		/// <summary>
		/// Getter names spell out what the keys abbreviate; this one reads
		/// ATTRIBUTE_AsyncPtPConnect. When tracing where a value comes from, follow the constant
		/// named inside the getter rather than the property name.
		/// </summary>
		public uint AsyncPointToPointConnect { get { return GetAttributeUInt(ATTRIBUTE_AsyncPtPConnect); } }
		public uint AsyncQueueFull { get { return GetAttributeUInt(ATTRIBUTE_AsyncQueueFull); } }
		public uint AsyncRNDError { get { return GetAttributeUInt(ATTRIBUTE_AsyncRNDError); } }
		public uint AsyncRequestError { get { return GetAttributeUInt(ATTRIBUTE_AsyncRequestError); } }
		public uint AsyncResponseError { get { return GetAttributeUInt(ATTRIBUTE_AsyncResponseError); } }
		public uint AsyncStateChange { get { return GetAttributeUInt(ATTRIBUTE_AsyncStateChange); } }
		public uint AsyncSystemError { get { return GetAttributeUInt(ATTRIBUTE_AsyncSystemError); } }
		/// <summary>
		/// This getter expands RespQ in its key to ResponseQueue in its name. The value is still
		/// the single counter stored under ATTRIBUTE_AsyncZIORespQUpdate.
		/// </summary>
		public uint AsyncZIOResponseQueueUpdate { get { return GetAttributeUInt(ATTRIBUTE_AsyncZIORespQUpdate); } }
		public uint AsyncInvalidEvent { get { return GetAttributeUInt(ATTRIBUTE_AsyncInvalidEvent); } }
		/// <summary>
		/// The stored number is cast straight to FibreChannelConnectionType. C# does not check enum
		/// casts, so a number with no matching member comes back unchanged. For example, a stored 9
		/// with no member of value 9 yields (FibreChannelConnectionType)9. That result fails
		/// Enum.IsDefined and falls to the default branch of any switch on it.
		/// </summary>
		public FibreChannelConnectionType ConnectionType { get { return (FibreChannelConnectionType)GetAttributeUInt(ATTRIBUTE_ConnectionType); } }
		/// <summary>
		/// D-form twins of the Async getters above, in the same order, each reading its own
		/// D-prefixed key.
		/// </summary>
		public uint DAsyncLIP { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLIP); } }
		public uint DAsyncLIPF8 { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLIPF8); } }
		public uint DAsyncLIPReset { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLIPReset); } }
		public uint DAsyncLoginReject { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLoginReject); } }
		public uint DAsyncLoopDown { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLoopDown); } }
		public uint DAsyncLoopInitError { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLoopInitError); } }
		public uint DAsyncLoopUp { get { return GetAttributeUInt(ATTRIBUTE_DAsyncLoopUp); } }
		public uint DAsyncPortDBChange { get { return GetAttributeUInt(ATTRIBUTE_DAsyncPortDBChange); } }
		public uint DAsyncPointToPointConnect { get { return GetAttributeUInt(ATTRIBUTE_DAsyncPtPConnect); } }
		public uint DAsyncQueueFull { get { return GetAttributeUInt(ATTRIBUTE_DAsyncQueueFull); } }
		public uint DAsyncRNDError { get { return GetAttributeUInt(ATTRIBUTE_DAsyncRNDError); } }
		public uint DAsyncRequestError { get { return GetAttributeUInt(ATTRIBUTE_DAsyncRequestError); } }
		public uint DAsyncResponseError { get { return GetAttributeUInt(ATTRIBUTE_DAsyncResponseError); } }
		public uint DAsyncStateChange { get { return GetAttributeUInt(ATTRIBUTE_DAsyncStateChange); } }
		public uint DAsyncSystemError { get { return GetAttributeUInt(ATTRIBUTE_DAsyncSystemError); } }
		public uint DAsyncZIOResponseQueueUpdate { get { return GetAttributeUInt(ATTRIBUTE_DAsyncZIORespQUpdate); } }
		public uint DAsyncInvalidEvent { get { return GetAttributeUInt(ATTRIBUTE_DAysncInvalidEvent); } }
		/// <summary>
		/// The D-form GetAllNext and GetPortID getters read six separate counters. Any total or
		/// ratio across success, rejected and IOCB-failed counts has to be computed by the caller.
		/// </summary>
		public uint DGetAllNextIOCBFailed { get { return GetAttributeUInt(ATTRIBUTE_DGetAllNxtIOCBFailed); } }
		public uint DGetAllNextRejected { get { return GetAttributeUInt(ATTRIBUTE_DGetAllNxtRejected); } }
		public uint DGetAllNextSuccess { get { return GetAttributeUInt(ATTRIBUTE_DGetAllNxtSuccess); } }
		public uint DGetPortIDIOCBFailed { get { return GetAttributeUInt(ATTRIBUTE_DGetPortIDIOCBFailed); } }
		public uint DGetPortIDRejected { get { return GetAttributeUInt(ATTRIBUTE_DGetPortIDRejected); } }
		public uint DGetPortIDSuccess { get { return GetAttributeUInt(ATTRIBUTE_DGetPortIDSuccess); } }
		/// <summary>
		/// These DIOCB getters are listed in a slightly different order from their keys, with
		/// DataOverrun and DataUnderrun before DMAError. Order has no effect, because each getter
		/// names its key explicitly.
		/// </summary>
		public uint DIOCBConfigChange { get { return GetAttributeUInt(ATTRIBUTE_DIOCBConfigChange); } }
		public uint DIOCBDataOverrun { get { return GetAttributeUInt(ATTRIBUTE_DIOCBDataOverrun); } }
		public uint DIOCBDataUnderrun { get { return GetAttributeUInt(ATTRIBUTE_DIOCBDataUnderrun); } }
		public uint DIOCBDMAError { get { return GetAttributeUInt(ATTRIBUTE_DIOCBDMAError); } }
		/// <summary>
		/// Reads ATTRIBUTE_DIOCBFirmResUnavail; the getter name expands Firm to Firmware.
		/// </summary>
		public uint DIOCBFirmwareResUnavailable { get { return GetAttributeUInt(ATTRIBUTE_DIOCBFirmResUnavail); } }
		public uint DIOCBHostAbort { get { return GetAttributeUInt(ATTRIBUTE_DIOCBHostAbort); } }
		public uint DIOCBLIPReset { get { return GetAttributeUInt(ATTRIBUTE_DIOCBLipReset); } }
		public uint DIOCBNotLoggedIn { get { return GetAttributeUInt(ATTRIBUTE_DIOCBNotLoggedIn); } }
		public uint DIOCBPortLoggedOut { get { return GetAttributeUInt(ATTRIBUTE_DIOCBPortLoggdOut); } }
		public uint DIOCBQueueFull { get { return GetAttributeUInt(ATTRIBUTE_DIOCBQueueFull); } }
		public uint DIOCBTransportError { get { return GetAttributeUInt(ATTRIBUTE_DIOCBTransPrtError); } }
		public uint DIOCBTransportTimeout { get { return GetAttributeUInt(ATTRIBUTE_DIOCBTransPrtTimeout); } }
		public uint DIOCBUnlistedError { get { return GetAttributeUInt(ATTRIBUTE_DIOCBUnlistedError); } }
		/// <summary>
		/// DLossOfSync and DNonParticipation each read a single D-form key. Neither is combined
		/// with its plain twin here.
		/// </summary>
		public uint DLossOfSync { get { return GetAttributeUInt(ATTRIBUTE_DLossofSync); } }
		public uint DNonParticipation { get { return GetAttributeUInt(ATTRIBUTE_DNonParticip); } }
		/// <summary>
		/// The D-form NotSupported getters follow, one per key. Most expand NotSup to NotSupported,
		/// but DNotSupNoObjectRegistered keeps the short prefix, so search by constant when looking
		/// for one.
		/// </summary>
		public uint DNotSupportedAccessDenied { get { return GetAttributeUInt(ATTRIBUTE_DNotSupAccessDenied); } }
		public uint DNotSupportedCoSNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupCoSNotReg); } }
		public uint DNotSupportedDataBaseEmpty { get { return GetAttributeUInt(ATTRIBUTE_DNotSupDataBaseEmpty); } }
		public uint DNotSupportedFC4DescriptionNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupFC4DescNotReg); } }
		public uint DNotSupportedFC4FeatureNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupFC4FeatNotReg); } }
		public uint DNotSupportedFC4TypesNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupFC4TypesNotReg); } }
		public uint DNotSupportedFabricPortNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupFabPortNotReg); } }
		public uint DNotSupportedHardwareAddressNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupHardAddrNotReg); } }
		public uint DNotSupportedIPAddressNnodeNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupIPAddrNNotReg); } }
		public uint DNotSupportedIPAddressPortNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupIPAddrPNotReg); } }
		public uint DNotSupportedInitProcedureNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupInitProcNotReg); } }
		public uint DNotSupportedNoAddReason { get { return GetAttributeUInt(ATTRIBUTE_DNotSupNoAddReason); } }
		public uint DNotSupNoObjectRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupNoObjectRegisterd); } }
		public uint DNotSupportedNodeNameNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupNodeNameNotReg); } }
		public uint DNotSupportedPortIDNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupPortIDNotReg); } }
		public uint DNotSupportedPortNameNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupPortNameNotReg); } }
		public uint DNotSupportedPortTypeNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupPortTypeNotReg); } }
		public uint DNotSupportedSymbolicNodeNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupSymNodeNotReg); } }
		public uint DNotSupportedSymbolicPortNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_DNotSupSymPortNotReg); } }
		public uint DNotSupportedUnacceptablePortID { get { return GetAttributeUInt(ATTRIBUTE_DNotSupUnacceptPortID); } }
		public uint DNotSupportedUnknownExplanation { get { return GetAttributeUInt(ATTRIBUTE_DNotSupUnknownExplan); } }
		/// <summary>
		/// DReadyNoLoopUp and the three DRegister counters each read one key directly.
		/// </summary>
		public uint DReadyNoLoopUp { get { return GetAttributeUInt(ATTRIBUTE_DReadyNoLoopUp); } }
		public uint DRegisterIOCBFailed { get { return GetAttributeUInt(ATTRIBUTE_DRegisterIOCBFailed); } }
		public uint DRegisterRejected { get { return GetAttributeUInt(ATTRIBUTE_DRegisterRejected); } }
		public uint DRegisterSuccess { get { return GetAttributeUInt(ATTRIBUTE_DRegisterSuccess); } }
		/// <summary>
		/// The D-form Reject getters list InvalidCommand before InvalidCTIUSize, the reverse of the
		/// key order. Each still reads the key it names.
		/// </summary>
		public uint DRejectCommandNotSupported { get { return GetAttributeUInt(ATTRIBUTE_DRejectCommandNotSupp); } }
		public uint DRejectInvalidCommand { get { return GetAttributeUInt(ATTRIBUTE_DRejectInvalidCommand); } }
		public uint DRejectInvalidCTIUSize { get { return GetAttributeUInt(ATTRIBUTE_DRejectInvalidCTIUSize); } }
		public uint DRejectInvalidVersion { get { return GetAttributeUInt(ATTRIBUTE_DRejectInvalidVersion); } }
		public uint DRejectLogicalBusy { get { return GetAttributeUInt(ATTRIBUTE_DRejectLogicalBusy); } }
		public uint DRejectLogicalError { get { return GetAttributeUInt(ATTRIBUTE_DRejectLogicalError); } }
		public uint DRejectProtocolError { get { return GetAttributeUInt(ATTRIBUTE_DRejectProtocolError); } }
		public uint DRejectUnknownReason { get { return GetAttributeUInt(ATTRIBUTE_DRejectUnknownReason); } }
		public uint DRejectVendorUnique { get { return GetAttributeUInt(ATTRIBUTE_DRejectVendorUnique); } }
		/// <summary>
		/// DUndefinedError and DUnrecoverableError read the DUndefinedError and DUnrecovError keys.
		/// The getter name expands Unrecov to Unrecoverable.
		/// </summary>
		public uint DUndefinedError { get { return GetAttributeUInt(ATTRIBUTE_DUndefinedError); } }
		public uint DUnrecoverableError { get { return GetAttributeUInt(ATTRIBUTE_DUnrecovError); } }
		/// <summary>
		/// The three D-form Wait counters, each read from its own key.
		/// </summary>
		public uint DWaitALPA { get { return GetAttributeUInt(ATTRIBUTE_DWaitALPA); } }
		public uint DWaitInitBlock { get { return GetAttributeUInt(ATTRIBUTE_DWaitInitBlock); } }
		public uint DWaitLogins { get { return GetAttributeUInt(ATTRIBUTE_DWaitLogins); } }
		/// <summary>
		/// Returned as the raw stored number. Unlike ConnectionType just above in the key list, no
		/// enum type is applied, so the meaning of each value lies outside this class.
		/// </summary>
		public uint FabricType { get { return GetAttributeUInt(ATTRIBUTE_FabricType); } }
		/// <summary>
		/// The plain GetAllNext and GetPortID counters mirror the D-form getters above and read
		/// their own keys.
		/// </summary>
		public uint GetAllNextIOCBFailed { get { return GetAttributeUInt(ATTRIBUTE_GetAllNxtIOCBFailed); } }
		public uint GetAllNextRejected { get { return GetAttributeUInt(ATTRIBUTE_GetAllNxtRejected); } }
		public uint GetAllNextSuccess { get { return GetAttributeUInt(ATTRIBUTE_GetAllNxtSuccess); } }
		public uint GetPortIDIOCBFailed { get { return GetAttributeUInt(ATTRIBUTE_GetPortIDIOCBFailed); } }
		public uint GetPortIDRejected { get { return GetAttributeUInt(ATTRIBUTE_GetPortIDRejected); } }
		public uint GetPortIDSuccess { get { return GetAttributeUInt(ATTRIBUTE_GetPortIDSuccess); } }
		/// <summary>
		/// Plain IOCB counters, in the same order as the DIOCB getters above, with DataOverrun and
		/// DataUnderrun ahead of DMAError.
		/// </summary>
		public uint IOCBConfigChange { get { return GetAttributeUInt(ATTRIBUTE_IOCBConfigChange); } }
		public uint IOCBDataOverrun { get { return GetAttributeUInt(ATTRIBUTE_IOCBDataOverrun); } }
		public uint IOCBDataUnderrun { get { return GetAttributeUInt(ATTRIBUTE_IOCBDataUnderrun); } }
		public uint IOCBDMAError { get { return GetAttributeUInt(ATTRIBUTE_IOCBDMAError); } }
		public uint IOCBFirmwareResUnavailable { get { return GetAttributeUInt(ATTRIBUTE_IOCBFirmResUnavail); } }
		public uint IOCBHostAbort { get { return GetAttributeUInt(ATTRIBUTE_IOCBHostAbort); } }
		public uint IOCBLIPReset { get { return GetAttributeUInt(ATTRIBUTE_IOCBLipReset); } }
		public uint IOCBNotLoggedIn { get { return GetAttributeUInt(ATTRIBUTE_IOCBNotLoggedIn); } }
		public uint IOCBPortLoggedOut { get { return GetAttributeUInt(ATTRIBUTE_IOCBPortLoggdOut); } }
		public uint IOCBQueueFull { get { return GetAttributeUInt(ATTRIBUTE_IOCBQueueFull); } }
		public uint IOCBTransportError { get { return GetAttributeUInt(ATTRIBUTE_IOCBTransPrtError); } }
		public uint IOCBTransportTimeout { get { return GetAttributeUInt(ATTRIBUTE_IOCBTransPrtTimeout); } }
		public uint IOCBUnlistedError { get { return GetAttributeUInt(ATTRIBUTE_IOCBUnlistedError); } }
		/// <summary>
		/// These three getters return whatever string the base helper gives back. No trimming,
		/// parsing or mapping to a status type happens here, so comparisons need the exact text
		/// held in the data.
		/// </summary>
		public string LastGetAllNextStatus { get { return GetAttributeString(ATTRIBUTE_LastGetAllNextStatus); } }
		public string LastGetPortIDsStatus { get { return GetAttributeString(ATTRIBUTE_LastGetPortIDsStatus); } }
		public string LastSNSRegisterStatus { get { return GetAttributeString(ATTRIBUTE_LastSNSRegisterStatus); } }
		/// <summary>
		/// Returned as one string. Any breaking into individual loop entries is left to the caller.
		/// </summary>
		public string LoopMap { get { return GetAttributeString(ATTRIBUTE_LoopMap); } }
		/// <summary>
		/// LossOfSync and LossOfSyncHistory read two distinct keys. The history value is fetched on
		/// its own and is not built from the current count.
		/// </summary>
		public uint LossOfSync { get { return GetAttributeUInt(ATTRIBUTE_LossofSync); } }
		public uint LossOfSyncHistory { get { return GetAttributeUInt(ATTRIBUTE_LossofSyncHistory); } }
		/// <summary>
		/// Reads the NonParticip key as a single plain counter.
		/// </summary>
		public uint NonParticipation { get { return GetAttributeUInt(ATTRIBUTE_NonParticip); } }
		/// <summary>
		/// Plain NotSupported counters, one per plain NotSup key. Like the D-form set, most getter
		/// names spell the prefix out in full.
		/// </summary>
		public uint NotSupportedAccessDenied { get { return GetAttributeUInt(ATTRIBUTE_NotSupAccessDenied); } }
		public uint NotSupportedCoSNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupCoSNotReg); } }
		public uint NotSupportedDataBaseEmpty { get { return GetAttributeUInt(ATTRIBUTE_NotSupDataBaseEmpty); } }
		public uint NotSupportedFC4DescriptionNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupFC4DescNotReg); } }
		public uint NotSupportedFC4FeatureNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupFC4FeatNotReg); } }
		public uint NotSupportedFC4TypesNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupFC4TypesNotReg); } }
		public uint NotSupportedFabricPortNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupFabPortNotReg); } }
		public uint NotSupportedHardwareAddressNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupHardAddrNotReg); } }
		public uint NotSupportedIPAddressNnodeNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupIPAddrNNotReg); } }
		public uint NotSupportedIPAddressPortNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupIPAddrPNotReg); } }
		public uint NotSupportedInitProcedureNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupInitProcNotReg); } }
		public uint NotSupportedNoAddReason { get { return GetAttributeUInt(ATTRIBUTE_NotSupNoAddReason); } }
		public uint NotSupNoObjectRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupNoObjectRegisterd); } }
		public uint NotSupportedNodeNameNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupNodeNameNotReg); } }
		public uint NotSupportedPortIDNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupPortIDNotReg); } }
		public uint NotSupportedPortNameNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupPortNameNotReg); } }
		public uint NotSupportedPortTypeNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupPortTypeNotReg); } }
		public uint NotSupportedSymbolicNodeNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupSymNodeNotReg); } }
		public uint NotSupportedSymbolicPortNotRegistered { get { return GetAttributeUInt(ATTRIBUTE_NotSupSymPortNotReg); } }
		public uint NotSupportedUnacceptablePortID { get { return GetAttributeUInt(ATTRIBUTE_NotSupUnacceptPortID); } }
		public uint NotSupportedUnknownExplanation { get { return GetAttributeUInt(ATTRIBUTE_NotSupUnknownExplan); } }
		/// <summary>
		/// Same unchecked cast as ConnectionType. A stored number with no matching OperStatus
		/// member is returned as that raw value, so code switching on this property needs a default
		/// branch.
		/// </summary>
		public OperStatus OperStatus { get { return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus); } }
		/// <summary>
		/// PortID is kept as text. Callers that need it as a number must convert it themselves.
		/// </summary>
		public string PortID { get { return GetAttributeString(ATTRIBUTE_PortID); } }
		public string PortName { get { return GetAttributeString(ATTRIBUTE_PortName); } }
		/// <summary>
		/// ReadyNoLoopUp and the three plain Register counters each read one key.
		/// </summary>
		public uint ReadyNoLoopUp { get { return GetAttributeUInt(ATTRIBUTE_ReadyNoLoopUp); } }
		public uint RegisterIOCBFailed { get { return GetAttributeUInt(ATTRIBUTE_RegisterIOCBFailed); } }
		public uint RegisterRejected { get { return GetAttributeUInt(ATTRIBUTE_RegisterRejected); } }
		public uint RegisterSuccess { get { return GetAttributeUInt(ATTRIBUTE_RegisterSuccess); } }
		/// <summary>
		/// Plain Reject counters; InvalidCommand again comes before InvalidCTIUSize, matching the
		/// D-form getters.
		/// </summary>
		public uint RejectCommandNotSupported { get { return GetAttributeUInt(ATTRIBUTE_RejectCommandNotSupp); } }
		public uint RejectInvalidCommand { get { return GetAttributeUInt(ATTRIBUTE_RejectInvalidCommand); } }
		public uint RejectInvalidCTIUSize { get { return GetAttributeUInt(ATTRIBUTE_RejectInvalidCTIUSize); } }
		public uint RejectInvalidVersion { get { return GetAttributeUInt(ATTRIBUTE_RejectInvalidVersion); } }
		public uint RejectLogicalBusy { get { return GetAttributeUInt(ATTRIBUTE_RejectLogicalBusy); } }
		public uint RejectLogicalError { get { return GetAttributeUInt(ATTRIBUTE_RejectLogicalError); } }
		public uint RejectProtocolError { get { return GetAttributeUInt(ATTRIBUTE_RejectProtocolError); } }
		public uint RejectUnknownReason { get { return GetAttributeUInt(ATTRIBUTE_RejectUnknownReason); } }
		public uint RejectVendorUnique { get { return GetAttributeUInt(ATTRIBUTE_RejectVendorUnique); } }
		/// <summary>
		/// UndefinedError and UnrecoverableError read the UndefinedError and UnrecovError keys.
		/// These are the plain-form twins of the D-form pair above.
		/// </summary>
		public uint UndefinedError { get { return GetAttributeUInt(ATTRIBUTE_UndefinedError); } }
		public uint UnrecoverableError { get { return GetAttributeUInt(ATTRIBUTE_UnrecovError); } }
		/// <summary>
		/// The three plain Wait counters, each read from its own key.
		/// </summary>
		public uint WaitALPA { get { return GetAttributeUInt(ATTRIBUTE_WaitALPA); } }
		public uint WaitInitBlock { get { return GetAttributeUInt(ATTRIBUTE_WaitInitBlock); } }
		public uint WaitLogins { get { return GetAttributeUInt(ATTRIBUTE_WaitLogins); } }
		/// <summary>
		/// Reads the WaitLoginsHistory key, separate from WaitLogins just above. As with
		/// LossOfSyncHistory, the two values are fetched independently.
		/// </summary>
		public uint WaitLoginsHistory { get { return GetAttributeUInt(ATTRIBUTE_WaitLoginsHistory); } }
		
        #endregion
	}
}
