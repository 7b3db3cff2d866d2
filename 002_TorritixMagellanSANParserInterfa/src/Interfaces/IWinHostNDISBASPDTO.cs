namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    /// <summary>
    /// This base class keeps its fields and properties private, so WinHostNDISBASPDTO cannot reach
    /// them and declares its own fields and public properties with the same names. Those hide these
    /// members instead of using them, and the fields declared here stay null.
    /// </summary>
    public class IWinHostNDISBASPDTO:IDTOObject
    {
        private string m_sNDISMACAddress;
        private string m_sIPv4Address;
        private string m_sIPv6Address;
        private string m_sOffloadCapabilities;
        private string m_sMTU;
        private string m_sDriverVersion;
        private string m_sDriverDate;

        /// <summary>
        /// Retrieves the NDIS  MAC Address of the IP Switch Device
        /// </summary>

        private string NDISMACAddress
        {
            get { return m_sNDISMACAddress; }
            set { m_sNDISMACAddress = value; }
        }

        /// <summary>
        /// Retrieves the IPv4 Address of the NIc card
        /// </summary>

        private string IPv4Address
        {
            get { return m_sIPv4Address; }
            set { m_sIPv4Address = value; }
        }

        /// <summary>
        /// Retrieves the IPv6 Address of the NIc card
        /// </summary>

        private string IPv6Address
        {
            get { return m_sIPv6Address; }
            set { m_sIPv6Address = value; }
        }

        /// <summary>
        /// Retrieves the OffloadCapabilities of the NIc card
        /// </summary>

        private string OffloadCapabilities
        {
            get { return m_sOffloadCapabilities; }
            set { m_sOffloadCapabilities = value; }
        }

        /// <summary>
        /// Retrieves the MTU of the NIc card
        /// </summary>

        private string MTU
        {
            get { return m_sMTU; }
            set { m_sMTU = value; }

        }

        /// <summary>
        /// Retrieves the DriverVersion of the NIc card
        /// </summary>
        private string DriverVersion
        {
            get { return m_sDriverVersion; }
            set { m_sDriverVersion = value; }
        }

        /// <summary>
        /// Retrieves the DriverDate of the NIc card
        /// </summary>

        private string DriverDate
        {
            get { return m_sDriverDate; }
            set { m_sDriverDate = value; }
        }

      
    }
}
