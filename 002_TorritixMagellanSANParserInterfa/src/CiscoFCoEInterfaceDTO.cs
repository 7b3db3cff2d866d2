using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Holds one FCoE-capable switch interface as parsed from a diagnostic collection. Every string
    /// field starts non-null so an interface with missing sections still serializes to XML.
    /// </summary>
    [Serializable]
    public class CiscoFCoEInterfaceDTO : IDTOObject
    {
        #region Intialization
        /// <summary>
        /// Instantiates the instance
        /// </summary>
        public CiscoFCoEInterfaceDTO()
        {
            // The child objects and the MAC list are created up front so callers can fill them
            // without null checks. A setter may still replace them with null.
            m_objTransceiver = new TransceiverInterface();
            m_objPriorityFlowCOntrol = new CiscoFCoEPriorityFlowControl();
            m_objFlowControl = new CiscoFCoEInterfaceFlowControl();
            m_lstMACAddresses = new List<string>();
        }

        #endregion

        #region Interface Properties

        private TransceiverInterface m_objTransceiver;
        private CiscoFCoEInterfaceFlowControl m_objFlowControl;
        private CiscoFCoEPriorityFlowControl m_objPriorityFlowCOntrol;
        /// <summary>
        /// Serialized as a MACAddresses element wrapping one MACAddress element per entry. An empty
        /// list yields an empty wrapper.
        /// </summary>
        private List<string> m_lstMACAddresses;

        private string m_strPort = String.Empty;
        private string m_strName = String.Empty;
        private string m_strStatus = String.Empty;
        private string m_strSpeed = String.Empty;
        private string m_strDuplex = String.Empty;
        private string m_strVlan = String.Empty;
        private string m_strType = String.Empty;
        private string m_strMode = String.Empty;
        private string m_strReason = String.Empty;
        private string m_strSwitchPort = String.Empty;
        private string m_strVoiceVlan = String.Empty;
        private string m_strExtendedTrustState = String.Empty;
        private string m_strUnknownUnicastBlocked = String.Empty;
        private string m_strUnknownMulticastBlocked = String.Empty;
        private string m_strPortStatus = String.Empty;
        /// <summary>
        /// CoSValue alone defaults to "NA" rather than empty. Readers that test for a missing value
        /// must check for "NA", not for an empty string.
        /// </summary>
        private string m_strCoSValue = "NA";
        /// <summary>
        /// Gets or sets the transceiver details
        /// </summary>
        public TransceiverInterface Transceiver
        {
            get { return m_objTransceiver; }
            set { m_objTransceiver = value; }
        }

        /// <summary>
        /// Gets or sets the port
        /// </summary>
        public string Port
        {
            get { return m_strPort; }
            set { m_strPort = value; }
        }

        /// <summary>
        /// Gets or sets the name for the interface
        /// </summary>
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public string Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        /// <summary>
        /// Gets or sets the speed
        /// </summary>
        public string Speed
        {
            get { return m_strSpeed; }
            set { m_strSpeed = value; }
        }

        /// <summary>
        /// Gets or sets the duplex
        /// </summary>
        public string Duplex
        {
            get { return m_strDuplex; }
            set { m_strDuplex = value; }
        }

        /// <summary>
        /// gets or sets the vlan
        /// </summary>
        public string Vlan
        {
            get { return m_strVlan; }
            set { m_strVlan = value; }
        }

        /// <summary>
        /// gets or sets the type
        /// </summary>
        public string Type
        {
            get { return m_strType; }
            set { m_strType = value; }
        }

        /// <summary>
        /// gets or sets the mode
        /// </summary>
        public string Mode
        {
            get { return m_strMode; }
            set { m_strMode = value; }
        }

        /// <summary>
        /// gets or sets the reason
        /// </summary>
        public string Reason
        {
            get { return m_strReason; }
            set { m_strReason = value; }
        }

        /// <summary>
        /// gets or sets the switch port
        /// </summary>
        public string SwitchPort
        {
            get { return m_strSwitchPort; }
            set { m_strSwitchPort = value; }
        }

        /// <summary>
        /// gets or sets the voice vlan
        /// </summary>
        public string VoiceVlan
        {
            get { return m_strVoiceVlan; }
            set { m_strVoiceVlan = value; }
        }

        /// <summary>
        /// gets or sets the extended trust stae
        /// </summary>
        public string ExtendedTrustState
        {
            get { return m_strExtendedTrustState; }
            set { m_strExtendedTrustState = value; }
        }

        /// <summary>
        /// gets or sets the unknown unicast blocked
        /// </summary>
        public string UnknownUnicastBlocked
        {
            get { return m_strUnknownUnicastBlocked; }
            set { m_strUnknownUnicastBlocked = value; }
        }

        /// <summary>
        /// gets or sets the unknown multicast blocked
        /// </summary>
        public string UnknownMulticastBlocked
        {
            get { return m_strUnknownMulticastBlocked; }
            set { m_strUnknownMulticastBlocked = value; }
        }

        /// <summary>
        /// Gets or sets the priority based flow control
        /// </summary>
        public CiscoFCoEInterfaceFlowControl FlowControl
        {
            get { return m_objFlowControl; }
            set { m_objFlowControl = value; }
        }

        /// <summary>
        /// Gets Priority flow control
        /// </summary>
        public CiscoFCoEPriorityFlowControl PriorityFlowCOntrol
        {
            // The misspelled name is also the XML element name. Renaming it changes the serialized
            // output.
            get { return m_objPriorityFlowCOntrol; }
            set { m_objPriorityFlowCOntrol = value; }
        }

        /// <summary>
        /// gets or sets the port status
        /// </summary>
        public string PortStatus
        {
            get { return m_strPortStatus; }
            set { m_strPortStatus = value; }
        }
        /// <summary>
        /// Gets or sets MAC Address List
        /// </summary>
        [XmlArray("MACAddresses")]
        [XmlArrayItem("MACAddress")]
        public List<string> MACAddresses
        {
            get { return m_lstMACAddresses; }
            set { m_lstMACAddresses = value; }
        }
        /// <summary>
        /// gets or sets cos value string
        /// </summary>
        public string CoSValue
        {
            get { return m_strCoSValue; }
            set { m_strCoSValue = value; }
        }

        #endregion
    }
}
