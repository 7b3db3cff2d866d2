using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Returns Local Port(Transport) Objects.
    /// </summary>
	public class FCTranLocalPortObject : GenericLocalPort
	{
        #region ObjectTypes
        protected static readonly string OBJECT_TYPE = "LPORT";
        /// <summary>
        /// A null subtype means bulk gets are not narrowed by subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null; // Used by StorageCenter to filter bulk gets.
        
        /// <summary>
        /// Must match the root tag the API returns, or GetBulk will find no port nodes.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "FCPTransLocal"; // The root xml tag returned from the api.
        #endregion

        #region Attribute Name Constants
        public static readonly string ATTRIBUTE_AverageHRPPendingCount = "AverageHRPPendingCount"; // Optional, Average high resolution pending sample count.
        public static readonly string ATTRIBUTE_AverageInDriverIOReqCount = "AverageInDriverIOReqCount"; // Optional, Average number of I/O's in the driver
        public static readonly string ATTRIBUTE_AverageInDriverSampleCount = "AverageInDriverSampleCount"; // Optional, Average number of times that driver state was sampled since the last clear occurred.
        public static readonly string ATTRIBUTE_AveragePendHRPSampleCount = "AveragePendHRPSampleCount"; // Optional, Indicates the average number of samples that were taken of the pending HRP (High Resolution Pipeline)
        public static readonly string ATTRIBUTE_ConnectionType = "ConnectionType"; // Optional, Type of connection associated with port.
        public static readonly string ATTRIBUTE_CurrentDisplayTime = "CurrentDisplayTime"; // Required, Total amount of time in minutes between when the latest clear event and the current display event occurred.
        public static readonly string ATTRIBUTE_DLIPGenCount = "DLIPGenCount"; // Required, Number of Dynamic LIP (Loop Initialization Protocol) messages sent.
        public static readonly string ATTRIBUTE_DLIPRcvdCount = "DLIPRcvdCount"; // Required, Number of Dynamic LIP (Loop Initialization Protocol) messages received.
        public static readonly string ATTRIBUTE_DLinkErrorResetCount = "DLinkErrorResetCount"; // Required, Deprecated - Clients should refer to the Command Interfaces chapter if using the CLI.Use DLinkResetCount, Instructs the port to instigate or reinstigate a device reset, which also resets internal counters. A reset causes all counters to be zeroed, in this order: invalid CRC count, failure count, loss of sync count, loss signal count, invalid transmit word count, primitive sequence protocol error count.
        public static readonly string ATTRIBUTE_DLinkFailureCount = "DLinkFailureCount";  // Required, The number of link failures.
        public static readonly string ATTRIBUTE_DLinkFailureCumIncrCount = "DLinkFailureCumIncrCount"; // Required, Cumulative increment of the number of link failures.
        public static readonly string ATTRIBUTE_DLinkInvCrcCount = "DLinkInvCrcCount"; // Required, the number of invalid CRCs (cyclic redundancy checks)
        public static readonly string ATTRIBUTE_DLinkInvCrcCumIncrCount = "DLinkInvCrcCumIncrCount"; // Required, Cumulative number of invalid CRCs (cyclic redundancy checks).
        public static readonly string ATTRIBUTE_DLinkInvTxWordCount = "DLinkInvTxWordCount"; // Required, Number of invalid words transmitted.
        public static readonly string ATTRIBUTE_DLinkInvTxWordCumIncrCount = "DLinkInvTxWordCumIncrCount"; // Required, Cumulative increment of number of invalid words transmitted.
        public static readonly string ATTRIBUTE_DLinkLossSignalCount = "DLinkLossSignalCount"; // Required, Current number of loss of signals that have been sent.
        public static readonly string ATTRIBUTE_DLinkLossSignalCumIncrCount = "DLinkLossSignalCumIncrCount"; // Required, Cumulative number of loss of signals that have been sent.
        public static readonly string ATTRIBUTE_DLinkLossSyncCount = "DLinkLossSyncCount"; // Required, the number of times that a loss of sync has been sent or received.
        public static readonly string ATTRIBUTE_DLinkLossSyncCumIncrCount = "DLinkLossSyncCumIncrCount"; // Required, Cumulative count of times a loss of sync has been sent or received.
        public static readonly string ATTRIBUTE_DLinkPrimSeqProtErrCount = "DLinkPrimSeqProtErrCount"; // Required, Dynamic link primitive sequence protocol error count.
        public static readonly string ATTRIBUTE_DLinkPrimSeqProtErrCumIncrCount = "DLinkPrimSeqProtErrCumIncrCount"; // Required, Cumulative count of primitive sequence protocol errors.
        public static readonly string ATTRIBUTE_DownReason = "DownReason"; // Optional, If port is down this is the reason code it is down.
        public static readonly string ATTRIBUTE_DriverIOAverageCount = "DriverIOAverageCount"; // Optional, Average count of IO's that were in the driver since the last clear.
        public static readonly string ATTRIBUTE_DriverIOAverageSampleCount = "DriverIOAverageSampleCount"; // Optional, Average sample count of IO's that were in the driver since last clear.
        public static readonly string ATTRIBUTE_DriverIOReqOutCount = "DriverIOReqOutCount"; // Optional, Number of IO's that are outstanding in the driver.
        public static readonly string ATTRIBUTE_HRPPendingCount = "HRPPendingCount"; // Optional, Indicates the cumulative number of samples that were taken of the size of the HRP (High Resolution Pipeline).
        public static readonly string ATTRIBUTE_IOReqOutAverageCount = "IOReqOutAverageCount"; // Optional, Average number of outstanding I/O requests.
        public static readonly string ATTRIBUTE_IOReqOutSampleCount = "IOReqOutSampleCount"; // Optional, Indicates the cumulative number of times that a sample has been taken of the I/O requests outstanding.
        public static readonly string ATTRIBUTE_IOStatsReset = "IOStatsReset"; // Instructs the port to instigate or reinstigate a device reset, which also resets internal counters. A reset causes all counters to be zeroed
        public static readonly string ATTRIBUTE_InDriverIOReqCount = "InDriverIOReqCount"; // Optional, Number of IOs in the driver since last clear
        public static readonly string ATTRIBUTE_InitIOAverageSampleCount = "InitIOAverageSampleCount"; // Optional, Average number of times that the initiator IO was sampled since the last clear occurred.
        public static readonly string ATTRIBUTE_InitiatorIOReqOutCount = "InitiatorIOReqOutCount"; // Optional, Number of initiator IOs outstanding
        public static readonly string ATTRIBUTE_LIPGenCount = "LIPGenCount"; // Required, Cumulative number of Loop Initialization Protocol packets that have been generated.
        public static readonly string ATTRIBUTE_LIPRcvdCount = "LIPRcvdCount"; // Required, Cumulative number of Loop Initialization Protocol packets that have been received.
        public static readonly string ATTRIBUTE_LLDeviceId = "LLDeviceId"; // Required, Lower Layer Device Id (driver minor, not device index) for the port.
        public static readonly string ATTRIBUTE_LastClearTime = "LastClearTime"; // Optional, Time the last statistics clear event was done. This is a delta time not an absolute wall clock time.
        public static readonly string ATTRIBUTE_LastDisplayTime = "LastDisplayTime"; // Required, Amount of time in minutes between when the last clear occurred and the last display occurred.
        public static readonly string ATTRIBUTE_LinkErrorResetCount = "LinkErrorResetCount"; // Required, Zeroes port statistic counters in order to reset device ports and clear thresholds.  
        public static readonly string ATTRIBUTE_LinkFailureCount = "LinkFailureCount"; // Required, Number of link failures represents the count in the current interval of the number of times the port has failed.
        public static readonly string ATTRIBUTE_LinkFailureCritThresh = "LinkFailureCritThresh"; // Required, Critical threshold that indicates when the number of link failures has been exceeded.
        public static readonly string ATTRIBUTE_LinkFailureCumIncrCount = "LinkFailureCumIncrCount"; // Required, Cumulative increment of the number of link failures.
        public static readonly string ATTRIBUTE_LinkFailureIncrCount = "LinkFailureIncrCount"; // Required, Number of link failures incurred since last clear for a device.
        public static readonly string ATTRIBUTE_LinkFailureRatePerMin = "LinkFailureRatePerMin"; // Required, The rate per minute of occurrences of failures in over the interval.
        public static readonly string ATTRIBUTE_LinkFailureThreshSt = "LinkFailureThreshSt"; // Required, Link failure threshold state.
        public static readonly string ATTRIBUTE_LinkFailureWarnThresh = "LinkFailureWarnThresh"; // Required, Failure rate warning threshold.
        public static readonly string ATTRIBUTE_LinkInvCrcCount = "LinkInvCrcCount"; // Required, Current count of invalid CRCs (cyclic redundancy checks).
        public static readonly string ATTRIBUTE_LinkInvCrcCumIncrCount = "LinkInvCrcCumIncrCount"; // Required, Cumulative number of invalid CRCs (cyclic redundancy checks).
        public static readonly string ATTRIBUTE_LinkInvCrcIncrCount = "LinkInvCrcIncrCount"; // Required, Current increment for the number of invalid CRCs (cyclic redundancy checks.)
        public static readonly string ATTRIBUTE_LinkInvCrcRateCritThresh = "LinkInvCrcRateCritThresh"; // Required, Threshold for the number of invalid CRCs (cyclic redundancy check) that indicates when a critical threshold condition has been exceeded.
        public static readonly string ATTRIBUTE_LinkInvCrcRatePerMin = "LinkInvCrcRatePerMin"; // Required, The rate per minute of occurrences of invalid CRCs (cyclic redundancy checks) in the last interval.
        public static readonly string ATTRIBUTE_LinkInvCrcThreshSt = "LinkInvCrcThreshSt"; // Required, Invalid CRC threshold state.
        public static readonly string ATTRIBUTE_LinkInvCrcWarnThresh = "LinkInvCrcWarnThresh"; // Required, Invalid CRC error count warning threshold.
        public static readonly string ATTRIBUTE_LinkInvTxWordCount = "LinkInvTxWordCount"; // Required, Current count of invalid words transmitted.
        public static readonly string ATTRIBUTE_LinkInvTxWordCritThresh = "LinkInvTxWordCritThresh"; // Required, Critical threshold for invalid transmit words.
        public static readonly string ATTRIBUTE_LinkInvTxWordCumIncrCount = "LinkInvTxWordCumIncrCount"; // Required, Cumulative increment in the number of invalid transmit words.
        public static readonly string ATTRIBUTE_LinkInvTxWordIncrCount = "LinkInvTxWordIncrCount"; // Required, Current increment to the number of invalid transmit words.
        public static readonly string ATTRIBUTE_LinkInvTxWordRatePerMin = "LinkInvTxWordRatePerMin"; // Required, The rate per minute of invalid transmit words seen in the last interval.
        public static readonly string ATTRIBUTE_LinkInvTxWordWarnThresh = "LinkInvTxWordWarnThresh"; // Required, Invalid transmit word warning threshold.
        public static readonly string ATTRIBUTE_LinkLossSignalCount = "LinkLossSignalCount"; // Required, Current number of loss of signals that have been sent.
        public static readonly string ATTRIBUTE_LinkLossSignalCritThresh = "LinkLossSignalCritThresh"; // Required, Critical threshold for loss of signal sent or received.
        public static readonly string ATTRIBUTE_LinkLossSignalCumIncrCount = "LinkLossSignalCumIncrCount"; // Required, Cumulative number of loss of signals that have been sent.
        public static readonly string ATTRIBUTE_LinkLossSignalIncrCount = "LinkLossSignalIncrCount"; // Required, Current number of loss of signals that have been sent/received since last clear.
        public static readonly string ATTRIBUTE_LinkLossSignalRatePerMin = "LinkLossSignalRatePerMin"; // Required, Loss of signal rate per minute of occurrences of loss of signal sent or received in the last interval.
        public static readonly string ATTRIBUTE_LinkLossSignalThreshSt = "LinkLossSignalThreshSt"; // Required, Threshold state of loss of signal sent or received.
        public static readonly string ATTRIBUTE_LinkLossSignalWarnThresh = "LinkLossSignalWarnThresh"; // Required, Warning threshold for loss of signal sent or received.
        public static readonly string ATTRIBUTE_LinkLossSyncCount = "LinkLossSyncCount"; // Required, Count of times a loss of sync sent or received.
        public static readonly string ATTRIBUTE_LinkLossSyncCritThresh = "LinkLossSyncCritThresh"; // Required, Critical threshold loss of sync sent or received.
        public static readonly string ATTRIBUTE_LinkLossSyncCumIncrCount = "LinkLossSyncCumIncrCount"; // Required, Cumulative count of times a loss of sync sent or received.
        public static readonly string ATTRIBUTE_LinkLossSyncIncrCount = "LinkLossSyncIncrCount"; // Required, Increment to the number of times a loss of sync sent or received.
        public static readonly string ATTRIBUTE_LinkLossSyncRatePerMin = "LinkLossSyncRatePerMin"; // Required, The rate per minute of occurrences of loss of sync sent or received in the last interval.
        public static readonly string ATTRIBUTE_LinkLossSyncThreshSt = "LinkLossSyncThreshSt"; // Required, Link loss sync warning threshold state.
        public static readonly string ATTRIBUTE_LinkLossSyncWarnThresh = "LinkLossSyncWarnThresh"; // Required, Link loss sync warning threshold.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrCount = "LinkPrimSeqProtErrCount"; // Required, Count of primitive sequence protocol errors that have occurred.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrCritThresh = "LinkPrimSeqProtErrCritThresh"; // Required, Critical threshold for primitive sequence protocol errors.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrCumIncrCount = "LinkPrimSeqProtErrCumIncrCount"; // Required, Cumulative count of primitive sequence protocol errors.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrIncrCount = "LinkPrimSeqProtErrIncrCount"; // Required, Count of primitive sequence protocol errors that have occurred since last clear.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrRatePerMin = "LinkPrimSeqProtErrRatePerMin"; // Required, Link primitive sequence protocol error rate per minute of occurrences of primitive sequence protocol errors in the last interval.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrThreshSt = "LinkPrimSeqProtErrThreshSt"; // Required, Threshold state of primitive sequence protocol errors.
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrWarnThresh = "LinkPrimSeqProtErrWarnThresh"; // Required, Link primitive sequence protocol error warning threshold.
        public static readonly string ATTRIBUTE_LipReset = "LipReset"; // Instructs the port to instigate or reinstigate a device reset, which also resets internal counters. A reset causes all counters to be zeroed
        public static readonly string ATTRIBUTE_LoopMap = "LoopMap"; // Optional, Loop map showing nodes attached to loop.
        public static readonly string ATTRIBUTE_MaxDriverIOReqOutCount = "MaxDriverIOReqOutCount"; // Optional, Maximum driver IO request outstanding since last max driver reset.
        public static readonly string ATTRIBUTE_MaxHRPPendingCount = "MaxHRPPendingCount"; // Optional, Maximum pending high resolution pipeline count.
        public static readonly string ATTRIBUTE_MaxIOReqOutCount = "MaxIOReqOutCount"; // Optional, Maximum number of IO requests outstanding since last reset.
        public static readonly string ATTRIBUTE_MaxInDriverIOReqCount = "MaxInDriverIOReqCount"; // Optional, Maximum number of IOs in the driver since last driver clear
        public static readonly string ATTRIBUTE_MaxInitiatorIOReqOutCount = "MaxInitiatorIOReqOutCount"; // Optional, Maximum number of IO requests outstanding from this initiator port.
        public static readonly string ATTRIBUTE_MaxTargetIOReqOutCount = "MaxTargetIOReqOutCount"; // Optional, Maximum number of IO requests outstanding to this target port.
        
        public static readonly string ATTRIBUTE_PollingEnabled = "PollingEnabled"; // Required, Enable or disable polling.
        public static readonly string ATTRIBUTE_SymbolicNodeName = "SymbolicNodeName"; // Optional, Symbolic node name.
        public static readonly string ATTRIBUTE_SymbolicPortName = "SymbolicPortName"; // Optional, Symbolic port name.
        public static readonly string ATTRIBUTE_TargetIOAverageCount = "TargetIOAverageCount"; // Optional, Average target IO request count that were outstanding since last clear.
        public static readonly string ATTRIBUTE_TargetIOAverageSampleCount = "TargetIOAverageSampleCount"; // Optional, Average target IO request sample count.
        public static readonly string ATTRIBUTE_TargetIOReqOutCount = "TargetIOReqOutCount"; // Optional, Number of target IO requests that are outstanding for this port.
        #endregion

        #region Attribute Get Methods

        /// <summary>
        /// Average high resolution pending sample count.
        /// </summary>
        public uint AverageHRPPendingCount
        {
            // An optional attribute; what GetAttributeUInt returns when the array leaves it out is
            // decided in the base class, not here.
            get { return GetAttributeUInt(ATTRIBUTE_AverageHRPPendingCount); }
        }

        /// <summary>
        /// Average number of I/O's in the driver
        /// </summary>
        public uint AverageInDriverIORequestCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_AverageInDriverIOReqCount); }
        }

        /// <summary>
        /// Average number of times that driver state was sampled since the last clear occurred.
        /// </summary>
        public uint AverageInDriverSampleCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_AverageInDriverSampleCount); }
        }

        /// <summary>
        /// Indicates the average number of samples that were taken of the pending HRP (High Resolution Pipeline)
        /// </summary>
        public uint AveragePendingHRPSampleCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_AveragePendHRPSampleCount); }
        }

        /// <summary>
        /// Type of connection associated with port.
        /// See FibreChannelConnectionType Enumeration for possible values.
        /// </summary>
        public FibreChannelConnectionType ConnectionType
        {
            // The raw integer is cast straight to the enum, so a value with no matching member
            // still comes back as an unnamed enum value rather than an error.
            get { return (FibreChannelConnectionType)GetAttributeInt(ATTRIBUTE_ConnectionType); }
        }

        /// <summary>
        /// Total amount of time in minutes between when the latest clear event and the current display event occurred.
        /// </summary>
        public uint CurrentDisplayTime
        {
            get { return GetAttributeUInt(ATTRIBUTE_CurrentDisplayTime); }
        }

        /// <summary>
        /// Deprecated, use DLinkResetCount
        /// </summary>
        public uint DLinkErrorResetCount
        {
            // Kept for callers that still read it; the summary points to DLinkResetCount in its
            // place.
            get { return GetAttributeUInt(ATTRIBUTE_DLinkErrorResetCount); }
        }

        /// <summary>
        /// Link failure count.
        /// </summary>
        public uint DLinkFailureCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkFailureCount); }
        }

        /// <summary>
        /// Cumulative link failure count.
        /// </summary>
        public uint DLinkFailureCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkFailureCumIncrCount); }
        }

        /// <summary>
        /// Current count of invalid CRCs (cyclic redundancy checks).
        /// </summary>
        public uint DLinkInvalidCRCCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvCrcCount); }
        }

        /// <summary>
        /// Cumulative count of Dynamic link CRCs that are invalid.
        /// </summary>
        public uint DLinkInvalidCRCCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvCrcCumIncrCount); }
        }

        /// <summary>
        /// Number of invalid words transmitted.
        /// </summary>
        public uint DLinkInvalidTransmitWordCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvTxWordCount); }
        }

        /// <summary>
        /// Cumulative increment of number of invalid words transmitted.
        /// </summary>
        public uint DLinkInvalidTransmitWordCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvTxWordCumIncrCount); }
        }

        /// <summary>
        /// Current number of loss of signals that have been sent.
        /// </summary>
        public uint DLinkLossSignalCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSignalCount); }
        }

        /// <summary>
        /// Cumulative number of loss of signals that have been sent.
        /// </summary>
        public uint DLinkLossSignalCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSignalCumIncrCount); }
        }

        /// <summary>
        /// Number of times that a loss of sync has been sent or received.
        /// </summary>
        public uint DLinkLossSyncCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSyncCount); }
        }

        /// <summary>
        /// Cumulative count of times a loss of sync has been sent or received.
        /// </summary>
        public uint DLinkLossSyncCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSyncCumIncrCount); }
        }

        /// <summary>
        /// Dynamic link primitive sequence protocol error count.
        /// </summary>
        public uint DLinkPrimativeSequenceProtocolErrorCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkPrimSeqProtErrCount); }
        }

        /// <summary>
        /// Cumulative count of primitive sequence protocol errors.
        /// </summary>
        public uint DLinkPrimativeSequenceProtocolErrorCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkPrimSeqProtErrCumIncrCount); }
        }

        /// <summary>
        /// Number of Dynamic LIP (Loop Initialization Protocol) messages sent.
        /// </summary>
        public uint DLIPGenCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLIPGenCount); }
        }

        /// <summary>
        /// Number of Dynamic LIP (Loop Initialization Protocol) messages received.
        /// </summary>
        public uint DLIPReceivedCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLIPRcvdCount); }
        }

        /// <summary>
        /// If port is down this is the reason code it is down.
        /// </summary>
        public string DownReason
        {
            // A reason code held as text; an optional attribute that only matters when the port is
            // down.
            get { return GetAttributeString(ATTRIBUTE_DownReason); }
        }

        /// <summary>
        /// Average count of IO's that were in the driver since the last clear.
        /// </summary>
        public uint DriverIOAverageCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DriverIOAverageCount); }
        }

        /// <summary>
        /// Average sample count of IO's that were in the driver since last clear.
        /// </summary>
        public uint DriverIOAverageSampleCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DriverIOAverageSampleCount); }
        }

        /// <summary>
        /// Number of IO's that are outstanding in the driver.
        /// </summary>
        public uint DriverIORequestsOutstandingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DriverIOReqOutCount); }
        }

        /// <summary>
        /// Indicates the cumulative number of samples that were taken of the size of the HRP (High Resolution Pipeline).
        /// </summary>
        public uint HRPPendingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_HRPPendingCount); }
        }

        /// <summary>
        /// Number of IOs in the driver since last clear
        /// </summary>
        public uint InDriverIORequestCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_InDriverIOReqCount); }
        }

        /// <summary>
        /// Average number of times that the initiator IO was sampled since the last clear occurred.
        /// </summary>
        public uint InitiatorIOAverageSampleCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_InitIOAverageSampleCount); }
        }

        /// <summary>
        /// Number of initiator IOs outstanding
        /// </summary>
        public uint InitiatorIORequestsOutstandingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_InitiatorIOReqOutCount); }
        }

        /// <summary>
        /// Average number of outstanding I/O requests.
        /// </summary>
        public uint IORequestsOutstandingAverageCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_IOReqOutAverageCount); }
        }

        /// <summary>
        /// Indicates the cumulative number of times that a sample has been taken of the I/O requests outstanding.
        /// </summary>
        public uint IORequestsOutstandingSampleCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_IOReqOutSampleCount); }
        }

        /// <summary>
        /// Instructs the port to instigate or reinstigate a device reset, which also resets internal counters. A reset causes all counters to be zeroed
        /// </summary>
        public uint IOStatsReset
        {
            // Write-only: setting it asks the port to reset, which zeroes the counters, so all
            // counters read afterward start over from zero.
            set { SetAttributeUInt(ATTRIBUTE_IOStatsReset, value); }
        }

        /// <summary>
        /// Time the last statistics clear event was done. This is a delta time not an absolute wall clock time.
        /// </summary>
        public uint LastClearTime
        {
            // A delta and not a wall clock time, so it cannot be turned into a date without a
            // reference point.
            get { return GetAttributeUInt(ATTRIBUTE_LastClearTime); }
        }

        /// <summary>
        /// Amount of time in minutes between when the last clear occurred and the last display occurred.
        /// </summary>
        public uint LastDisplayTime
        {
            get { return GetAttributeUInt(ATTRIBUTE_LastDisplayTime); }
        }

        /// <summary>
        /// Number of times the port has detected an erroneous driver condition.
        /// </summary>
        public uint LinkErrorResetCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkErrorResetCount); }
        }

        /// <summary>
        /// Number of link failures represents the count in the current interval of the number of times the port has failed.
        /// </summary>
        public uint LinkFailureCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureCount); }
        }

        /// <summary>
        /// Critical threshold that indicates when the number of link failures has been exceeded.
        /// </summary>
        public uint LinkFailureCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureCritThresh); }
        }

        /// <summary>
        /// Cumulative increment of the number of link failures.
        /// </summary>
        public uint LinkFailureCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureCumIncrCount); }
        }

        /// <summary>
        /// Number of link failures incurred since last clear for a device.
        /// </summary>
        public uint LinkFailureIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureIncrCount); }
        }

        /// <summary>
        /// The rate per minute of occurrences of failures in over the interval.
        /// </summary>
        public uint LinkFailureRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureRatePerMin); }
        }

        /// <summary>
        /// Link failure threshold state.
        /// See ThresholdState Enumeration for possible values.
        /// </summary>
        public ThresholdState LinkFailureThresholdState
        {
            // Cast from a raw integer; values outside the ThresholdState members are not checked.
            get { return (ThresholdState)GetAttributeInt(ATTRIBUTE_LinkFailureThreshSt); }
        }

        /// <summary>
        /// Failure rate warning threshold.
        /// </summary>
        public uint LinkFailureWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureWarnThresh); }
        }

        /// <summary>
        /// Current count of invalid CRCs (cyclic redundancy checks).
        /// </summary>
        public uint LinkInvalidCRCCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcCount); }
        }

        /// <summary>
        /// Cumulative number of invalid CRCs (cyclic redundancy checks).
        /// </summary>
        public uint LinkInvalidCRCCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcCumIncrCount); }
        }

        /// <summary>
        /// Current increment for the number of invalid CRCs (cyclic redundancy checks.)
        /// </summary>
        public uint LinkInvalidCRCIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcIncrCount); }
        }

        /// <summary>
        /// Threshold for the number of invalid CRCs (cyclic redundancy check) that indicates when a critical threshold condition has been exceeded.
        /// </summary>
        public uint LinkInvalidCRCRateCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcRateCritThresh); }
        }

        /// <summary>
        /// The rate per minute of occurrences of invalid CRCs (cyclic redundancy checks) in the last interval.
        /// </summary>
        public uint LinkInvalidCRCRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcRatePerMin); }
        }

        /// <summary>
        /// Invalid CRC threshold state.
        /// See ThresholdState Enumeration for possible values.
        /// </summary>
        public ThresholdState LinkInvalidCRCThreshold
        {
            // Holds the threshold state, not a threshold count, despite the property name.
            get { return (ThresholdState)GetAttributeInt(ATTRIBUTE_LinkInvCrcThreshSt); }
        }

        /// <summary>
        /// Invalid CRC error count warning threshold.
        /// </summary>
        public uint LinkInvalidCRCWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcWarnThresh); }
        }

        /// <summary>
        /// Current count of invalid words transmitted.
        /// </summary>
        public uint LinkInvalidTransmitWordCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordCount); }
        }

        /// <summary>
        /// Critical threshold for invalid transmit words.
        /// </summary>
        public uint LinkInvalidTransmitWordCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordCritThresh); }
        }

        /// <summary>
        /// Cumulative increment in the number of invalid transmit words.
        /// </summary>
        public uint LinkInvalidTransmitWordCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordCumIncrCount); }
        }

        /// <summary>
        /// Current increment to the number of invalid transmit words.
        /// </summary>
        public uint LinkInvalidTransmitWordIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordIncrCount); }
        }

        /// <summary>
        /// The rate per minute of invalid transmit words seen in the last interval.
        /// </summary>
        public uint LinkInvalidTransmitWordRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordRatePerMin); }
        }

        /// <summary>
        /// Invalid transmit word warning threshold.
        /// </summary>
        public uint LinkInvalidTransmitWordWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordWarnThresh); }
        }

        /// <summary>
        /// Current number of loss of signals that have been sent.
        /// </summary>
        public uint LinkLossSignalCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalCount); }
        }

        /// <summary>
        /// Critical threshold for loss of signal sent or received.
        /// </summary>
        public uint LinkLossSignalCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalCritThresh); }
        }

        /// <summary>
        /// Cumulative number of loss of signals that have been sent.
        /// </summary>
        public uint LinkLossSignalCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalCumIncrCount); }
        }

        /// <summary>
        /// Current number of loss of signals that have been sent/received since last clear.
        /// </summary>
        public uint LinkLossSignalIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalIncrCount); }
        }

        /// <summary>
        /// Loss of signal rate per minute of occurrences of loss of signal sent or received in the last interval.
        /// </summary>
        public uint LinkLossSignalRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalRatePerMin); }
        }

        /// <summary>
        /// Threshold state of loss of signal sent or received.
        /// See ThresholdState Enumeration for possible values.
        /// </summary>
        public ThresholdState LinkLossSignalThresholdState
        {
            get { return (ThresholdState)GetAttributeInt(ATTRIBUTE_LinkLossSignalThreshSt); }
        }

        /// <summary>
        /// Warning threshold for loss of signal sent or received.
        /// </summary>
        public uint LinkLossSignalWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalWarnThresh); }
        }

        /// <summary>
        /// Count of times a loss of sync sent or received.
        /// </summary>
        public uint LinkLossSyncCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncCount); }
        }

        /// <summary>
        /// Critical threshold loss of sync sent or received.
        /// </summary>
        public uint LinkLossSyncCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncCritThresh); }
        }

        /// <summary>
        /// Cumulative count of times a loss of sync sent or received.
        /// </summary>
        public uint LinkLossSyncCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncCumIncrCount); }
        }

        /// <summary>
        /// Increment to the number of times a loss of sync sent or received.
        /// </summary>
        public uint LinkLossSyncIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncIncrCount); }
        }

        /// <summary>
        /// The rate per minute of occurrences of loss of sync sent or received in the last interval.
        /// </summary>
        public uint LinkLossSyncRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncRatePerMin); }
        }

        /// <summary>
        /// Link loss sync warning threshold state.
        /// See ThresholdState Enumeration for possible values.
        /// </summary>
        public ThresholdState LinkLossSyncThresholdState
        {
            get { return (ThresholdState)GetAttributeInt(ATTRIBUTE_LinkLossSyncThreshSt); }
        }

        /// <summary>
        /// Link loss sync warning threshold.
        /// </summary>
        public uint LinkLossSyncWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncWarnThresh); }
        }

        /// <summary>
        /// Count of primitive sequence protocol errors that have occurred.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrCount); }
        }

        /// <summary>
        /// Critical threshold for primitive sequence protocol errors.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrCritThresh); }
        }

        /// <summary>
        /// Cumulative count of primitive sequence protocol errors.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrCumIncrCount); }
        }

        /// <summary>
        /// Count of primitive sequence protocol errors that have occurred since last clear.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrIncrCount); }
        }

        /// <summary>
        /// Link primitive sequence protocol error rate per minute of occurrences of primitive sequence protocol errors in the last interval.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrRatePerMin); }
        }

        /// <summary>
        /// Threshold state of primitive sequence protocol errors.
        /// </summary>
        public ThresholdState LinkPrimativeSequenceProtocolErrorThresholdState
        {
            get { return (ThresholdState)GetAttributeInt(ATTRIBUTE_LinkPrimSeqProtErrThreshSt); }
        }

        /// <summary>
        /// Link primitive sequence protocol error warning threshold.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorWarningThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrWarnThresh); }
        }

        /// <summary>
        /// Cumulative number of Loop Initialization Protocol packets that have been generated.
        /// </summary>
        public uint LIPGenCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LIPGenCount); }
        }

        /// <summary>
        /// Cumulative number of Loop Initialization Protocol packets that have been received.
        /// </summary>
        public uint LIPReceivedCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LIPRcvdCount); }
        }

        /// <summary>
        /// Instructs the port to instigate or reinstigate a device reset, which also resets internal counters. A reset causes all counters to be zeroed
        /// </summary>
        public uint LIPReset
        {
            // Write-only, like IOStatsReset; setting it resets the device and zeroes its counters,
            // so values read earlier are no longer current.
            set { SetAttributeUInt(ATTRIBUTE_LipReset, value); }
        }

        /// <summary>
        /// Lower Layer Device Id (driver minor, not device index) for the port.
        /// </summary>
        public uint LowerLayerDeviceID
        {
            // This is the driver minor number, not the device index that Get filters on, so the
            // two must not be swapped.
            get { return GetAttributeUInt(ATTRIBUTE_LLDeviceId); }
        }

        /// <summary>
        /// Loop map showing nodes attached to loop.
        /// </summary>
        public string LoopMap
        {
            get { return GetAttributeString(ATTRIBUTE_LoopMap); }
        }

        /// <summary>
        /// Maximum driver IO request outstanding since last max driver reset.
        /// </summary>
        public uint MaxDriverIORequestsOutstandingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxDriverIOReqOutCount); }
        }

        /// <summary>
        /// Maximum pending high resolution pipeline count.
        /// </summary>
        public uint MaxHRPPendingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxHRPPendingCount); }
        }

        /// <summary>
        /// Maximum number of IO requests outstanding from this initiator port.
        /// </summary>
        public uint MaxInitiatorDriverIORequestsOutstandingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxInitiatorIOReqOutCount); }
        }

        /// <summary>
        /// Maximum number of IO requests outstanding to this target port.
        /// </summary>
        public uint MaxTargetIORequestsOutstandingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxTargetIOReqOutCount); }
        }

        /// <summary>
        /// Is Polling enabled for this port.
        /// </summary>
        public bool PollingEnabled
        {
            // The array stores the flag as 1 for true and 0 for false; false is used as the
            // default when no value is read.
            get { return GetAttributeBool(ATTRIBUTE_PollingEnabled, 1, 0, false); }
            // Writes 1 or 0, the same mapping the getter reads, so the two must change together.
            set { SetAttributeBool(ATTRIBUTE_PollingEnabled, value, 1, 0); }
        }

        /// <summary>
        /// Node name of the device or a symbolic name.
        /// </summary>
        public override string SymbolicNodeName
        {
            // Overrides the base member so the name comes from this object's own SymbolicNodeName
            // attribute.
            get { return GetAttributeString(ATTRIBUTE_SymbolicNodeName); }
        }

        /// <summary>
        /// Port name of the device or a symbolic name.
        /// </summary>
        public override string SymbolicPortName
        {
            // Overrides the base member so the name comes from this object's own SymbolicPortName
            // attribute.
            get { return GetAttributeString(ATTRIBUTE_SymbolicPortName); }
        }

        /// <summary>
        /// Average target IO request count that were outstanding since last clear.
        /// </summary>
        public uint TargetIOAverageCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_TargetIOAverageCount); }
        }

        /// <summary>
        /// Average target IO request sample count.
        /// </summary>
        public uint TargetIOAverageSampleCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_TargetIOAverageSampleCount); }
        }

        /// <summary>
        /// Number of target IO requests that are outstanding for this port.
        /// </summary>
        public uint TargetIORequestsOutstandingCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_TargetIOReqOutCount); }
        }
        #endregion

        /// <summary>
        /// The type, subtype and XML key must stay in step with GetBulk, which passes the same
        /// three constants to GetBulkInternal; the type selects the object class on the array, and
        /// the key names the root tag each returned port is read from.
        /// </summary>
        protected override string GetObjectType() { return OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
        /// <summary>
        /// Controller index and device index together form the key of a port, so Get filters on
        /// exactly these two attributes to pick out a single port.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The list is sized for the two key attributes added below; adding a key attribute
            // here should be matched by a filter entry in Get.
            List<string> iOptionalAttributes = new List<string>(2);
            iOptionalAttributes.Add(ATTRIBUTE_ContI);
            iOptionalAttributes.Add(ATTRIBUTE_DevI);
            
            return iOptionalAttributes;
        }

        /// <summary>
        /// Private so that instances only come from GetBulk, which builds one object from each node
        /// list the bulk query returns.
        /// </summary>
        private FCTranLocalPortObject(XmlNodeList iNodes) : base(iNodes) { }

		/// <summary>
		/// Looks up one port by controller index and device index and returns null when the array
		/// reports no match.
		/// </summary>
		public static FCTranLocalPortObject Get(StorageCenter iSystemCom, uint iControllerIndex, int iDeviceIndex)
		{
            // The filter values are sent as strings, so both indexes are converted with
            // Convert.ToString; a negative device index is passed through as its minus-signed
            // text, not rejected.
            Dictionary<string, string> iFilter = new Dictionary<string, string>(2);
            iFilter.Add(GenericLocalPort.ATTRIBUTE_ContI, Convert.ToString(iControllerIndex));
            iFilter.Add(GenericLocalPort.ATTRIBUTE_DevI, Convert.ToString(iDeviceIndex));

            // A null attribute list asks for the full attribute set, and the call is always
            // synchronous so the result is ready before it is checked below.
            List<FCTranLocalPortObject> iFCTranLocalPorts = GetBulk(iSystemCom, null, iFilter, false);
            FCTranLocalPortObject iFCTranLocalPort = null;
            // Both a null list and an empty list lead to a null return rather than an exception.
            if (iFCTranLocalPorts != null && iFCTranLocalPorts.Count > 0)
            {
                // If more than one port matches the filter, only the first one returned is used
                // and the rest are ignored.
                iFCTranLocalPort = iFCTranLocalPorts[0];
            }
            return iFCTranLocalPort;
		}

		/// <summary>
		/// Fetches every port that matches the filter; a null attribute list or a null filter is
		/// handed on unchanged to GetBulkInternal.
		/// </summary>
		public static List<FCTranLocalPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Started empty, so the method returns an empty list, never null, when no node lists
			// come back.
			List<FCTranLocalPortObject> iPortObjectList = new List<FCTranLocalPortObject>();

			// Each entry in the returned list holds the XML nodes of one port, found under the
			// FCPTransLocal root tag.
			List<XmlNodeList> iNodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One port object is built per node list, in the order the nodes were returned.
			foreach (XmlNodeList iNode in iNodeList)
				iPortObjectList.Add(new FCTranLocalPortObject(iNode));

			return iPortObjectList;
		}
		/// <summary>
		/// Convenience overloads: each one fills in null attributes, a null filter or a synchronous
		/// call as the full GetBulk expects.
		/// </summary>
		public static List<FCTranLocalPortObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<FCTranLocalPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<FCTranLocalPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<FCTranLocalPortObject> GetBulk(StorageCenter iSystemCom) { return GetBulk(iSystemCom, null, null, false); }

        /// <summary>
        /// Returns the corresponding RMLocalPortObject for this port.
        /// </summary>
        public RMLocalPortObject GetRMLocalPort(StorageCenter iSystemCom)
        {
            // The dictionary is sized for three entries even though only the name filter is added.
            Dictionary<string, string> iFilter = new Dictionary<string, string>(3);
            // The port name is upper-cased before matching against the NameStr attribute of the
            // replay-manager port, so the match does not depend on the case of the stored name; a
            // null PortName throws here.
            iFilter.Add(RMLocalPortObject.ATTRIBUTE_NameStr, Convert.ToString(this.PortName.ToUpper()));
            RMLocalPortObject iRMLocalPort = null;
            // The lookup goes through a second call to the array, so each call costs one extra
            // query.
            List<RMLocalPortObject> iRMLocalPorts = RMLocalPortObject.GetBulk(iSystemCom, iFilter);
            // Returns null when no replay-manager port has this name; if several share it, the
            // first one returned is used.
            if (iRMLocalPorts != null && iRMLocalPorts.Count > 0)
            {
                iRMLocalPort = iRMLocalPorts[0];
            }
            return iRMLocalPort;
        }
	}
}
