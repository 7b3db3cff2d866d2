/*
 * Holds one Fibre Channel HBA port's general settings and identity as plain text, so a parser can
 * fill it field by field and a serializer can write it out. Each of the thirty-four private fields
 * has a public get/set property that reads or writes it directly, with no parsing, trimming or
 * validation. The constructor sets all of them to string.Empty, so a newly built object returns
 * text rather than null until a caller assigns null. FcHBAPortsDTO creates one of these as its
 * GeneralInformation, and FibreChannelHBADTO gathers those port objects in its Ports list.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    #region New Fiber Channel HBA Port General Info

    /// <summary>
    /// Specific class to hold Fibre Channel HBA port general information
    /// </summary>
    [Serializable]
    public sealed class FcHBAPortGeneralInfoDTO : CardManufacturerDTO, IFcHBAPortGeneralInfoDTO, IDTOObject
    {

        #region Fields

        /// <summary>
        /// Every value is kept as a string, including counts, rates, timers and on/off switches, so
        /// the text reaches consumers exactly as stored. For example, a TargetCount of "08" stays
        /// "08" and does not compare equal to "8". Because the class is marked Serializable,
        /// runtime serialization records these fields by name, so renaming a field changes the
        /// serialized form.
        /// </summary>
        private string m_sHostName;
        private string m_sModel;
        private string m_sDescription;
        private string m_sPortName;
        private string m_sNodeName;
        private string m_sPortNumber;
        private string m_sPortId;
        private string m_sSerialNumber;
        private string m_sManufacturer;
        private string m_sDriverVersion;
        private string m_sFirmwareVersion;
        /// <summary>
        /// The Actual... fields sit beside similarly named fields below, such as ActualDataRate and
        /// DataRate. Nothing in this class relates or reconciles the two, so each holds only what
        /// was assigned to it.
        /// </summary>
        private string m_sActualConnectionMode;
        private string m_sActualDataRate;
        private string m_sPortType;
        private string m_sFrameSize;
        private string m_sBIOSVersion;
        private string m_sTargetCount;
        private string m_sConnectionOption;
        private string m_sDataRate;
        private string m_sHardLoopID;
        private string m_sLoopResetDelay;
        /// <summary>
        /// The Enable... fields are strings rather than bool, and no conversion happens here, so
        /// code that tests them must compare against the exact text that was stored.
        /// </summary>
        private string m_sEnableHostHBABIOS;
        private string m_sEnableHardLoopID;
        private string m_sEnableFCTapeSupport;
        private string m_sOperationMode;
        private string m_sInterruptDelayTimer;
        private string m_sExecutionThrottle;
        private string m_sLoginRetryCount;
        private string m_sPortDownRetryCount;
        private string m_sEnableLIPFullLogin;
        private string m_sLinkDownTimeout;
        private string m_sEnableTargetReset;
        private string m_sLUNsPerTarget;
        private string m_sOutOfOrderFrameAssembly;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor for Fibre Channel HBA port general information class.
        /// Initialize all the information to empty string instead of null
        /// </summary>
        public FcHBAPortGeneralInfoDTO()
        {
            // Every field gets a default here so that each getter returns a usable string before
            // any parser assigns it. If this object is read back with XmlSerializer, that
            // serializer calls this public parameterless constructor before it sets properties, so
            // elements missing from the input stay empty rather than null.
            m_sHostName = string.Empty;
            m_sModel = string.Empty;
            m_sDescription = string.Empty;

            m_sPortName = string.Empty;
            m_sNodeName = string.Empty;
            // PortId is assigned before PortNumber, the reverse of the field order. The order has
            // no effect, because each assignment touches only its own field.
            m_sPortId = string.Empty;
            m_sPortNumber = string.Empty;
            m_sSerialNumber = string.Empty;
            m_sManufacturer = string.Empty;
            m_sDriverVersion = string.Empty;
            m_sFirmwareVersion = string.Empty;

            m_sActualConnectionMode = string.Empty;
            m_sActualDataRate = string.Empty;
            m_sPortType = string.Empty;
            m_sFrameSize = string.Empty;
            m_sBIOSVersion = string.Empty;
            m_sTargetCount = string.Empty;

            m_sConnectionOption = string.Empty;
            m_sDataRate = string.Empty;
            m_sHardLoopID = string.Empty;
            m_sLoopResetDelay = string.Empty;
            m_sEnableHostHBABIOS = string.Empty;
            m_sEnableHardLoopID = string.Empty;
            m_sEnableFCTapeSupport = string.Empty;
            m_sOperationMode = string.Empty;
            m_sInterruptDelayTimer = string.Empty;
            m_sExecutionThrottle = string.Empty;
            m_sLoginRetryCount = string.Empty;
            m_sPortDownRetryCount = string.Empty;
            m_sEnableLIPFullLogin = string.Empty;
            m_sLinkDownTimeout = string.Empty;
            m_sEnableTargetReset = string.Empty;
            m_sLUNsPerTarget = string.Empty;
            m_sOutOfOrderFrameAssembly = string.Empty;
        }

        #endregion


        #region Properties

        /// <summary>
        /// HostName is not among the members that IFcHBAPortGeneralInfoDTO itself lists. Code typed
        /// against that interface can reach it only if the inherited ICardManufacturerDTO declares
        /// it.
        /// </summary>
        public string HostName
        {
            // This getter and setter, and all those below, are straight pass-throughs. A setter
            // stores the given reference as is, including null or untrimmed text, and the getter
            // returns exactly that, so the empty-string default from the constructor holds only
            // until the first assignment.
            get { return m_sHostName; }
            set { m_sHostName = value; }
        }

        public string Model
        {
            get { return m_sModel; }
            set { m_sModel = value; }
        }

        public string Description
        {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }

        public string PortName
        {
            get { return m_sPortName; }
            set { m_sPortName = value; }
        }

        public string NodeName
        {
            get { return m_sNodeName; }
            set { m_sNodeName = value; }
        }

        public string PortNumber
        {
            get { return m_sPortNumber; }
            set { m_sPortNumber = value; }
        }

        public string PortId
        {
            get { return m_sPortId; }
            set { m_sPortId = value; }
        }

        public string SerialNumber
        {
            get { return m_sSerialNumber; }
            set { m_sSerialNumber = value; }
        }

        public string Manufacturer
        {
            get { return m_sManufacturer; }
            set { m_sManufacturer = value; }
        }

        public string DriverVersion
        {
            get { return m_sDriverVersion; }
            set { m_sDriverVersion = value; }
        }

        public string FirmwareVersion
        {
            get { return m_sFirmwareVersion; }
            set { m_sFirmwareVersion = value; }
        }


        public string ActualConnectionMode
        {
            get { return m_sActualConnectionMode; }
            set { m_sActualConnectionMode = value; }
        }

        public string ActualDataRate
        {
            get { return m_sActualDataRate; }
            set { m_sActualDataRate = value; }
        }

        public string PortType
        {
            get { return m_sPortType; }
            set { m_sPortType = value; }
        }

        public string FrameSize
        {
            get { return m_sFrameSize; }
            set { m_sFrameSize = value; }
        }

        public string BIOSVersion
        {
            get { return m_sBIOSVersion; }
            set { m_sBIOSVersion = value; }
        }

        public string TargetCount
        {
            get { return m_sTargetCount; }
            set { m_sTargetCount = value; }
        }

        public string ConnectionOption
        {
            get { return m_sConnectionOption; }
            set { m_sConnectionOption = value; }
        }

        public string DataRate
        {
            get { return m_sDataRate; }
            set { m_sDataRate = value; }
        }

        public string HardLoopID
        {
            get { return m_sHardLoopID; }
            set { m_sHardLoopID = value; }
        }

        public string LoopResetDelay
        {
            get { return m_sLoopResetDelay; }
            set { m_sLoopResetDelay = value; }
        }

        public string EnableHostHBABIOS
        {
            get { return m_sEnableHostHBABIOS; }
            set { m_sEnableHostHBABIOS = value; }
        }

        public string EnableHardLoopID
        {
            get { return m_sEnableHardLoopID; }
            set { m_sEnableHardLoopID = value; }
        }

        public string EnableFCTapeSupport
        {
            get { return m_sEnableFCTapeSupport; }
            set { m_sEnableFCTapeSupport = value; }
        }

        public string OperationMode
        {
            get { return m_sOperationMode; }
            set { m_sOperationMode = value; }
        }

        public string InterruptDelayTimer
        {
            get { return m_sInterruptDelayTimer; }
            set { m_sInterruptDelayTimer = value; }
        }

        public string ExecutionThrottle
        {
            get { return m_sExecutionThrottle; }
            set { m_sExecutionThrottle = value; }
        }

        public string LoginRetryCount
        {
            get { return m_sLoginRetryCount; }
            set { m_sLoginRetryCount = value; }
        }

        public string PortDownRetryCount
        {
            get { return m_sPortDownRetryCount; }
            set { m_sPortDownRetryCount = value; }
        }

        public string EnableLIPFullLogin
        {
            get { return m_sEnableLIPFullLogin; }
            set { m_sEnableLIPFullLogin = value; }
        }

        public string LinkDownTimeout
        {
            get { return m_sLinkDownTimeout; }
            set { m_sLinkDownTimeout = value; }
        }

        public string EnableTargetReset
        {
            get { return m_sEnableTargetReset; }
            set { m_sEnableTargetReset = value; }
        }

        public string LUNsPerTarget
        {
            get { return m_sLUNsPerTarget; }
            set { m_sLUNsPerTarget = value; }
        }

        /// <summary>
        /// A new property needs its own default in the constructor as well; otherwise it starts as
        /// null, unlike every other value in this class.
        /// </summary>
        public string OutOfOrderFrameAssembly
        {
            get { return m_sOutOfOrderFrameAssembly; }
            set { m_sOutOfOrderFrameAssembly = value; }
        }

        #endregion


    }
    #endregion
}
