namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable class containing  properties of dcb port configuration
    /// </summary>
    [Serializable()]
    public sealed class Force10DCBPortConfigurationDTO : IDTOObject
    {
        private string m_InterfaceName;
        private string m_Status;
        private string m_LineProtocol;
        private string m_MTU;
        private string m_IPMTU;
        private string m_Linespeed;
        private string m_FlwCtrlRx;
        private string m_FlwCtrlTx;

        private string m_MediaType;
        private string m_Wavelength;
        private string m_SFPPlusReceivePower;

        /// <summary>
        /// The optical fields default to "Not Available", which a report shows when no transceiver
        /// data was gathered. The status defaults to "Unknown" and the rest to empty.
        /// </summary>
        public Force10DCBPortConfigurationDTO()
        {
            this.m_InterfaceName = string.Empty;
            this.m_Status = "Unknown";
            this.m_LineProtocol = string.Empty;
            this.m_MTU = string.Empty;
            this.m_IPMTU = string.Empty;
            this.m_Linespeed = string.Empty;
            this.m_FlwCtrlRx = string.Empty;
            this.m_FlwCtrlTx = string.Empty;
            this.m_MediaType = "Not Available";
            this.m_Wavelength = "Not Available";
            this.m_SFPPlusReceivePower = "Not Available";
        }

        /// <summary>
        /// Property returns interface name
        /// </summary>
        public string InterfaceName
        {
            get { return this.m_InterfaceName; }
            set { this.m_InterfaceName = value; }
        }

        /// <summary>
        /// Property returns interface status
        /// </summary>
        public string InterfaceStatus
        {
            get { return this.m_Status; }
            set { this.m_Status = value; }
        }

        /// <summary>
        /// Property returns line protocol
        /// </summary>
        public string LineProtocol
        {
            get { return this.m_LineProtocol; }
            set { this.m_LineProtocol = value; }
        }

        /// <summary>
        /// Property returns mtu
        /// </summary>
        public string MTU
        {
            get { return this.m_MTU; }
            set { this.m_MTU = value; }
        }

        /// <summary>
        /// Property returns ipmtu
        /// </summary>
        public string IPMTU
        {
            get { return this.m_IPMTU; }
            set { this.m_IPMTU = value; }
        }

        /// <summary>
        /// Property returns line speed
        /// </summary>
        public string LineSpeed
        {
            get { return this.m_Linespeed; }
            set { this.m_Linespeed = value; }
        }

        /// <summary>
        /// Property returns flow contrrol rx set ot not
        /// </summary>
        public string FlowControlRx
        {
            get { return this.m_FlwCtrlRx; }
            set { this.m_FlwCtrlRx = value; }
        }

        /// <summary>
        /// Property returns flow control tx set or not
        /// </summary>
        public string FlowControlTx
        {
            get { return this.m_FlwCtrlTx; }
            set { this.m_FlwCtrlTx = value; }
        }

        /// <summary>
        /// Property returns media type
        /// </summary>
        public string MediaType
        {
            get { return this.m_MediaType; }
            set { this.m_MediaType = value; }
        }

        /// <summary>
        /// Property returns wavelength
        /// </summary>
        public string Wavelength
        {
            get { return this.m_Wavelength; }
            set { this.m_Wavelength = value; }
        }

        /// <summary>
        /// Property returns sfp plus receive power
        /// </summary>
        public string SFPPlusReceivePower
        {
            get { return this.m_SFPPlusReceivePower; }
            set { this.m_SFPPlusReceivePower = value; }
        }
    }
}
