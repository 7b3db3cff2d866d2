namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable class storing force10 dcb pfc properties
    /// </summary>
    [Serializable()]
    public sealed class Force10DCBPFCDTO : IDTOObject
    {
        private string m_PortName;
        private string m_DCBXOperationlStatus;
        private string m_RemoteMACAddress;
        private string m_PFCAdminMode;
        private string m_PFCRemoteMode;
        private string m_PFCDCBXOperationalStatus;
        private string m_TLVTxStatus;
        private string m_ISCSITLVTxStatus;
        private string m_LocalISCSIPriorityMap;
        private string m_RemoteISCSIPriorityMap;

        /// <summary>
        /// Only the DCBX status defaults to "unknown"; every other PFC field starts empty. A blank
        /// field can therefore mean either not gathered or gathered empty.
        /// </summary>
        public Force10DCBPFCDTO()
        {
            this.m_PortName = string.Empty;
            this.m_DCBXOperationlStatus = "unknown";
            this.m_RemoteMACAddress = string.Empty;
            this.m_PFCAdminMode = string.Empty;
            this.m_PFCRemoteMode = string.Empty;
            this.m_PFCDCBXOperationalStatus = string.Empty;
            this.m_TLVTxStatus = string.Empty;
            this.m_ISCSITLVTxStatus = string.Empty;
            this.m_LocalISCSIPriorityMap = string.Empty;
            this.m_RemoteISCSIPriorityMap = string.Empty;
        }

        /// <summary>
        /// Property returns interface name
        /// </summary>
        public string PortName
        {
            get { return this.m_PortName; }
            set { this.m_PortName = value; }
        }

        /// <summary>
        /// Property returns dcbx operational status
        /// </summary>
        public string DCBXOperationlStatus
        {
            get { return this.m_DCBXOperationlStatus; }
            set { this.m_DCBXOperationlStatus = value; }
        }

        /// <summary>
        /// Property returns remote mac address
        /// </summary>
        public string RemoteMACAddress
        {
            get { return this.m_RemoteMACAddress; }
            set { this.m_RemoteMACAddress = value; }
        }

        /// <summary>
        /// Property returns pfc admin mode
        /// </summary>
        public string PFCAdminMode
        {
            get { return this.m_PFCAdminMode; }
            set { this.m_PFCAdminMode = value; }
        }

        /// <summary>
        /// Property returns pfc remote mode
        /// </summary>
        public string PFCRemoteMode
        {
            get { return this.m_PFCRemoteMode; }
            set { this.m_PFCRemoteMode = value; }
        }

        /// <summary>
        /// Property returns pfc operational status
        /// </summary>
        public string PFCDCBXOperationalStatus
        {
            get { return this.m_PFCDCBXOperationalStatus; }
            set { this.m_PFCDCBXOperationalStatus = value; }
        }

        /// <summary>
        /// Property returns tlv tx status
        /// </summary>
        public string TLVTxStatus
        {
            get { return this.m_TLVTxStatus; }
            set { this.m_TLVTxStatus = value; }
        }

        /// <summary>
        /// Property returns iscsi tlv tx status
        /// </summary>
        public string ISCSITLVTxStatus
        {
            get { return this.m_ISCSITLVTxStatus; }
            set { this.m_ISCSITLVTxStatus = value; }
        }

        /// <summary>
        /// Property returns local iscsi priority map
        /// </summary>
        public string LocalISCSIPriorityMap
        {
            get { return this.m_LocalISCSIPriorityMap; }
            set { this.m_LocalISCSIPriorityMap = value; }
        }

        /// <summary>
        /// Property returns remote iscsi priority map
        /// </summary>
        public string RemoteISCSIPriorityMap
        {
            get { return this.m_RemoteISCSIPriorityMap; }
            set { this.m_RemoteISCSIPriorityMap = value; }
        }
    }
}
