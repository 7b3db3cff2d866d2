using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// The base class for remote (virtual) physical ports on a Storage Center 
    /// </summary>
    public abstract class GenericRemoteDeviceObject : GalnorenObject
    {
        #region Constructors

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="iNodeList"><see cref="XmlNodeList"/></param>
        protected GenericRemoteDeviceObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        #endregion Constructors

        #region Attributes

        /// <summary>
        /// Controller the device belongs to.
        /// </summary>
        public uint ControllerIndex
        {
            // Reads the "ContI" attribute. Together with DeviceIndex it forms the key that
            // FCTranRemoteDeviceObject.Get filters on, so the pair identifies one remote port.
            get { return GetAttributeUInt(ATTRIBUTE_ContI); }
        }

        /// <summary>
        /// Device index.
        /// </summary>
        public uint DeviceIndex
        {
            // Reads the "DevI" attribute, the second half of the controller/device key. The name
            // differs from GenericDeviceObject, which keys on "ObjIndex" instead.
            get { return GetAttributeUInt(ATTRIBUTE_DevI); }
        }

        /// <summary>
        /// Reason that the port is down.
        /// </summary>
        public string DownReason
        {
            // Returned as the raw string from the XML; no mapping or parsing is applied here.
            get { return GetAttributeString(ATTRIBUTE_DownReason); }
        }

        /// <summary>
        /// The number of link failures.
        /// </summary>
        public uint LinkFailureCount
        {
            // Every counter in this class is read as a uint, so a count can never be reported as
            // negative.
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureCount); }
        }

        /// <summary>
        /// The number of link failures in the last minute that will trigger a critical error.
        /// </summary>
        public uint LinkFailureCriticalThreshold
        {
            // Compared against LinkFailureRatePerMinute, not against the cumulative
            // LinkFailureCount.
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureCritThresh); }
        }

        /// <summary>
        /// The number of link failures in the last minute.
        /// </summary>
        public uint LinkFailureRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureRatePerMin); }
        }

        /// <summary>
        /// The state that the rate per min is currently in.
        /// </summary>
        public uint LinkFailureThresholdState
        {
            // Kept as a raw uint rather than an enum, so callers must interpret the state codes
            // themselves.
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureThreshSt); }
        }

        /// <summary>
        /// The number of link failures in the last minute that will trigger a warning.
        /// </summary>
        public uint LinkFailureWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureWarnThresh); }
        }

        /// <summary>
        /// The number of invalid cyclic redundancy checks that have been detected.
        /// </summary>
        public uint LinkInvalidCRCCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcCount); }
        }

        /// <summary>
        /// The rate of invalid CRC's per minute that will trigger a critical error.
        /// </summary>
        public uint LinkInvalidCRCRateCriticalThreshold
        {
            // Unlike the other critical thresholds, this key carries "Rate" in its name
            // ("LinkInvCrcRateCritThresh"); keep that spelling when matching the XML.
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcRateCritThresh); }
        }

        /// <summary>
        /// The rate of invalid CRC's per minute.
        /// </summary>
        public uint LinkInvalidCRCRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcRatePerMin); }
        }

        /// <summary>
        /// The state that the invalid CRC's per min is currently in.
        /// </summary>
        public uint LinkInvalidCRCThresholdState
        {
            // Raw state code for the CRC rate, uninterpreted, like the other ThresholdState
            // properties.
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcThreshSt); }
        }

        /// <summary>
        /// The rate of invalid CRC's per minute that will trigger a warning.
        /// </summary>
        public uint LinkInvalidCRCWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcWarnThresh); }
        }

        /// <summary>
        /// The number of invalid transmit words.
        /// </summary>
        public uint LinkInvalidTXWordCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordCount); }
        }

        /// <summary>
        /// The rate of invalid transmit words per minute that will trigger a critical error.
        /// </summary>
        public uint LinkInvalidTXWordCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordCritThresh); }
        }

        /// <summary>
        /// The rate of invalid transmit words per minute.
        /// </summary>
        public uint LinkInvalidTXWordRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordRatePerMin); }
        }

        /// <summary>
        /// The state that the invalid transmit words per minute is currently in.
        /// </summary>
        public uint LinkInvalidTXWordThresholdState
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordThreshSt); }
        }

        /// <summary>
        /// The rate of invalid transmit words per minute that will trigger a warning.
        /// </summary>
        public uint LinkInvalidTXWordWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordWarnThresh); }
        }

        /// <summary>
        /// The number of loss signal detects.
        /// </summary>
        public uint LinkLossSignalCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalCount); }
        }

        /// <summary>
        /// The rate of loss signal detects per minute that will trigger a critical error.
        /// </summary>
        public uint LinkLossSignalCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalCritThresh); }
        }

        /// <summary>
        /// The rate of loss signal detects per minute.
        /// </summary>
        public uint LinkLossSignalRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalRatePerMin); }
        }

        /// <summary>
        /// The state that the loss signal detects per minute is currently in.
        /// </summary>
        public uint LinkLossSignalThresholdState
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalThreshSt); }
        }

        /// <summary>
        /// The rate of loss signal detects per minute that will trigger a warning.
        /// </summary>
        public uint LinkLossSignalWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalWarnThresh); }
        }

        /// <summary>
        /// The number of loss syncronization events.
        /// </summary>
        public uint LinkLossSyncCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncCount); }
        }

        /// <summary>
        /// The rate of loss syncronization evvents per minute that will trigger a critical error.
        /// </summary>
        public uint LinkLossSyncCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncCritThresh); }
        }

        /// <summary>
        /// The rate of loss syncronization events per minute.
        /// </summary>
        public uint LinkLossSyncRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncRatePerMin); }
        }

        /// <summary>
        /// The state that the loss syncronization events per minute is currently in.
        /// </summary>
        public uint LinkLossSyncThresholdState
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncThreshSt); }
        }

        /// <summary>
        /// The rate of loss syncronization events per minute that will trigger a warning.
        /// </summary>
        public uint LinkLossSyncWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncWarnThresh); }
        }

        /// <summary>
        /// The number of primitive sequence protocol errors.
        /// </summary>
        public uint LinkPrimSeqProtErrCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrCount); }
        }

        /// <summary>
        /// The rate of primitive sequence protocol errors per minute that will trigger a critical error.
        /// </summary>
        public uint LinkPrimSeqProtErrCriticalThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrCritThresh); }
        }

        /// <summary>
        /// The rate of primitive sequence protocol errors per minute.
        /// </summary>
        public uint LinkPrimSeqProtErrRatePerMinute
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrRatePerMin); }
        }

        /// <summary>
        /// The state that the primitive sequence protocol errors per minute is currently in.
        /// </summary>
        public uint LinkPrimSeqProtErrThresholdState
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrThreshSt); }
        }

        /// <summary>
        /// The rate of primitive sequence protocol errors per minute that will trigger a warning.
        /// </summary>
        public uint LinkPrimSeqProtErrWarnThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrWarnThresh); }
        }

        /// <summary>
        /// Index number of the local port associated with the remote port. 
        /// </summary>
        public uint LocalPortIndex
        {
            // Links this remote port to a local port by index; no lookup of that local port is
            // done here.
            get { return GetAttributeUInt(ATTRIBUTE_LpIndex); }
        }
        
        /// <summary>
        /// Port's node name. 
        /// </summary>
        public string NodeName
        {
            get { return GetAttributeString(ATTRIBUTE_NodeName); }
        }

        /// <summary>
        /// The operational status of the port.
        /// </summary>
        public OperStatus OperStatus
        {
            // Read as a signed int and cast to OperStatus. A value with no matching enum member
            // still casts without error and comes back as an unnamed OperStatus value.
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }
        
        /// <summary>
        /// The port role of the port.
        /// </summary>
        public PortRole PortRole
		{
            // Same int-to-enum cast as OperStatus, so PortRole can hold values that are not
            // defined members.
            get { return (PortRole)GetAttributeInt(ATTRIBUTE_PRole); } 
		}
        /// <summary>
        /// The port ID of the port.
        /// </summary>
        public string PortID
        {
            // Read as an opaque string; no format is enforced.
            get { return GetAttributeString(ATTRIBUTE_PortID); }
        }
        /// <summary>
        /// The port name of the port.
        /// </summary>
        public string PortName
        {
            get { return GetAttributeString(ATTRIBUTE_PortName); }
        }

        /// <summary>
        /// The Symbolic node name of the port if it is NPIV.
        /// </summary>
        public abstract string SymbolicNodeName { get; }

        /// <summary>
        /// The symbolic port name of the port if it is NPIV.
        /// </summary>
        public abstract string SymbolicPortName { get; }

        #region Attribute Keys

        /// <summary>
        /// These key strings must match the XML attribute names exactly; renaming one silently
        /// breaks its property and any filter built from it.
        /// </summary>
        public static readonly string ATTRIBUTE_ContI = "ContI";
        public static readonly string ATTRIBUTE_DevI = "DevI";
        public static readonly string ATTRIBUTE_DownReason = "DownReason";
        public static readonly string ATTRIBUTE_LinkFailureCount = "LinkFailureCount";
        public static readonly string ATTRIBUTE_LinkFailureCritThresh = "LinkFailureCritThresh";
        public static readonly string ATTRIBUTE_LinkFailureRatePerMin = "LinkFailureRatePerMin";
        public static readonly string ATTRIBUTE_LinkFailureThreshSt = "LinkFailureThreshSt";
        public static readonly string ATTRIBUTE_LinkFailureWarnThresh = "LinkFailureWarnThresh";
        public static readonly string ATTRIBUTE_LinkInvCrcCount = "LinkInvCrcCount";
        public static readonly string ATTRIBUTE_LinkInvCrcRateCritThresh = "LinkInvCrcRateCritThresh";
        public static readonly string ATTRIBUTE_LinkInvCrcRatePerMin = "LinkInvCrcRatePerMin";
        public static readonly string ATTRIBUTE_LinkInvCrcThreshSt = "LinkInvCrcThreshSt";
        public static readonly string ATTRIBUTE_LinkInvCrcWarnThresh = "LinkInvCrcWarnThresh";
        public static readonly string ATTRIBUTE_LinkInvTxWordCount = "LinkInvTxWordCount";
        public static readonly string ATTRIBUTE_LinkInvTxWordCritThresh = "LinkInvTxWordCritThresh";
        public static readonly string ATTRIBUTE_LinkInvTxWordRatePerMin = "LinkInvTxWordRatePerMin";
        public static readonly string ATTRIBUTE_LinkInvTxWordThreshSt = "LinkInvTxWordThreshSt";
        public static readonly string ATTRIBUTE_LinkInvTxWordWarnThresh = "LinkInvTxWordWarnThresh";
        public static readonly string ATTRIBUTE_LinkLossSignalCount = "LinkLossSignalCount";
        public static readonly string ATTRIBUTE_LinkLossSignalCritThresh = "LinkLossSignalCritThresh";
        public static readonly string ATTRIBUTE_LinkLossSignalRatePerMin = "LinkLossSignalRatePerMin";
        public static readonly string ATTRIBUTE_LinkLossSignalThreshSt = "LinkLossSignalThreshSt";
        public static readonly string ATTRIBUTE_LinkLossSignalWarnThresh = "LinkLossSignalWarnThresh";
        public static readonly string ATTRIBUTE_LinkLossSyncCount = "LinkLossSyncCount";
        public static readonly string ATTRIBUTE_LinkLossSyncCritThresh = "LinkLossSyncCritThresh";
        public static readonly string ATTRIBUTE_LinkLossSyncRatePerMin = "LinkLossSyncRatePerMin";
        public static readonly string ATTRIBUTE_LinkLossSyncThreshSt = "LinkLossSyncThreshSt";
        public static readonly string ATTRIBUTE_LinkLossSyncWarnThresh = "LinkLossSyncWarnThresh";
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrCount = "LinkPrimSeqProtErrCount";
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrCritThresh = "LinkPrimSeqProtErrCritThresh";
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrRatePerMin = "LinkPrimSeqProtErrRatePerMin";
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrThreshSt = "LinkPrimSeqProtErrThreshSt";
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrWarnThresh = "LinkPrimSeqProtErrWarnThresh";
        public static readonly string ATTRIBUTE_LpIndex = "LpIndex";
        public static readonly string ATTRIBUTE_NodeName = "NodeName";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_PRole = "PRole";
        public static readonly string ATTRIBUTE_PortID = "PortID";
        public static readonly string ATTRIBUTE_PortName = "PortName";

        #endregion Attribute Keys

        #endregion Attributes
    }

    /// <summary>
    /// A remote FCP transport port on a Storage Center.
    /// </summary>
    public class FCTranRemoteDeviceObject : GenericRemoteDeviceObject
    {
        /// <summary>
        /// Object type and XML key passed to GetBulkInternal; they choose which object kind is
        /// requested and which element is parsed.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RPORT";
        /// <summary>
        /// No subtype is used; null is passed straight through to GetBulkInternal and returned by
        /// GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "FCPTransRemote";

        #region Constructors

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The order is controller index first, then device index, matching the filter that Get
        /// builds.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keyAttrs = new List<string>(2);
            keyAttrs.Add(GenericRemoteDeviceObject.ATTRIBUTE_ContI);
            keyAttrs.Add(GenericRemoteDeviceObject.ATTRIBUTE_DevI);
            return keyAttrs;
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="iNodeList"><see cref="XmlNodeList"/></param>
        private FCTranRemoteDeviceObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        #endregion Constructors
        #region Operations

        /// <summary>
        /// Returns the first match for the controller/device pair, or null when nothing matches.
        /// The query is always synchronous and fetches all attributes, because null is passed as
        /// the attribute list.
        /// </summary>
        public static FCTranRemoteDeviceObject Get(StorageCenter iSystemCom, uint iControllerIndex, uint iDeviceIndex)
        {
            // Indices are sent as decimal strings; for example controller 1, device 12 gives
            // {"ContI":"1","DevI":"12"}.
            Dictionary<string, string> keyAttrs = new Dictionary<string, string>(2);
            keyAttrs.Add(GenericRemoteDeviceObject.ATTRIBUTE_ContI, Convert.ToString(iControllerIndex));
            keyAttrs.Add(GenericRemoteDeviceObject.ATTRIBUTE_DevI, Convert.ToString(iDeviceIndex));

            List<FCTranRemoteDeviceObject> res = GetBulk(iSystemCom, null, keyAttrs, false);

            FCTranRemoteDeviceObject ret = null;
            // A null or empty result from GetBulk gives null rather than an exception.
            if (res != null && res.Count > 0)
            {
                ret = res[0];
            }
            return ret;
        }

        /// <summary>
        /// Get all <see cref="FCTranRemoteDeviceObject"/>'s
        /// </summary>
        /// <param name="iSystemCom">An instance of Storage Center communication object.</param>
        /// <returns>Object's of type <see cref="FCTranRemoteDeviceObject"/></returns>
        public static List<FCTranRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<FCTranRemoteDeviceObject> ret = new List<FCTranRemoteDeviceObject>();

            List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList iNodeList in nodeList)
            {
                ret.Add(new FCTranRemoteDeviceObject(iNodeList));
            }
            return ret;
        }

        /// <summary>
        /// Convenience overloads. Only this one exposes async; all the others force a synchronous
        /// call.
        /// </summary>
        public static List<FCTranRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<FCTranRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<FCTranRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<FCTranRemoteDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion Operations

        #region Attributes

        /// <summary>
        /// The number of DLIP generation counts.
        /// </summary>
        public uint DLIPGenCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLIPGenCount); }
        }
        
        /// <summary>
        /// The number of times that the driver link state machine has had link errors.
        /// </summary>
        public uint DLinkErrorResetCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkErrorResetCount); }
        }
        
        /// <summary>
        /// The number of times that the driver link state machine has had link failures.
        /// </summary>
        public uint DLinkFailureCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkFailureCount); }
        }
        
        /// <summary>
        /// The cumulative increment count since the last SNAP polling occurred.
        /// </summary>
        public uint DLinkFailureCumulativeIncrementCount
        {
            // Per the documentation, this value resets with SNAP polling, unlike
            // DLinkFailureCount, which is cumulative.
            get { return GetAttributeUInt(ATTRIBUTE_DLinkFailureCumIncrCount); }
        }
        
        /// <summary>
        /// The number of driver link invalid CRC's that have been detected.
        /// </summary>
        public uint DLinkInvalidCRCCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvCrcCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint DLinkInvalidCRCCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvCrcCumIncrCount); }
        }
        
        /// <summary>
        /// The number of invalid words in the transmission.
        /// </summary>
        public uint DLinkInvalidTransmitWordCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvTxWordCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint DLinkInvalidTransmitWordCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkInvTxWordCumIncrCount); }
        }
        
        /// <summary>
        /// The number of times that the driver link has detected a loss of signal event.
        /// </summary>
        public uint DLinkLossSignalCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSignalCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint DLinkLossSignalCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSignalCumIncrCount); }
        }
        
        /// <summary>
        /// The number of times that the driver link has detected a sync lost event.
        /// </summary>
        public uint DLinkLossSyncCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSyncCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint DLinkLossSyncCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkLossSyncCumIncrCount); }
        }
        
        /// <summary>
        /// The number of driver link primitive sequence protocol errors.
        /// </summary>
        public uint DLinkPrimativeSequenceProtocolErrorCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkPrimSeqProtErrCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint DLinkPrimativeSequenceProtocolErrorCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_DLinkPrimSeqProtErrCumIncrCount); }
        }
        
        /// <summary>
        /// The number of LIP generation counts.
        /// </summary>
        public uint LIPGenCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LIPGenCount); }
        }
        
        /// <summary>
        /// The number of times that the link state machine has had a link error.
        /// </summary>
        public uint LinkErrorResetCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkErrorResetCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint LinkFailureCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureCumIncrCount); }
        }
        
        /// <summary>
        /// The increment amount that the link failure count has gone up since the last read.
        /// </summary>
        public uint LinkFailureIncrementCount
        {
            // Per the documentation, this is the delta since the last read, distinct from the
            // cumulative-since-SNAP count.
            get { return GetAttributeUInt(ATTRIBUTE_LinkFailureIncrCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint LinkInvalidCRCCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcCumIncrCount); }
        }
        
        /// <summary>
        /// The increment amount that the invalid CRC count has gone up since the last read.
        /// </summary>
        public uint LinkInvalidCRCIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvCrcIncrCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint LinkInvalidTransmitWordCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordCumIncrCount); }
        }

        /// <summary>
        /// The increment amount that the invalid transmit word count has gone up since the last read.
        /// </summary>
        public uint LinkInvalidTransmitWordIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkInvTxWordIncrCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint LinkLossSignalCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalCumIncrCount); }
        }
        
        /// <summary>
        /// The increment amount that the number of loss signal events has gone up since the last read.
        /// </summary>
        public uint LinkLossSignalIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSignalIncrCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint LinkLossSyncCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncCumIncrCount); }
        }
        
        /// <summary>
        /// The increment amount that the number of loss sync events has gone up since the last read.
        /// </summary>
        public uint LinkLossSyncIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkLossSyncIncrCount); }
        }
        
        /// <summary>
        /// The cumulative increment amount since the last SNAP polling occurred.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorCumulativeIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrCumIncrCount); }
        }
        
        /// <summary>
        /// The increment amount that the number of primitive sequence protocol errors has gone up
        /// since the last read.
        /// </summary>
        public uint LinkPrimativeSequenceProtocolErrorIncrementCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LinkPrimSeqProtErrIncrCount); }
        }
        
        /// <summary>
        /// Value indicating if polling is enabled on this port.
        /// </summary>
        public bool PollingEnabled
        {
            // Maps 1 to true and 0 to false, falling back to false when the value is absent or not
            // recognized.
            get { return GetAttributeBool(ATTRIBUTE_PollingEnabled, 1, 0, false); }
            // Writes 1 or 0 through SetAttributeBool. This class does not show whether the change
            // is sent to the array.
            set { SetAttributeBool(ATTRIBUTE_PollingEnabled, value, 1, 0); }
        }
        
        /// <summary>
        /// SC Port Type.
        /// </summary>
        public  uint PortType
		{
            // Raw port type code, not mapped to an enum.
            get { return GetAttributeUInt(ATTRIBUTE_PortType); } 
		}

        /// <summary>
        /// SCSI FCP setting.
        /// </summary>
        public uint SCSIFCP
        {
            get { return GetAttributeUInt(ATTRIBUTE_SCSIFCP); }
        }

        /// <summary>
        /// SNAP Label for Node used for NPIV Discovery
        /// </summary>
        public override string SymbolicNodeName
        {
            // Overrides the abstract member using the "SymbolicNodeName" attribute, which is
            // documented as present only for NPIV ports.
            get { return GetAttributeString(ATTRIBUTE_SymbolicNodeName); }
        }

        /// <summary>
        /// SNAP Label for Port used for NPIV Discovery
        /// </summary>
        public override string SymbolicPortName
        {
            get { return GetAttributeString(ATTRIBUTE_SymbolicPortName); }
        }

        #region Attribute Keys

        /// <summary>
        /// Keys specific to FCP transport remote ports; they must match the XML attribute names
        /// exactly.
        /// </summary>
        public static readonly string ATTRIBUTE_DLIPGenCount = "DLIPGenCount";        
        public static readonly string ATTRIBUTE_DLinkErrorResetCount = "DLinkErrorResetCount";        
        public static readonly string ATTRIBUTE_DLinkFailureCount = "DLinkFailureCount";        
        public static readonly string ATTRIBUTE_DLinkFailureCumIncrCount = "DLinkFailureCumIncrCount";        
        public static readonly string ATTRIBUTE_DLinkInvCrcCount = "DLinkInvCrcCount";        
        public static readonly string ATTRIBUTE_DLinkInvCrcCumIncrCount = "DLinkInvCrcCumIncrCount";        
        public static readonly string ATTRIBUTE_DLinkInvTxWordCount = "DLinkInvTxWordCount";        
        public static readonly string ATTRIBUTE_DLinkInvTxWordCumIncrCount = "DLinkInvTxWordCumIncrCount";        
        public static readonly string ATTRIBUTE_DLinkLossSignalCount = "DLinkLossSignalCount";        
        public static readonly string ATTRIBUTE_DLinkLossSignalCumIncrCount = "DLinkLossSignalCumIncrCount";        
        public static readonly string ATTRIBUTE_DLinkLossSyncCount = "DLinkLossSyncCount";        
        public static readonly string ATTRIBUTE_DLinkLossSyncCumIncrCount = "DLinkLossSyncCumIncrCount";        
        public static readonly string ATTRIBUTE_DLinkPrimSeqProtErrCount = "DLinkPrimSeqProtErrCount";        
        public static readonly string ATTRIBUTE_DLinkPrimSeqProtErrCumIncrCount = "DLinkPrimSeqProtErrCumIncrCount";        
        public static readonly string ATTRIBUTE_LIPGenCount = "LIPGenCount";        
        public static readonly string ATTRIBUTE_LinkErrorResetCount = "LinkErrorResetCount";        
        public static readonly string ATTRIBUTE_LinkFailureCumIncrCount = "LinkFailureCumIncrCount";        
        public static readonly string ATTRIBUTE_LinkFailureIncrCount = "LinkFailureIncrCount";        
        public static readonly string ATTRIBUTE_LinkInvCrcCumIncrCount = "LinkInvCrcCumIncrCount";        
        public static readonly string ATTRIBUTE_LinkInvCrcIncrCount = "LinkInvCrcIncrCount";        
        public static readonly string ATTRIBUTE_LinkInvTxWordCumIncrCount = "LinkInvTxWordCumIncrCount";        
        public static readonly string ATTRIBUTE_LinkInvTxWordIncrCount = "LinkInvTxWordIncrCount";        
        public static readonly string ATTRIBUTE_LinkLossSignalCumIncrCount = "LinkLossSignalCumIncrCount";        
        public static readonly string ATTRIBUTE_LinkLossSignalIncrCount = "LinkLossSignalIncrCount";        
        public static readonly string ATTRIBUTE_LinkLossSyncCumIncrCount = "LinkLossSyncCumIncrCount";        
        public static readonly string ATTRIBUTE_LinkLossSyncIncrCount = "LinkLossSyncIncrCount";        
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrCumIncrCount = "LinkPrimSeqProtErrCumIncrCount";        
        public static readonly string ATTRIBUTE_LinkPrimSeqProtErrIncrCount = "LinkPrimSeqProtErrIncrCount";        
        public static readonly string ATTRIBUTE_PollingEnabled = "PollingEnabled";        
        public static readonly string ATTRIBUTE_PortType = "PortType";        
        public static readonly string ATTRIBUTE_SCSIFCP = "SCSIFCP";        
        public static readonly string ATTRIBUTE_SymbolicNodeName = "SymbolicNodeName";        
        public static readonly string ATTRIBUTE_SymbolicPortName = "SymbolicPortName";

        #endregion Attribute Keys

        #endregion Attributes
    }
}
