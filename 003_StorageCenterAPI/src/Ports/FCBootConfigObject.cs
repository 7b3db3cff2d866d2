using System.Xml;

namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// Base class for boot settings that the specific adapter types share. It cannot be created
    /// directly; derived classes pass their XML nodes up through the protected constructor. Every
    /// property here is read-only.
    /// </summary>
    public abstract class GenericBootConfigObject : GalnorenObject
    {
        // These should match the attributes returned from a Get request for this object
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_EnLunsMBCmdTOutSec = "EnLunsMBCmdTOutSec";
        public static readonly string ATTRIBUTE_ExecThrottle = "ExecThrottle";
        public static readonly string ATTRIBUTE_FunctIndex = "FunctIndex";
        public static readonly string ATTRIBUTE_GetResCntIntervalSec = "GetResCntIntervalSec";
        public static readonly string ATTRIBUTE_GetResCntMBCmdTOutSec = "GetResCntMBCmdTOutSec";
        public static readonly string ATTRIBUTE_LoginRetryCount = "LoginRetryCount";
        public static readonly string ATTRIBUTE_LoginRetryDelay = "LoginRetryDelay";
        public static readonly string ATTRIBUTE_MailboxCmdTOutSec = "MailboxCmdTOutSec";
        public static readonly string ATTRIBUTE_MarkerCBCmdTOutSec = "MarkerCBCmdTOutSec";
        public static readonly string ATTRIBUTE_PortRole = "PortRole";
        public static readonly string ATTRIBUTE_PortStatChkIntervalSec = "PortStatChkIntervalSec";
        public static readonly string ATTRIBUTE_ReqQLen = "ReqQLen";
        public static readonly string ATTRIBUTE_RespQLen = "RespQLen";
        public static readonly string ATTRIBUTE_SlotIndex = "SlotIndex";
        public static readonly string ATTRIBUTE_SnsMBCmdTOutSec = "SnsMBCmdTOutSec";

        protected GenericBootConfigObject(XmlNodeList iNodeList)
            : base(iNodeList)
        {
        }

        // Variable Property of the object
        public uint ControllerIndex
        {
            // Holds the same value as the adapter's ControllerIndex, but under this object's own
            // attribute name.
            get { return GetAttributeUInt(ATTRIBUTE_ControllerIndex); }
        }

        // Variable Property of the object
        public uint EnLunsMailboxCommandTimeoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_EnLunsMBCmdTOutSec); }
        }

        // Variable Property of the object
        public uint ExecutionThrottle
        {
            get { return GetAttributeUInt(ATTRIBUTE_ExecThrottle); }
        }

        // Variable Property of the object
        public uint FunctionIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_FunctIndex); }
        }

        // Variable Property of the object
        public uint GetResCountIntervalSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_GetResCntIntervalSec); }
        }

        // Variable Property of the object
        public uint GetResCountMailboxCommandTimoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_GetResCntMBCmdTOutSec); }
        }

        // Variable Property of the object
        public uint LoginRetryCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_LoginRetryCount); }
        }

        // Variable Property of the object
        public uint LoginRetryDelay
        {
            get { return GetAttributeUInt(ATTRIBUTE_LoginRetryDelay); }
        }

        // Variable Property of the object
        public uint MailboxCommandTimeoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_MailboxCmdTOutSec); }
        }

        // Variable Property of the object
        public uint MarkerCBCommandTimeoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_MarkerCBCmdTOutSec); }
        }

        // Variable Property of the object
        public PortRole PortRole
        {
            // The attribute is read as unsigned and then cast through int to reach the enum. A
            // value above int.MaxValue therefore wraps to a negative number in an unchecked
            // context.
            get { return (PortRole)((int) GetAttributeUInt(ATTRIBUTE_PortRole)); }
        }

        // Variable Property of the object
        public uint PortStatCheckIntervalSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_PortStatChkIntervalSec); }
        }

        // Variable Property of the object
        public uint RequestQueueLength
        {
            get { return GetAttributeUInt(ATTRIBUTE_ReqQLen); }
        }

        // Variable Property of the object
        public uint ResponseQueueLength
        {
            get { return GetAttributeUInt(ATTRIBUTE_RespQLen); }
        }
        
        // Variable Property of the object
        public int SlotIndex
        {
            // SlotIndex is signed here while the other indexes in this class are unsigned, which
            // matches AdapterControlObject.SlotIndex.
            get { return GetAttributeInt(ATTRIBUTE_SlotIndex); }
        }

        // Variable Property of the object
        public uint SNSMailboxCommandTimeoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_SnsMBCmdTOutSec); }
        }

    }

    /// <summary>
    /// Fibre Channel boot settings layered on top of the shared ones. It is still abstract, so only
    /// concrete derived types can be created.
    /// </summary>
    public abstract class FCBootConfigObject : GenericBootConfigObject
    {
        // These should match the attributes returned from a Get request for this object
        public static readonly string ATTRIBUTE_Ack0On = "Ack0On";
        public static readonly string ATTRIBUTE_AdiscOn = "AdiscOn";
        public static readonly string ATTRIBUTE_AllowGANXTResidual = "AllowGANXTResidual";
        public static readonly string ATTRIBUTE_Class2On = "Class2On";
        public static readonly string ATTRIBUTE_CmdQingTarget = "CmdQingTarget";
        public static readonly string ATTRIBUTE_ConnType = "ConnType";
        public static readonly string ATTRIBUTE_EnableDbgDmponErr = "EnableDbgDmponErr";
        public static readonly string ATTRIBUTE_EnableQFullEvent = "EnableQFullEvent";
        public static readonly string ATTRIBUTE_FCRate = "FCRate";
        public static readonly string ATTRIBUTE_FairArb = "FairArb";
        public static readonly string ATTRIBUTE_FcChanConfirmOn = "FcChanConfirmOn";
        public static readonly string ATTRIBUTE_FcTapeOn = "FcTapeOn";
        public static readonly string ATTRIBUTE_FullDuplex = "FullDuplex";
        public static readonly string ATTRIBUTE_FullLipOnLi = "FullLipOnLi";
        public static readonly string ATTRIBUTE_GetResCntOn = "GetResCntOn";
        public static readonly string ATTRIBUTE_InitialLipOff = "InitialLipOff";
        public static readonly string ATTRIBUTE_IntrTOutSec = "IntrTOutSec";
        public static readonly string ATTRIBUTE_LinkFailLogoutOff = "LinkFailLogoutOff";
        /// <summary>
        /// The attribute name is spelled "Thesh". The string must match the name the system
        /// returns, so correcting the spelling would stop the lookup from finding the value.
        /// </summary>
        public static readonly string ATTRIBUTE_LoginFailureThesh = "LoginFailureThesh";
        public static readonly string ATTRIBUTE_LoginTimeOut = "LoginTimeOut";
        public static readonly string ATTRIBUTE_LoginUnknownPort = "LoginUnknownPort";
        /// <summary>
        /// The constant name and its value both end in "2", while the property that reads it is
        /// called LoopIdSearchDown. Keep the string exactly as the system sends it.
        /// </summary>
        public static readonly string ATTRIBUTE_LpIdSrchDwn2 = "LpIdSrchDwn2";
        public static readonly string ATTRIBUTE_MaxFrameLength = "MaxFrameLength";
        public static readonly string ATTRIBUTE_PortStatAlertThresh = "PortStatAlertThresh";
        public static readonly string ATTRIBUTE_PortStatChkOn = "PortStatChkOn";
        public static readonly string ATTRIBUTE_QFullCountAlertThresh = "QFullCountAlertThresh";
        public static readonly string ATTRIBUTE_QFullReportsAlertThresh = "QFullReportsAlertThresh";
        public static readonly string ATTRIBUTE_QFullWindowSizeMSecs = "QFullWindowSizeMSecs";
        public static readonly string ATTRIBUTE_ReadXferRdyOn = "ReadXferRdyOn";
        public static readonly string ATTRIBUTE_SoftIdOnlyOn = "SoftIdOnlyOn";
        public static readonly string ATTRIBUTE_Term50Ohm = "Term50Ohm";
        public static readonly string ATTRIBUTE_TrgtTOutSec = "TrgtTOutSec";
        public static readonly string ATTRIBUTE_ZioIntDelayTimer = "ZioIntDelayTimer";
        public static readonly string ATTRIBUTE_ZioMode = "ZioMode";

        protected FCBootConfigObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        // Variable Property of the object
        public bool Ack0On
        {
            // In every bool property in this class, an attribute value of 1 reads as true and 0
            // reads as false.
            get { return GetAttributeBool(ATTRIBUTE_Ack0On, 1, 0, false); }
        }

        // Variable Property of the object
        public bool AdiscOn
        {
            get { return GetAttributeBool(ATTRIBUTE_AdiscOn, 1, 0, false); }
        }

        // Variable Property of the object
        public bool AllowGANXTResidual
        {
            get { return GetAttributeBool(ATTRIBUTE_AllowGANXTResidual, 1, 0, false); }
        }

        // Variable Property of the object
        public bool Class2On
        {
            get { return GetAttributeBool(ATTRIBUTE_Class2On, 1, 0, false); }
        }

        // Variable Property of the object
        public bool CommandQueuingTarget
        {
            get { return GetAttributeBool(ATTRIBUTE_CmdQingTarget, 1, 0, false); }
        }

        // Variable Property of the object
        public QLA23xxBootConfigConnectionType ConnectionType
        {
            // The integer is cast to the enum with no check, so values the enum does not define
            // pass through as they are.
            get { return (QLA23xxBootConfigConnectionType)GetAttributeInt(ATTRIBUTE_ConnType); }
        }

        // Variable Property of the object
        public bool EnableDebugDumpOnError
        {
            get { return GetAttributeBool(ATTRIBUTE_EnableDbgDmponErr, 1, 0, false); }
        }

        // Variable Property of the object
        public bool EnableQueueFullEvent
        {
            get { return GetAttributeBool(ATTRIBUTE_EnableQFullEvent, 1, 0, false); }
        }

        // Variable Property of the object
        public FibreChannelRate FibreChannelRate
        {
            get { return (FibreChannelRate)GetAttributeInt(ATTRIBUTE_FCRate); }
        }

        // Variable Property of the object
        public bool FairArbitration
        {
            get { return GetAttributeBool(ATTRIBUTE_FairArb, 1, 0, false); }
        }

        // Variable Property of the object
        public bool FibreChannelConfirmOn
        {
            get { return GetAttributeBool(ATTRIBUTE_FcChanConfirmOn, 1, 0, false); }
        }

        // Variable Property of the object
        public bool FibreChannelTapeOn
        {
            get { return GetAttributeBool(ATTRIBUTE_FcTapeOn, 1, 0, false); }
        }

        // Variable Property of the object
        public bool FullDuplex
        {
            get { return GetAttributeBool(ATTRIBUTE_FullDuplex, 1, 0, false); }
        }

        // Variable Property of the object
        public bool FullLipOnLi
        {
            get { return GetAttributeBool(ATTRIBUTE_FullLipOnLi, 1, 0, false); }
        }

        // Variable Property of the object
        public bool GetResCountOn
        {
            get { return GetAttributeBool(ATTRIBUTE_GetResCntOn, 1, 0, false); }
        }

        // Variable Property of the object
        public bool InitialLipOff
        {
            get { return GetAttributeBool(ATTRIBUTE_InitialLipOff, 1, 0, false); }
        }

        // Variable Property of the object
        public int InitiatorTimeoutSeconds
        {
            // This one timeout is read as signed, while the other timeouts in this class are read
            // as unsigned.
            get { return GetAttributeInt(ATTRIBUTE_IntrTOutSec); }
        }

        // Variable Property of the object
        public bool LinkFailLogoutOff
        {
            get { return GetAttributeBool(ATTRIBUTE_LinkFailLogoutOff, 1, 0, false); }
        }

        // Variable Property of the object
        public uint LoginFailureThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_LoginFailureThesh); }
        }

        // Variable Property of the object
        public uint LoginTimeout
        {
            get { return GetAttributeUInt(ATTRIBUTE_LoginTimeOut); }
        }

        // Variable Property of the object
        public bool LoginUnknownPort
        {
            get { return GetAttributeBool(ATTRIBUTE_LoginUnknownPort, 1, 0, false); }
        }

        // Variable Property of the object
        public bool LoopIdSearchDown
        {
            get { return GetAttributeBool(ATTRIBUTE_LpIdSrchDwn2, 1, 0, false); }
        }

        // Variable Property of the object
        public uint MaxFrameLength
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxFrameLength); }
        }

        // Variable Property of the object
        public uint PortStatAlertThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_PortStatAlertThresh); }
        }

        // Variable Property of the object
        public uint PortStatCheckOn
        {
            // This value is read as uint rather than bool, even though its name reads like a flag,
            // so callers get the raw number.
            get { return GetAttributeUInt(ATTRIBUTE_PortStatChkOn); }
        }

        // Variable Property of the object
        public uint QueueFullCountAlertThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_QFullCountAlertThresh); }
        }

        // Variable Property of the object
        public uint QueueFullReportsAlertThreshold
        {
            get { return GetAttributeUInt(ATTRIBUTE_QFullReportsAlertThresh); }
        }

        // Variable Property of the object
        public uint QueueFullWindowSizeMSeconds
        {
            // This window is in milliseconds, while the other timeouts here are in seconds.
            get { return GetAttributeUInt(ATTRIBUTE_QFullWindowSizeMSecs); }
        }

        // Variable Property of the object
        public bool ReadXferReadyOn
        {
            get { return GetAttributeBool(ATTRIBUTE_ReadXferRdyOn, 1, 0, false); }
        }

        // Variable Property of the object
        public bool SoftIDOnlyOn
        {
            get { return GetAttributeBool(ATTRIBUTE_SoftIdOnlyOn, 1, 0, false); }
        }

        // Variable Property of the object
        public bool Term50Ohm
        {
            get { return GetAttributeBool(ATTRIBUTE_Term50Ohm, 1, 0, false); }
        }

        // Variable Property of the object
        public uint TargetTimoutSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_TrgtTOutSec); }
        }

        // Variable Property of the object
        public uint ZioIntDelayTimer
        {
            get { return GetAttributeUInt(ATTRIBUTE_ZioIntDelayTimer); }
        }

        // Variable Property of the object
        public uint ZioMode
        {
            get { return GetAttributeUInt(ATTRIBUTE_ZioMode); }
        }

    }
}
