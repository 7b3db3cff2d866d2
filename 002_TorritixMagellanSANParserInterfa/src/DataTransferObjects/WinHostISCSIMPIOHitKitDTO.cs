/*
 * Holds the MPIO- and HIT-related registry settings of an iSCSI Windows host as strings, together
 * with a list of WinHostHITPSGDTO entries. Values pass through the setters unchanged, and the
 * constructor sets the starting text of each one. XmlSerializer writes the PSG list inside a
 * PSGInfo wrapper, with one PSG element per entry. WinHostISCSIDTO creates one instance in its
 * constructor and exposes it as MPIOHitKitRegistrySettings.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.Interfaces;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Class Name: WinHostISCSIMPIOHitKitDTO
    /// Purpose:  Maintains data corresponding to iSCSI MPIO or HIT keys set on Windows host
    /// </summary>
    [Serializable]
    public sealed class WinHostISCSIMPIOHitKitDTO : IWinHostISCSIMPIOHitKitDTO, IDTOObject
    {
        /// <summary>
        /// Timing values such as LinkDownTime, TimeOutValue and the recovery and verification
        /// periods are stored as raw text; no unit or range is applied here.
        /// </summary>
        private string m_sLinkDownTime;
        private string m_sTimeOutValue;
        private string m_sPDORemovePeriod;
        private string m_sUseCustomPathRecoveryInterval;
        private string m_sPathRecoveryInterval;
        private string m_sPathVerifyEnabled;
        private string m_sPathVerificationPeriod;
        private string m_sLoadBalanceType;
        /// <summary>
        /// This field backs the DSMSupportedDevices property; its name differs from the property's,
        /// and only the property name appears in the XML.
        /// </summary>
        private string m_sDsmSupportedDeviceList;
        private string m_sUseMPIOSnapshots;
        private string m_sEHCMServiceStatus;
        /// <summary>
        /// The constructor always replaces this null initializer with an empty list, so a null
        /// value appears only if a caller later assigns null.
        /// </summary>
        private List<WinHostHITPSGDTO> m_oHITConfiguredPSGList = null;

        /// <summary>
        /// LinkDownTime
        /// </summary>
        public string LinkDownTime
        {
            get { return m_sLinkDownTime; }
            set { m_sLinkDownTime = value; }
        }

        /// <summary>
        /// TimeOutValue
        /// </summary>
        public string TimeOutValue
        {
            get { return m_sTimeOutValue; }
            set { m_sTimeOutValue = value; }
        }

        /// <summary>
        /// PDORemovePeriod
        /// </summary>
        public string PDORemovePeriod
        {
            get { return m_sPDORemovePeriod; }
            set { m_sPDORemovePeriod = value; }
        }

        /// <summary>
        /// UseCustomPathRecoveryInterval
        /// </summary>
        public string UseCustomPathRecoveryInterval
        {
            get { return m_sUseCustomPathRecoveryInterval; }
            set { m_sUseCustomPathRecoveryInterval = value; }
        }

        /// <summary>
        /// PathRecoveryInterval
        /// </summary>
        public string PathRecoveryInterval
        {
            get { return m_sPathRecoveryInterval; }
            set { m_sPathRecoveryInterval = value; }
        }

        /// <summary>
        /// PathVerifyEnabled
        /// </summary>
        public string PathVerifyEnabled
        {
            get { return m_sPathVerifyEnabled; }
            set { m_sPathVerifyEnabled = value; }
        }

        /// <summary>
        /// PathVerificationPeriod
        /// </summary>
        public string PathVerificationPeriod
        {
            get { return m_sPathVerificationPeriod; }
            set { m_sPathVerificationPeriod = value; }
        }

        /// <summary>
        /// LoadBalanceType
        /// </summary>
        public string LoadBalanceType
        {
            get { return m_sLoadBalanceType; }
            set { m_sLoadBalanceType = value; }
        }

        /// <summary>
        /// DsmSupportedDeviceList
        /// </summary>
        public string DSMSupportedDevices
        {
            get { return m_sDsmSupportedDeviceList; }
            set { m_sDsmSupportedDeviceList = value; }
        }

        /// <summary>
        /// UseMPIOSnapshots
        /// </summary>
        public string UseMPIOSnapshots
        {
            get { return m_sUseMPIOSnapshots; }
            set { m_sUseMPIOSnapshots = value; }
        }

        /// <summary>
        /// EHCMServiceStatus
        /// </summary>
        public string EHCMServiceStatus
        {
            get { return m_sEHCMServiceStatus; }
            set { m_sEHCMServiceStatus = value; }
        }

        /// <summary>
        /// PSGroup
        /// </summary>
        [XmlArrayItem("PSG")]
        [XmlArray("PSGInfo")]
        public List<WinHostHITPSGDTO> PSGroupInfoList
        {
            // The getter returns the live list, so callers that add PSG entries change this object
            // directly, with no copy made.
            get { return m_oHITConfiguredPSGList; }
            set { m_oHITConfiguredPSGList = value; }
        }


        /// <summary>
        /// Default Constructor
        /// </summary>
        public WinHostISCSIMPIOHitKitDTO()
        {
            // Strings start empty, so a setting that was never read serializes as an empty element
            // rather than being left out.
            m_sLinkDownTime = "";
            m_sTimeOutValue = "";
            m_sPathRecoveryInterval = "";
            m_sPathVerificationPeriod = "";
            m_sPathVerifyEnabled = "";
            m_sPDORemovePeriod = "";
            m_sUseCustomPathRecoveryInterval = "";
            m_sLoadBalanceType = "";
            m_sDsmSupportedDeviceList = "";
            // Two settings start with text instead of empty: UseMPIOSnapshots reads No and
            // EHCMServiceStatus reads Unknown until a parser overwrites them.
            m_sUseMPIOSnapshots = "No";
            m_sEHCMServiceStatus = "Unknown";

            // Because the list is created here, an instance with no PSG entries still serializes
            // an empty PSGInfo wrapper rather than leaving it out.
            m_oHITConfiguredPSGList = new List<WinHostHITPSGDTO>();
        }
    }
}
