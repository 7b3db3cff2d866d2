using System;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Abstract read-only view over one remote Fibre Channel device in the array's XML reply. Every
    /// accessor reads its attribute on demand through the base class and stores nothing here, so
    /// each read goes back to the node list passed to the constructor. The D-prefixed and
    /// unprefixed names form two parallel sets of counters, and each accessor reads only its own
    /// name.
    /// </summary>
    public abstract class GenericFCRemoteDeviceObject : GenericDeviceObject
    {

        #region FC specific attribute name constants

        // A simple type that defines the logon process that should be used for this Fibre Channel device.
        public static readonly String ATTRIBUTE_AttachType = "AttachType";

        // The number of the FCP response messages received with a CMND_FIELD_INVALID FCP_RSP_CODE set. 
        public static readonly String ATTRIBUTE_DFcpRspCmndFieldInvalid = "DFcpRspCmndFieldInvalid";

        // The number of the FCP response messages received with a DATA_BURST_LEN_MISMATCH FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_DFcpRspDataBurstMismatch = "DFcpRspDataBurstMismatch";

        // The number of the FCP response messages received with a DATA_RO_PARAM_MISMATCH FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_DFcpRspDataRoParamMismatch = "DFcpRspDataRoParamMismatch";

        // The number of the FCP response messages received with an INVALID_LENGTH FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_DFcpRspInvalidLength = "DFcpRspInvalidLength";

        // The number of the FCP response messages received with a RSP_CODE_RESERVED FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_DFcpRspReservedCode = "DFcpRspReservedCode";

        // The number of the FCP response messages received with a TM_FAILED FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_DFcpRspTmFailed = "DFcpRspTmFailed";

        // The number of the FCP response messages received with a TM_REJECTED FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_DFcpRspTmRejected = "DFcpRspTmRejected";

        // The number of fabric login errors.
        public static readonly String ATTRIBUTE_DFloginsFail = "DFloginsFail";

        // The number of port logged in errors.
        public static readonly String ATTRIBUTE_DFloginsLoggedInFail = "DFloginsLoggedInFail";

        // The number of no exchange errors.
        public static readonly String ATTRIBUTE_DFloginsNoExch = "DFloginsNoExch";

        // The number of no IOCB errors.
        public static readonly String ATTRIBUTE_DFloginsNoIOCB = "DFloginsNoIOCB";

        // The number of no loop errors.
        public static readonly String ATTRIBUTE_DFloginsNoLoop = "DFloginsNoLoop";

        // The number of port discovery request errors.
        public static readonly String ATTRIBUTE_DFloginsPDISCReqFail = "DFloginsPDISCReqFail";

        // The number of port discovery response errors.
        public static readonly String ATTRIBUTE_DFloginsPDISCRspFail = "DFloginsPDISCRspFail";

        // The number of PLOGI request errors.
        public static readonly String ATTRIBUTE_DFloginsPLOGIReqFail = "DFloginsPLOGIReqFail";

        // The number of PLOGI response errors.
        public static readonly String ATTRIBUTE_DFloginsPLOGIRspFail = "DFloginsPLOGIRspFail";

        // The number of PRLI request errors.
        public static readonly String ATTRIBUTE_DFloginsPRLIReqFail = "DFloginsPRLIReqFail";

        // The number of PRLI response errors.
        public static readonly String ATTRIBUTE_DFloginsPRLIRspFail = "DFloginsPRLIRspFail";

        // The number of PRLO request errors.
        public static readonly String ATTRIBUTE_DFloginsPRLOReqFail = "DFloginsPRLOReqFail";

        // The number of PRLO response errors.
        public static readonly String ATTRIBUTE_DFloginsPRLORspFail = "DFloginsPRLORspFail";

        // The number of port unavailable errors.
        public static readonly String ATTRIBUTE_DFloginsPortUnavailFail = "DFloginsPortUnavailFail";

        // The number of remote login errors.
        public static readonly String ATTRIBUTE_DFloginsRemoteFail = "DFloginsRemoteFail";

        // The number of remote successful logins.
        public static readonly String ATTRIBUTE_DFloginsRemoteSuccess = "DFloginsRemoteSuccess";

        // The number of successful logins.
        public static readonly String ATTRIBUTE_DFloginsSuccess = "DFloginsSuccess";

        // The number of logout failures due to a non-supported logout error condition.
        public static readonly String ATTRIBUTE_DFlogoutsFail = "DFlogoutsFail";

        // The number of successful logouts.
        public static readonly String ATTRIBUTE_DFlogoutsSuccess = "DFlogoutsSuccess";

        // The number of ABORT immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotAbortCmd = "DImmNotAbortCmd";

        // The number of COMMAND_RES_UNAVAIL immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotCmdResUnavail = "DImmNotCmdResUnavail";

        // The number of GLOBAL_LOGO immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotGlobalLogo = "DImmNotGlobalLogo";

        // The number of GLOBAL_TPRLO immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotGlobalTprlo = "DImmNotGlobalTprlo";

        // The number of LIP_RESET immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotLipReset = "DImmNotLipReset";

        // The number of CFG_CHNG immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotPortCfgChng = "DImmNotPortCfgChng";

        // The number of LOGO immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotPortLo = "DImmNotPortLo";

        // The number of task management immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotTMRcvd = "DImmNotTMRcvd";

        // The number of TMF abort task set immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotTmAbortTaskSet = "DImmNotTmAbortTaskSet";

        // The number of TMF clear ACA immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotTmClearAca = "DImmNotTmClearAca";

        // The number of TMF clear task set immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotTmClearTaskSet = "DImmNotTmClearTaskSet";

        // The number of TMF LUN reset immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotTmLunReset = "DImmNotTmLunReset";

        // The number of TMF target reset immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_DImmNotTmTrgtReset = "DImmNotTmTrgtReset";

        // The number of DMA errors during transfer that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrDMAErrorDurXfer = "DIntrDMAErrorDurXfer";

        // The number of different ports at loop ID that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrDiffPortAtLoopId = "DIntrDiffPortAtLoopId";

        // The number of host aborted IOCB commands that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrHostAbortedIocbCmd = "DIntrHostAbortedIocbCmd";

        // The number of LIP reset aborted transfer errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrLipResetAbortedXfer = "DIntrLipResetAbortedXfer";

        // The number of stale data errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrStaleData = "DIntrStaleData";

        // The number of target port LO errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrTrgtPortLo = "DIntrTrgtPortLo";

        // The number of target port not logged in errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrTrgtPortNotLi = "DIntrTrgtPortNotLi";

        // The number of target queue full messages received by the initiator.
        public static readonly String ATTRIBUTE_DIntrTrgtQFull = "DIntrTrgtQFull";

        // The number of unreported overrun errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrUnRepOverrun = "DIntrUnRepOverrun";

        // The number of unreported underrun errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrUnRepUnderrun = "DIntrUnRepUnderrun";

        // The number of unspecified transfer errors that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrUnspecXferError = "DIntrUnspecXferError";

        // The number of transfer overruns that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrXferOverrun = "DIntrXferOverrun";

        // The number of successful transfers that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrXferSuccess = "DIntrXferSuccess";

        // The number of transfer timeouts that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrXferTimeout = "DIntrXferTimeout";

        // The number of transfer underruns that occur with the initiator.
        public static readonly String ATTRIBUTE_DIntrXferUnderrun = "DIntrXferUnderrun";

        // The number of times that the device interface requested that the port be reset.
        public static readonly String ATTRIBUTE_DRequestPathReset = "DRequestPathReset";

        // The number of times the target received excess data during a transfer operation.
        public static readonly String ATTRIBUTE_DTrgtDataOverrun = "DTrgtDataOverrun";

        // The number of times data length errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtDataUnderrun = "DTrgtDataUnderrun";

        // The number of DMA errors during transfer that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtDMAErrorDurXfer = "DTrgtDMAErrorDurXfer";

        // The number of different port at loop ID errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtDiffPortAtLoopId = "DTrgtDiffPortAtLoopId";

        // The number of responses for which the port driver reported that the port was down that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtDriverRespPortDown = "DTrgtDriverRespPortDown";

        // The number of responses for which the port driver could not find the original message to respond to that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtDriverRespPortNotBound = "DTrgtDriverRespPortNotBound";

        // The number of host aborted transfer messages that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtHostAbortedXfer = "DTrgtHostAbortedXfer";

        // The number of invalid receive ID errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtInvalidRxId = "DTrgtInvalidRxId";

        // The number of LIP reset during transfer errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtLipResetDurXfer = "DTrgtLipResetDurXfer";

        // The number of LUN reset messages received by the target.
        public static readonly String ATTRIBUTE_DTrgtLunResetRcvd = "DTrgtLunResetRcvd";

        // The number of not acknowledged waiting for IOCB commands received by the target.
        public static readonly String ATTRIBUTE_DTrgtNotAckWaitIocbRcvd = "DTrgtNotAckWaitIocbRcvd";

        // The number of port LO during transfer errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtPortLoDurXfer = "DTrgtPortLoDurXfer";

        // The number of target port not logged in errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtPortNotLi = "DTrgtPortNotLi";

        // The number of target reselect timeout errors encountered by the target.
        public static readonly String ATTRIBUTE_DTrgtReselTimeout = "DTrgtReselTimeout";

        // The number of stale data errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtStaleData = "DTrgtStaleData";

        // The number of target reset during transfer errors that occur with the target.
        public static readonly String ATTRIBUTE_DTrgtTrgtResetDurXfer = "DTrgtTrgtResetDurXfer";

        // The number of transfer complete with error messages encountered by the target.
        public static readonly String ATTRIBUTE_DTrgtXferCmpltWError = "DTrgtXferCmpltWError";

        // The number of successful transfers encountered by the target.
        public static readonly String ATTRIBUTE_DTrgtXferSuccess = "DTrgtXferSuccess";

        // The number of transfer timeout errors encountered by the target.
        public static readonly String ATTRIBUTE_DTrgtXferTimeout = "DTrgtXferTimeout";

        /// <summary>
        /// This name starts with an upper-case D, while the unprefixed counterpart at the bottom of
        /// the list starts with a lower-case i. The lookup is by exact string, so changing the case
        /// here changes which attribute is read.
        /// </summary>
        public static readonly String ATTRIBUTE_DimmNotResCntOverflow = "DimmNotResCntOverflow";

        // A value that represents the fabric type detected by the Fibre Channel device.
        public static readonly String ATTRIBUTE_FabricType = "FabricType";

        // The number of the FCP response messages received with a CMND_FIELD_INVALID FCP_RSP_CODE set. 
        public static readonly String ATTRIBUTE_FcpRspCmndFieldInvalid = "FcpRspCmndFieldInvalid";

        // The number of the FCP response messages received with a DATA_BURST_LEN_MISMATCH FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_FcpRspDataBurstMismatch = "FcpRspDataBurstMismatch";

        // The number of the FCP response messages received with a DATA_RO_PARAM_MISMATCH FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_FcpRspDataRoParamMismatch = "FcpRspDataRoParamMismatch";

        // The number of the FCP response messages received with an INVALID_LENGTH FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_FcpRspInvalidLength = "FcpRspInvalidLength";

        // The number of the FCP response messages received with a RSP_CODE_RESERVED FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_FcpRspReservedCode = "FcpRspReservedCode";

        // The number of the FCP response messages received with a TM_FAILED FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_FcpRspTmFailed = "FcpRspTmFailed";

        // The number of the FCP response messages received with a TM_REJECTED FCP_RSP_CODE set.
        public static readonly String ATTRIBUTE_FcpRspTmRejected = "FcpRspTmRejected";

        /// <summary>
        /// Attribute name constant with no accessor in this class. It can still be read by name
        /// through the base attribute getters.
        /// </summary>
        public static readonly String ATTRIBUTE_FloginsELSTimeoutUnknown = "FloginsELSTimeoutUnknown";

        // The number of fabric login errors.
        public static readonly String ATTRIBUTE_FloginsFail = "FloginsFail";

        /// <summary>
        /// Name constant with no accessor in this class; its value must match the reply's attribute
        /// name exactly.
        /// </summary>
        public static readonly String ATTRIBUTE_FloginsLOGOReqFail = "FloginsLOGOReqFail";
        
        public static readonly String ATTRIBUTE_FloginsLOGORspFail = "FloginsLOGORspFail";
        
        public static readonly String ATTRIBUTE_FloginsLSRJTReceived = "FloginsLSRJTReceived";

        // The number of port logged in errors.
        public static readonly String ATTRIBUTE_FloginsLoggedInFail = "FloginsLoggedInFail";

        /// <summary>
        /// Three related loop-ID name constants with no accessors in this class.
        /// </summary>
        public static readonly String ATTRIBUTE_FloginsLoopIDInUseFWIsOut = "FloginsLoopIDInUseFWIsOut";
        public static readonly String ATTRIBUTE_FloginsLoopIDInUseLogORetry = "FloginsLoopIDInUseLogORetry";
        public static readonly String ATTRIBUTE_FloginsLoopIDInUseRestart = "FloginsLoopIDInUseRestart";

        // The number of no exchange errors.
        public static readonly String ATTRIBUTE_FloginsNoExch = "FloginsNoExch";

        public static readonly String ATTRIBUTE_FloginsNoFabricLoop = "FloginsNoFabricLoop";

        // The number of no IOCB errors.
        public static readonly String ATTRIBUTE_FloginsNoIOCB = "FloginsNoIOCB";

        // The number of no loop errors.
        public static readonly String ATTRIBUTE_FloginsNoLoop = "FloginsNoLoop";

        public static readonly String ATTRIBUTE_FloginsNoTargetFunction = "FloginsNoTargetFunction";

        // The number of port discovery request errors.
        public static readonly String ATTRIBUTE_FloginsPDISCReqFail = "FloginsPDISCReqFail";

        // The number of port discovery response errors.
        public static readonly String ATTRIBUTE_FloginsPDISCRspFail = "FloginsPDISCRspFail";

        // The number of PLOGI request errors.
        public static readonly String ATTRIBUTE_FloginsPLOGIReqFail = "FloginsPLOGIReqFail";

        // The number of PLOGI response errors.
        public static readonly String ATTRIBUTE_FloginsPLOGIRspFail = "FloginsPLOGIRspFail";

        // The number of PRLI request errors.
        public static readonly String ATTRIBUTE_FloginsPRLIReqFail = "FloginsPRLIReqFail";

        // The number of PRLI response errors.
        public static readonly String ATTRIBUTE_FloginsPRLIRspFail = "FloginsPRLIRspFail";

        // The number of PRLO request errors.
        public static readonly String ATTRIBUTE_FloginsPRLOReqFail = "FloginsPRLOReqFail";

        // The number of PRLO response errors.
        public static readonly String ATTRIBUTE_FloginsPRLORspFail = "FloginsPRLORspFail";

        public static readonly String ATTRIBUTE_FloginsParmError = "FloginsParmError";

        /// <summary>
        /// Two port-ID name constants with no accessors in this class.
        /// </summary>
        public static readonly String ATTRIBUTE_FloginsPortIDInUseLogORetry = "FloginsPortIDInUseLogORetry";
        public static readonly String ATTRIBUTE_FloginsPortIDInUseRetry = "FloginsPortIDInUseRetry";

        // The number of port unavailable errors.
        public static readonly String ATTRIBUTE_FloginsPortUnavailFail = "FloginsPortUnavailFail";

        // The number of remote login errors.
        public static readonly String ATTRIBUTE_FloginsRemoteFail = "FloginsRemoteFail";

        // The number of remote successful logins.
        public static readonly String ATTRIBUTE_FloginsRemoteSuccess = "FloginsRemoteSuccess";

        // The number of successful logins.
        public static readonly String ATTRIBUTE_FloginsSuccess = "FloginsSuccess";

        public static readonly String ATTRIBUTE_FloginsUnknownLoginError = "FloginsUnknownLoginError";

        public static readonly String ATTRIBUTE_FloginsUnlistedErrorCode = "FloginsUnlistedErrorCode";

        // The number of logout failures due to a non-supported logout error condition.
        public static readonly String ATTRIBUTE_FlogoutsFail = "FlogoutsFail";

        // The number of successful logouts.
        public static readonly String ATTRIBUTE_FlogoutsSuccess = "FlogoutsSuccess";

        // The number of ABORT immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotAbortCmd = "ImmNotAbortCmd";

        // The number of COMMAND_RES_UNAVAIL immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotCmdResUnavail = "ImmNotCmdResUnavail";

        // The number of GLOBAL_LOGO immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotGlobalLogo = "ImmNotGlobalLogo";

        // The number of GLOBAL_TPRLO immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotGlobalTprlo = "ImmNotGlobalTprlo";

        // The number of LIP_RESET immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotLipReset = "ImmNotLipReset";

        // The number of CFG_CHNG immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotPortCfgChng = "ImmNotPortCfgChng";

        // The number of LOGO immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotPortLo = "ImmNotPortLo";

        // The number of task management immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotTMRcvd = "ImmNotTMRcvd";

        // The number of TMF abort task set immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotTmAbortTaskSet = "ImmNotTmAbortTaskSet";

        // The number of TMF clear ACA immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotTmClearAca = "ImmNotTmClearAca";

        // The number of TMF clear task set immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotTmClearTaskSet = "ImmNotTmClearTaskSet";

        // The number of TMF LUN reset immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotTmLunReset = "ImmNotTmLunReset";

        // The number of TMF target reset immediate notify messages received by the target.
        public static readonly String ATTRIBUTE_ImmNotTmTrgtReset = "ImmNotTmTrgtReset";

        // The number of DMA errors during transfer that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrDMAErrorDurXfer = "IntrDMAErrorDurXfer";

        // The number of different ports at loop ID that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrDiffPortAtLoopId = "IntrDiffPortAtLoopId";

        // The number of host aborted IOCB commands that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrHostAbortedIocbCmd = "IntrHostAbortedIocbCmd";

        // The number of LIP reset aborted transfer errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrLipResetAbortedXfer = "IntrLipResetAbortedXfer";

        // The number of stale data errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrStaleData = "IntrStaleData";

        // The number of target port LO errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrTrgtPortLo = "IntrTrgtPortLo";

        // The number of target port not logged in errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrTrgtPortNotLi = "IntrTrgtPortNotLi";

        // The number of target queue full messages received by the initiator.
        public static readonly String ATTRIBUTE_IntrTrgtQFull = "IntrTrgtQFull";

        // The number of unreported overrun errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrUnRepOverrun = "IntrUnRepOverrun";

        // The number of unreported underrun errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrUnRepUnderrun = "IntrUnRepUnderrun";

        // The number of unspecified transfer errors that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrUnspecXferError = "IntrUnspecXferError";

        // The number of transfer overruns that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrXferOverrun = "IntrXferOverrun";

        // The number of successful transfers that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrXferSuccess = "IntrXferSuccess";

        // The number of transfer timeouts that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrXferTimeout = "IntrXferTimeout";

        // The number of transfer underruns that occur with the initiator.
        public static readonly String ATTRIBUTE_IntrXferUnderrun = "IntrXferUnderrun";

        // If there is a Fabric Login Failure, the reason for the failure is stored here.
        public static readonly String ATTRIBUTE_LastFabricLoginStatus = "LastFabricLoginStatus";

        // The ID assigned to the Fibre Channel port by the arbitration loop.
        public static readonly String ATTRIBUTE_LoopID = "LoopID";

        // The ID (port number) on the HBA of the Fibre Channel port.
        public static readonly String ATTRIBUTE_LpIndex = "LpIndex";

        // The operational status of the Fibre Channel port.
        public static readonly String ATTRIBUTE_OperStatus = "OperStatus";

        // A value that represents the Fibre Channel port role.
        public static readonly String ATTRIBUTE_PRole = "PRole";

        // True/1 if the Fibre Channel port is an initiator; false/0 otherwise.
        public static readonly String ATTRIBUTE_PRoleInitiator = "PRoleInitiator";

        // True/1 if the Fibre Channel port is a target; false/0 otherwise.
        public static readonly String ATTRIBUTE_PRoleTarget = "PRoleTarget";

        // The port ID assigned to the Fibre Channel port by the fabric.
        public static readonly String ATTRIBUTE_PortID = "PortID";

        // The 16-digit hexadecimalized port name for the Fibre Channel port.
        public static readonly String ATTRIBUTE_PortName = "PortName";

        // True/1 if the Fibre Channel port has to be reset; false/0 otherwise.
        public static readonly String ATTRIBUTE_RequestPathReset = "RequestPathReset";

        // The number of DMA errors during transfer that occur with the target.
        public static readonly String ATTRIBUTE_TrgtDMAErrorDurXfer = "TrgtDMAErrorDurXfer";

        // The number of times the target received excess data during a transfer operation.
        public static readonly String ATTRIBUTE_TrgtDataOverrun = "TrgtDataOverrun";

        // The number of times data length errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtDataUnderrun = "TrgtDataUnderrun";

        // The number of different port at loop ID errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtDiffPortAtLoopId = "TrgtDiffPortAtLoopId";

        // The number of responses for which the port driver reported that the port was down that occur with the target.
        public static readonly String ATTRIBUTE_TrgtDriverRespPortDown = "TrgtDriverRespPortDown";

        // The number of responses for which the port driver could not find the original message to respond to that occur with the target.
        public static readonly String ATTRIBUTE_TrgtDriverRespPortNotBound = "TrgtDriverRespPortNotBound";

        // The number of host aborted transfer messages that occur with the target.
        public static readonly String ATTRIBUTE_TrgtHostAbortedXfer = "TrgtHostAbortedXfer";

        // The number of invalid receive ID errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtInvalidRxId = "TrgtInvalidRxId";

        // The number of LIP reset during transfer errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtLipResetDurXfer = "TrgtLipResetDurXfer";

        // The number of LUN reset messages received by the target.
        public static readonly String ATTRIBUTE_TrgtLunResetRcvd = "TrgtLunResetRcvd";

        // The number of not acknowledged waiting for IOCB commands received by the target.
        public static readonly String ATTRIBUTE_TrgtNotAckWaitIocbRcvd = "TrgtNotAckWaitIocbRcvd";

        // The number of port LO during transfer errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtPortLoDurXfer = "TrgtPortLoDurXfer";

        // The number of target port not logged in errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtPortNotLi = "TrgtPortNotLi";

        // The number of target reselect timeout errors encountered by the target.
        public static readonly String ATTRIBUTE_TrgtReselTimeout = "TrgtReselTimeout";

        // The number of stale data errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtStaleData = "TrgtStaleData";

        // The number of target reset during transfer errors that occur with the target.
        public static readonly String ATTRIBUTE_TrgtTrgtResetDurXfer = "TrgtTrgtResetDurXfer";

        // The number of transfer complete with error messages encountered by the target.
        public static readonly String ATTRIBUTE_TrgtXferCmpltWError = "TrgtXferCmpltWError";

        // The number of successful transfers encountered by the target.
        public static readonly String ATTRIBUTE_TrgtXferSuccess = "TrgtXferSuccess";

        // The number of transfer timeout errors encountered by the target.
        public static readonly String ATTRIBUTE_TrgtXferTimeout = "TrgtXferTimeout";

        /// <summary>
        /// Lower-case initial, unlike the other ImmNot names. ImmediateNotResCountOverflow reads
        /// exactly this string, so the spelling and case must match the reply.
        /// </summary>
        public static readonly String ATTRIBUTE_immNotResCntOverflow = "immNotResCntOverflow";
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the node list to the base unchanged and does no parsing of its own. What happens
        /// with an empty or null list is decided by the base constructor, not here.
        /// </summary>
        protected GenericFCRemoteDeviceObject(XmlNodeList iNodeList) : base (iNodeList)
        {
        }

        #endregion

        #region public accessor methods
        
        /// <summary>
        /// A simple type that defines the logon process that should be used for this Fibre Channel device.
        /// </summary>
        public FibreChannelAttachType AttachType
        {
            get
            {
                // Casting a uint to an enum never checks the value. A number the array sends with
                // no matching FibreChannelAttachType member still comes back as that raw number,
                // so callers that switch on this value need a default branch.
                return (FibreChannelAttachType) GetAttributeUInt(ATTRIBUTE_AttachType);
            }
        }

        /// <summary>
        ///  The number of the FCP response messages received with a CMND_FIELD_INVALID FCP_RSP_CODE set. 
        /// </summary>
        public uint DFcpResponseCommandFieldInvalid
        {
            get
            {
                // The D-prefixed FCP response counters and the unprefixed FcpRsp counters with the
                // same suffix read different attributes. The two values are reported separately
                // and are not combined here.
                return GetAttributeUInt(ATTRIBUTE_DFcpRspCmndFieldInvalid);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a DATA_BURST_LEN_MISMATCH FCP_RSP_CODE set.
        /// </summary>
        public uint DFcpResponseDataBurstMismatch
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFcpRspDataBurstMismatch);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a DATA_RO_PARAM_MISMATCH FCP_RSP_CODE set.
        /// </summary>
        public uint DFcpResponseDataReadOnlyParameterMismatch
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFcpRspDataRoParamMismatch);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with an INVALID_LENGTH FCP_RSP_CODE set.
        /// </summary>
        public uint DFcpResponseInvalidLength
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFcpRspInvalidLength);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a RSP_CODE_RESERVED FCP_RSP_CODE set.
        /// </summary>
        public uint DFcpResponseReservedCode
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFcpRspReservedCode);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a TM_FAILED FCP_RSP_CODE set.
        /// </summary>
        public uint DFcpResponseTMFailed
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFcpRspTmFailed);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a TM_REJECTED FCP_RSP_CODE set.
        /// </summary>
        public uint DFcpResponseTMRejected
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFcpRspTmRejected);
            }
        }

        /// <summary>
        /// The number of fabric login errors.
        /// </summary>
        public uint DFabricLoginsFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsFail);
            }
        }

        /// <summary>
        /// The number of port logged in errors.
        /// </summary>
        public uint DFabricLoginsLoggedInFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsLoggedInFail);
            }
        }

        /// <summary>
        /// The number of no exchange errors.
        /// </summary>
        public uint DFabricLoginsNoExchange
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsNoExch);
            }
        }

        /// <summary>
        /// The number of no IOCB errors.
        /// </summary>
        public uint DFabricLoginsNoIOCB
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsNoIOCB);
            }
        }

        /// <summary>
        /// The number of no loop errors.
        /// </summary>
        public uint DFabricLoginsNoLoop
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsNoLoop);
            }
        }

        /// <summary>
        /// The number of port discovery request errors.
        /// </summary>
        public uint DFabricLoginsPortDiscoveryRequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPDISCReqFail);
            }
        }

        /// <summary>
        /// The number of port discovery response errors.
        /// </summary>
        public uint DFabricLoginsPortDiscoveryResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPDISCRspFail);
            }
        }

        /// <summary>
        /// The number of PLOGI request errors.
        /// </summary>
        public uint DFabricLoginsPLOGIRequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPLOGIReqFail);
            }
        }

        /// <summary>
        /// The number of PLOGI response errors.
        /// </summary>
        public uint DFabricLoginsPLOGIResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPLOGIRspFail);
            }
        }
        /// <summary>
        /// The number of port unavailable errors.
        /// </summary>
        public uint DFabricLoginsPortUnavailableFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPortUnavailFail);
            }
        }

        /// <summary>
        /// The number of PRLI request errors.
        /// </summary>
        public uint DFabricLoginsPRLIRequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPRLIReqFail);
            }
        }

        /// <summary>
        /// The number of PRLI response errors.
        /// </summary>
        public uint DFabricLoginsPRLIResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPRLIRspFail);
            }
        }

        /// <summary>
        /// The number of PRLO request errors.
        /// </summary>
        public uint DFabricLoginsPRLORequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPRLOReqFail);
            }
        }

        /// <summary>
        /// The number of PRLO response errors.
        /// </summary>
        public uint DFabricLoginsPRLOResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsPRLORspFail);
            }
        }

        /// <summary>
        /// The number of remote login errors.
        /// </summary>
        public uint DFabricLoginsRemoteFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsRemoteFail);
            }
        }

        /// <summary>
        /// The number of remote successful logins.
        /// </summary>
        public uint DFabricLoginsRemoteSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsRemoteSuccess);
            }
        }

        /// <summary>
        /// The number of successful logins.
        /// </summary>
        public uint DFabricLoginsSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFloginsSuccess);
            }
        }

        /// <summary>
        /// The number of logout failures due to a non-supported logout error condition.
        /// </summary>
        public uint DFabricLogoutsFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFlogoutsFail);
            }
        }

        /// <summary>
        /// The number of successful logouts.
        /// </summary>
        public uint DFabricLogoutsSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DFlogoutsSuccess);
            }
        }

        /// <summary>
        /// The number of ABORT immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotAbortCommand
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotAbortCmd);
            }
        }

        /// <summary>
        /// The number of COMMAND_RES_UNAVAIL immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotCommandResUnavailable
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotCmdResUnavail);
            }
        }

        /// <summary>
        /// The number of GLOBAL_LOGO immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotGlobalLogo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotGlobalLogo);
            }
        }

        /// <summary>
        /// The number of GLOBAL_TPRLO immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotGlobalTprlo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotGlobalTprlo);
            }
        }

        /// <summary>
        /// The number of LIP_RESET immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotLIPReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotLipReset);
            }
        }

        /// <summary>
        /// The number of CFG_CHNG immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotPortConfigChange
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotPortCfgChng);
            }
        }

        /// <summary>
        /// The number of LOGO immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotPortLo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotPortLo);
            }
        }

        /// <summary>
        /// The number of resource count exceeded immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotResCountOverflow
        {
            get
            {
                // Reads the upper-case-D name DimmNotResCntOverflow, which differs from the other
                // DImmNot names only in the case of the second letter.
                return GetAttributeUInt(ATTRIBUTE_DimmNotResCntOverflow);
            }
        }

        /// <summary>
        /// The number of TMF abort task set immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotTaskManagementAbortTaskSet
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotTmAbortTaskSet);
            }
        }

        /// <summary>
        /// The number of TMF clear ACA immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotTaskManagementClearAca
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotTmClearAca);
            }
        }

        /// <summary>
        /// The number of TMF clear task set immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotTaskManagementClearTaskSet
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotTmClearTaskSet);
            }
        }

        /// <summary>
        /// The number of TMF LUN reset immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotTaskManagementLUNReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotTmLunReset);
            }
        }

        /// <summary>
        /// The number of task management immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotTaskManagementReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotTMRcvd);
            }
        }

        /// <summary>
        /// The number of TMF target reset immediate notify messages received by the target.
        /// </summary>
        public uint DImmediateNotTaskManagementTargetReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DImmNotTmTrgtReset);
            }
        }

        /// <summary>
        /// The number of different ports at loop ID that occur with the initiator.
        /// </summary>
        public uint DInitiatorDifferentPortAtLoopID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrDiffPortAtLoopId);
            }
        }

        /// <summary>
        /// The number of DMA errors during transfer that occur with the initiator.
        /// </summary>
        public uint DInitiatorDMAErrorDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrDMAErrorDurXfer);
            }
        }

        /// <summary>
        /// The number of host aborted IOCB commands that occur with the initiator.
        /// </summary>
        public uint DInitiatorHostAbortedIOCBCommand
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrHostAbortedIocbCmd);
            }
        }

        /// <summary>
        /// The number of LIP reset aborted transfer errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorLIPResetAbortedTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrLipResetAbortedXfer);
            }
        }

        /// <summary>
        /// The number of stale data errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorStaleData
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrStaleData);
            }
        }

        /// <summary>
        /// The number of target port LO errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorTargetPortLo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrTrgtPortLo);
            }
        }

        /// <summary>
        /// The number of target port not logged in errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorTargetPortNotLi
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrTrgtPortNotLi);
            }
        }

        /// <summary>
        /// The number of target queue full messages received by the initiator.
        /// </summary>
        public uint DInitiatorTargetQueueFull
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrTrgtQFull);
            }
        }

        /// <summary>
        /// The number of unreported overrun errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorUnreportedOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrUnRepOverrun);
            }
        }

        /// <summary>
        /// The number of unreported underrun errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorUnreportedUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrUnRepUnderrun);
            }
        }

        /// <summary>
        /// The number of unspecified transfer errors that occur with the initiator.
        /// </summary>
        public uint DInitiatorUnspecifiedTransferError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrUnspecXferError);
            }
        }

        /// <summary>
        /// The number of transfer overruns that occur with the initiator.
        /// </summary>
        public uint DInitiatorTransferOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrXferOverrun);
            }
        }

        /// <summary>
        /// The number of successful transfers that occur with the initiator.
        /// </summary>
        public uint DInitiatorTransferSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrXferSuccess);
            }
        }

        /// <summary>
        /// The number of transfer timeouts that occur with the initiator.
        /// </summary>
        public uint DInitiatorTransferTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrXferTimeout);
            }
        }

        /// <summary>
        /// The number of transfer underruns that occur with the initiator.
        /// </summary>
        public uint DInitiatorTransferUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DIntrXferUnderrun);
            }
        }

        /// <summary>
        /// The number of times that the device interface requested that the port be reset.
        /// </summary>
        public uint DRequestPathReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DRequestPathReset);
            }
        }

        /// <summary>
        /// The number of times the target received excess data during a transfer operation.
        /// </summary>
        public uint DTargetDataOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtDataOverrun);
            }
        }

        /// <summary>
        /// The number of times data length errors that occur with the target.
        /// </summary>
        public uint DTargetDataUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtDataUnderrun);
            }
        }

        /// <summary>
        /// The number of different port at loop ID errors that occur with the target.
        /// </summary>
        public uint DTargetDifferentPortAtLoopID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtDiffPortAtLoopId);
            }
        }

        /// <summary>
        /// The number of DMA errors during transfer that occur with the target.
        /// </summary>
        public uint DTargetDMAErrorDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtDMAErrorDurXfer);
            }
        }
        
        /// <summary>
        /// The number of responses for which the port driver reported that the port was down that occur with the target.
        /// </summary>
        public uint DTargetDriverResponsePortDown
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtDriverRespPortDown);
            }
        }

        /// <summary>
        /// The number of responses for which the port driver could not find the original message to respond to that occur with the target.
        /// </summary>
        public uint DTargetDriverResponsePortNotBound
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtDriverRespPortNotBound);
            }
        }

        /// <summary>
        /// The number of host aborted transfer messages that occur with the target.
        /// </summary>
        public uint DTargetHostAbortedTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtHostAbortedXfer);
            }
        }
    
        /// <summary>
        /// The number of invalid receive ID errors that occur with the target.
        /// </summary>
        public uint DTargetInvalidRxID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtInvalidRxId);
            }
        }
        
        /// <summary>
        /// The number of LIP reset during transfer errors that occur with the target.
        /// </summary>
        public uint DTargetLIPResetDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtLipResetDurXfer);
            }
        }

        /// <summary>
        /// The number of LUN reset messages received by the target.
        /// </summary>
        public uint DTargetLUNResetReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtLunResetRcvd);
            }
        }
        
        /// <summary>
        /// The number of not acknowledged waiting for IOCB commands received by the target.
        /// </summary>
        public uint DTargetNotAcknowledgedWaitIOCBReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtNotAckWaitIocbRcvd);
            }
        }

        /// <summary>
        /// The number of port LO during transfer errors that occur with the target.
        /// </summary>
        public uint DTargetPortLogoutDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtPortLoDurXfer);
            }
        }

        /// <summary>
        /// The number of target port not logged in errors that occur with the target.
        /// </summary>
        public uint DTargetPortNotLoggedIn
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtPortNotLi);
            }
        }

        /// <summary>
        /// The number of target reselect timeout errors encountered by the target.
        /// </summary>
        public uint DTargetReselTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtReselTimeout);
            }
        }  
        /// <summary>
        /// The number of stale data errors that occur with the target.
        /// </summary>
        public uint DTargetStaleData
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtStaleData);
            }
        }
        
        /// <summary>
        /// The number of target reset during transfer errors that occur with the target.
        /// </summary>
        public uint DTargetTargetResetDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtTrgtResetDurXfer);
            }
        }
        /// <summary>
        /// The number of transfer complete with error messages encountered by the target.
        /// </summary>
        public uint DTargetTransferCompleteWithError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtXferCmpltWError);
            }
        }

        /// <summary>
        /// The number of successful transfers encountered by the target.
        /// </summary>
        public uint DTargetTransferSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtXferSuccess);
            }
        }
        /// <summary>
        /// The number of transfer timeout errors encountered by the target.
        /// </summary>
        public uint DTargetTransferTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DTrgtXferTimeout);
            }
        }

        /// <summary>
        /// A value that represents the fabric type detected by the Fibre Channel device.
        /// </summary>
        public uint FabricType
        {
            get
            {
                // Returned as a raw uint with no enum, so the meaning of each value is left to the
                // caller.
                return GetAttributeUInt(ATTRIBUTE_FabricType);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a CMND_FIELD_INVALID FCP_RSP_CODE set. 
        /// </summary>
        public uint FcpResponseCommandFieldInvalid
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspCmndFieldInvalid);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a DATA_BURST_LEN_MISMATCH FCP_RSP_CODE set.
        /// </summary>
        public uint FcpResponseDataBurstMismatch
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspDataBurstMismatch);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a DATA_RO_PARAM_MISMATCH FCP_RSP_CODE set.
        /// </summary>
        public uint FcpResponseDataReadOnlyParameterMismatch
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspDataRoParamMismatch);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with an INVALID_LENGTH FCP_RSP_CODE set.
        /// </summary>
        public uint FcpResponseInvalidLength
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspInvalidLength);
            }
        }


        /// <summary>
        /// The number of the FCP response messages received with a RSP_CODE_RESERVED FCP_RSP_CODE set.
        /// </summary>
        public uint FcpResponseReservedCode
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspReservedCode);
            }
        }

        /// <summary>
        /// The number of the FCP response messages received with a TM_FAILED FCP_RSP_CODE set.
        /// </summary>
        public uint FcpResponseTMFailed
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspTmFailed);
            }
        }
        /// <summary>
        /// The number of the FCP response messages received with a TM_REJECTED FCP_RSP_CODE set.
        /// </summary>
        public uint FcpResponseTMRejected
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FcpRspTmRejected);
            }
        }

        /// <summary>
        /// The number of fabric login errors.
        /// </summary>
        public uint FabricLoginsFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsFail);
            }
        }

        /// <summary>
        /// The number of port logged in errors.
        /// </summary>
        public uint FabricLoginsLoggedInFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsLoggedInFail);
            }
        }

        /// <summary>
        /// The number of no exchange errors.
        /// </summary>
        public uint FabricLoginsNoExchange
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsNoExch);
            }
        }

        /// <summary>
        /// The number of no IOCB errors.
        /// </summary>
        public uint FabricLoginsNoIOCB
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsNoIOCB);
            }
        }

        /// <summary>
        /// The number of no loop errors.
        /// </summary>
        public uint FabricLoginsNoLoop
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsNoLoop);
            }
        }

        /// <summary>
        /// The number of port discovery request errors.
        /// </summary>
        public uint FabricLoginsPortDiscoveryRequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPDISCReqFail);
            }
        }

        /// <summary>
        /// The number of port discovery response errors.
        /// </summary>
        public uint FabricLoginsPortDiscoveryResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPDISCRspFail);
            }
        }
        /// <summary>
        /// The number of PLOGI request errors.
        /// </summary>
        public uint FabricLoginsPLOGIRequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPLOGIReqFail);
            }
        }

        /// <summary>
        /// The number of PLOGI response errors.
        /// </summary>
        public uint FabricLoginsPLOGIResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPLOGIRspFail);
            }
        }
        /// <summary>
        /// The number of port unavailable errors.
        /// </summary>
        public uint FabricLoginsPortUnavailableFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPortUnavailFail);
            }
        }

        /// <summary>
        /// The number of PRLI request errors.
        /// </summary>
        public uint FabricLoginsPRLIRequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPRLIReqFail);
            }
        }

        /// <summary>
        /// The number of PRLI response errors.
        /// </summary>
        public uint FabricLoginsPRLIResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPRLIRspFail);
            }
        }
        /// <summary>
        /// The number of PRLO request errors.
        /// </summary>
        public uint FabricLoginsPRLORequestFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPRLOReqFail);
            }
        }

        /// <summary>
        /// The number of PRLO response errors.
        /// </summary>
        public uint FabricLoginsPRLOResponseFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsPRLORspFail);
            }
        }

        /// <summary>
        /// The number of remote login errors.
        /// </summary>
        public uint FabricLoginsRemoteFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsRemoteFail);
            }
        }

        /// <summary>
        /// The number of remote successful logins.
        /// </summary>
        public uint FabricLoginsRemoteSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsRemoteSuccess);
            }
        }

        /// <summary>
        /// The number of successful logins.
        /// </summary>
        public uint FabricLoginsSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FloginsSuccess);
            }
        }

        /// <summary>
        /// The number of logout failures due to a non-supported logout error condition.
        /// </summary>
        public uint FabricLogoutsFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FlogoutsFail);
            }
        }

        /// <summary>
        /// The number of successful logouts.
        /// </summary>
        public uint FabricLogoutsSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FlogoutsSuccess);
            }
        }

        /// <summary>
        /// The number of ABORT immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotAbortCommand
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotAbortCmd);
            }
        }

        /// <summary>
        /// The number of COMMAND_RES_UNAVAIL immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotCommandResUnavailable
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotCmdResUnavail);
            }
        }

        /// <summary>
        /// The number of GLOBAL_LOGO immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotGlobalLogo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotGlobalLogo);
            }
        }

        /// <summary>
        /// The number of GLOBAL_TPRLO immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotGlobalTprlo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotGlobalTprlo);
            }
        }

        /// <summary>
        /// The number of LIP_RESET immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotLIPReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotLipReset);
            }
        }

        /// <summary>
        /// The number of CFG_CHNG immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotPortConfigChange
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotPortCfgChng);
            }
        }

        /// <summary>
        /// The number of LOGO immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotPortLo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotPortLo);
            }
        }

        /// <summary>
        /// The number of resource count exceeded immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotResCountOverflow
        {
            get
            {
                // Reads the lower-case-i name. Renaming the constant's value to match the other
                // ImmNot names would change which attribute this returns.
                return GetAttributeUInt(ATTRIBUTE_immNotResCntOverflow);
            }
        }

        /// <summary>
        /// The number of TMF abort task set immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotTaskManagementAbortTaskSet
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmAbortTaskSet);
            }
        }

        /// <summary>
        /// The number of TMF clear ACA immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotTaskManagementClearAca
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmClearAca);
            }
        }

        /// <summary>
        /// The number of TMF clear task set immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotTaskManagementClearTaskSet
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmClearTaskSet);
            }
        }

        /// <summary>
        /// The number of TMF LUN reset immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotTaskManagementLUNReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmLunReset);
            }
        }

        /// <summary>
        /// The number of task management immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotTaskManagementReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTMRcvd);
            }
        }

        /// <summary>
        /// The number of TMF target reset immediate notify messages received by the target.
        /// </summary>
        public uint ImmediateNotTaskManagementTargetReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmTrgtReset);
            }
        }

        /// <summary>
        /// The number of different ports at loop ID that occur with the initiator.
        /// </summary>
        public uint InitiatorDifferentPortAtLoopID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrDiffPortAtLoopId);
            }
        }

        /// <summary>
        /// The number of DMA errors during transfer that occur with the initiator.
        /// </summary>
        public uint InitiatorDMAErrorDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrDMAErrorDurXfer);
            }
        }

        /// <summary>
        /// The number of host aborted IOCB commands that occur with the initiator.
        /// </summary>
        public uint InitiatorHostAbortedIOCBCommand
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrHostAbortedIocbCmd);
            }
        }

        /// <summary>
        /// The number of LIP reset aborted transfer errors that occur with the initiator.
        /// </summary>
        public uint InitiatorLIPResetAbortedTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrLipResetAbortedXfer);
            }
        }

        /// <summary>
        /// The number of stale data errors that occur with the initiator.
        /// </summary>
        public uint InitiatorStaleData
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrStaleData);
            }
        }

        /// <summary>
        /// The number of target port LO errors that occur with the initiator.
        /// </summary>
        public uint InitiatorTargetPortLo
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrTrgtPortLo);
            }
        }

        /// <summary>
        /// The number of target port not logged in errors that occur with the initiator.
        /// </summary>
        public uint InitiatorTargetPortNotLi
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrTrgtPortNotLi);
            }
        }

        /// <summary>
        /// The number of target queue full messages received by the initiator.
        /// </summary>
        public uint InitiatorTargetQueueFull
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrTrgtQFull);
            }
        }

        /// <summary>
        /// The number of unreported overrun errors that occur with the initiator.
        /// </summary>
        public uint InitiatorUnreportedOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrUnRepOverrun);
            }
        }

        /// <summary>
        /// The number of unreported underrun errors that occur with the initiator.
        /// </summary>
        public uint InitiatorUnreportedUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrUnRepUnderrun);
            }
        }

        /// <summary>
        /// The number of unspecified transfer errors that occur with the initiator.
        /// </summary>
        public uint InitiatorUnspecifiedTransferError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrUnspecXferError);
            }
        }

        /// <summary>
        /// The number of transfer overruns that occur with the initiator.
        /// </summary>
        public uint InitiatorTransferOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrXferOverrun);
            }
        }

        /// <summary>
        /// The number of successful transfers that occur with the initiator.
        /// </summary>
        public uint InitiatorTransferSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrXferSuccess);
            }
        }

        /// <summary>
        /// The number of transfer timeouts that occur with the initiator.
        /// </summary>
        public uint InitiatorTransferTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrXferTimeout);
            }
        }

        /// <summary>
        /// The number of transfer underruns that occur with the initiator.
        /// </summary>
        public uint InitiatorTransferUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrXferUnderrun);
            }
        }

        /// <summary>
        /// If there is a Fabric Login Failure, the reason for the failure is stored here.
        /// </summary>
        public string LastFabricLoginStatus
        {
            get
            {
                // Returned as text, unlike the numeric counters, so callers get the reason string
                // exactly as the reply gives it.
                return GetAttributeString(ATTRIBUTE_LastFabricLoginStatus);
            }
        }

        /// <summary>
        /// The ID (port number) on the HBA of the Fibre Channel port.
        /// </summary>
        public uint LocalPortIndex
        {
            get
            {
                // The name LpIndex maps to LocalPortIndex and is read as a uint, in contrast to
                // LoopID, which is read as a string.
                return GetAttributeUInt(ATTRIBUTE_LpIndex);
            }
        }

        /// <summary>
        /// The ID assigned to the Fibre Channel port by the arbitration loop.
        /// </summary>
        public string LoopID
        {
            get
            {
                // LoopID is read as a string, while LpIndex is read as a uint. Callers must not
                // assume both are numeric.
                return GetAttributeString( ATTRIBUTE_LoopID );
            }
        }


        /// <summary>
        /// The operational status of the Fibre Channel port.
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {
                // Same unchecked cast as AttachType. An OperStatus value with no named member
                // passes through as its number rather than failing.
                return (OperStatus) GetAttributeUInt(ATTRIBUTE_OperStatus);
            }
        }

        /// <summary>
        /// The port ID assigned to the Fibre Channel port by the fabric.
        /// </summary>
        public string PortID
        {
            get
            {
                // Read as a string, so no numeric or hexadecimal parsing happens here.
                return GetAttributeString(ATTRIBUTE_PortID);
            }
        }

        /// <summary>
        /// The 16-digit hexadecimalized port name for the Fibre Channel port.
        /// </summary>
        public string PortName
        {
            get
            {
                // Returned as text as sent. Any 16-digit format is kept only by the reply; this
                // getter does not check it.
                return GetAttributeString(ATTRIBUTE_PortName);
            }
        }

        /// <summary>
        /// A value that represents the Fibre Channel port role.
        /// </summary>
        public PortRole PortRole
        {
            get
            {
                // Unchecked enum cast. PortRoleInitiator and PortRoleTarget read separate
                // attributes, so nothing here keeps them consistent with this value.
                return (PortRole) GetAttributeUInt(ATTRIBUTE_PRole);
            }
        }

        /// <summary>
        /// True/1 if the Fibre Channel port is an initiator; false/0 otherwise.
        /// </summary>
        public uint PortRoleInitiator
        {
            get
            {
                // Returned as a uint, not a bool. Test it against 0 rather than comparing it to 1,
                // so any other non-zero value still counts as true.
                return GetAttributeUInt(ATTRIBUTE_PRoleInitiator);
            }
        }

        /// <summary>
        /// True/1 if the Fibre Channel port is a target; false/0 otherwise.
        /// </summary>
        public uint PortRoleTarget
        {
            get
            {
                // Returned as a uint flag, like PortRoleInitiator; treat any non-zero value as
                // true.
                return GetAttributeUInt(ATTRIBUTE_PRoleTarget);
            }
        }

        /// <summary>
        /// True/1 if the Fibre Channel port has to be reset; false/0 otherwise.
        /// </summary>
        public uint RequestPathReset
        {
            get
            {
                // Flag read from RequestPathReset. DRequestPathReset is a separate counter name
                // and is not tied to this value.
                return GetAttributeUInt(ATTRIBUTE_RequestPathReset);
            }
        }

        /// <summary>
        /// The number of times the target received excess data during a transfer operation.
        /// </summary>
        public uint TargetDataOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDataOverrun);
            }
        }

        /// <summary>
        /// The number of times data length errors that occur with the target.
        /// </summary>
        public uint TargetDataUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDataUnderrun);
            }
        }

        /// <summary>
        /// The number of different port at loop ID errors that occur with the target.
        /// </summary>
        public uint TargetDifferentPortAtLoopID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDiffPortAtLoopId);
            }
        }

        /// <summary>
        /// The number of DMA errors during transfer that occur with the target.
        /// </summary>
        public uint TargetDMAErrorDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDMAErrorDurXfer);
            }
        }

        /// <summary>
        /// The number of responses for which the port driver reported that the port was down that occur with the target.
        /// </summary>
        public uint TargetDriverResponsePortDown
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDriverRespPortDown);
            }
        }

        /// <summary>
        /// The number of responses for which the port driver could not find the original message to respond to that occur with the target.
        /// </summary>
        public uint TargetDriverResponsePortNotBound
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDriverRespPortNotBound);
            }
        }

        /// <summary>
        /// The number of host aborted transfer messages that occur with the target.
        /// </summary>
        public uint TargetHostAbortedTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtHostAbortedXfer);
            }
        }
    
        /// <summary>
        /// The number of invalid receive ID errors that occur with the target.
        /// </summary>
        public uint TargetInvalidRxID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtInvalidRxId);
            }
        }

        /// <summary>
        /// The number of LIP reset during transfer errors that occur with the target.
        /// </summary>
        public uint TargetLIPResetDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtLipResetDurXfer);
            }
        }

        /// <summary>
        /// The number of LUN reset messages received by the target.
        /// </summary>
        public uint TargetLUNResetReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtLunResetRcvd);
            }
        }
        /// <summary>
        /// The number of not acknowledged waiting for IOCB commands received by the target.
        /// </summary>
        public uint TargetNotAcknowledgedWaitIOCBReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtNotAckWaitIocbRcvd);
            }
        }
        /// <summary>
        /// The number of port LO during transfer errors that occur with the target.
        /// </summary>
        public uint TargetPortLogoutDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtPortLoDurXfer);
            }
        }

        /// <summary>
        /// The number of target port not logged in errors that occur with the target.
        /// </summary>
        public uint TargetPortNotLoggedIn
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtPortNotLi);
            }
        }


        /// <summary>
        /// The number of target reselect timeout errors encountered by the target.
        /// </summary>
        public uint TargetReselTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtReselTimeout);
            }
        }

        /// <summary>
        /// The number of stale data errors that occur with the target.
        /// </summary>
        public uint TargetStaleData
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtStaleData);
            }
        }

        /// <summary>
        /// The number of target reset during transfer errors that occur with the target.
        /// </summary>
        public uint TargetTargetResetDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtTrgtResetDurXfer);
            }
        }

        /// <summary>
        /// The number of transfer complete with error messages encountered by the target.
        /// </summary>
        public uint TargetTransferCompleteWithError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtXferCmpltWError);
            }
        }
        /// <summary>
        /// The number of successful transfers encountered by the target.
        /// </summary>
        public uint TargetTransferSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtXferSuccess);
            }
        }

        /// <summary>
        /// The number of transfer timeout errors encountered by the target.
        /// </summary>
        public uint TargetTransferTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtXferTimeout);
            }
        }
        #endregion
    }
}
