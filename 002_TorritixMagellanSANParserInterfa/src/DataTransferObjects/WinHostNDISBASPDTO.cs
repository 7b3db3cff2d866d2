using System;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// The [Serializable] attribute applies to this class, but IWinHostNDISBASPDTO does not carry
    /// it. Binary serialization of this type therefore depends on the base class being serializable
    /// as well.
    /// </summary>
    [Serializable]
    public class WinHostNDISBASPDTO:Interfaces.IWinHostNDISBASPDTO
    {
        /// <summary>
        /// AdapterName and FirmwareVersion have no counterpart in the base class and exist only on
        /// this type.
        /// </summary>
        public string AdapterName
        {
            get { return m_sAdapterName; }
            set { m_sAdapterName = value; }
        }

        public string FirmwareVersion
        {
            get { return m_sFirmwareVersion; }
            set { m_sFirmwareVersion = value; }

        }

        /// <summary>
        /// Retrieves the NDIS  MAC Address of the IP Switch Device
        /// </summary>

        public string NDISMACAddress
        {
            get { return m_sNDISMACAddress; }
            set { m_sNDISMACAddress = value; }
        }

        /// <summary>
        /// Retrieves the IPv4 Address of the NIc card
        /// </summary>

        public string IPv4Address
        {
            get { return m_sIPv4Address; }
            set { m_sIPv4Address = value; }
        }

        /// <summary>
        /// Retrieves the IPv6 Address of the NIc card
        /// </summary>

        public string IPv6Address
        {
            get { return m_sIPv6Address; }
            set { m_sIPv6Address = value; }
        }

        /// <summary>
        /// Retrieves the OffloadCapabilities of the NIc card
        /// </summary>

        public string OffloadCapabilities
        {
            get { return m_sOffloadCapabilities; }
            set { m_sOffloadCapabilities = value; }
        }

        /// <summary>
        /// Retrieves the MTU of the NIc card
        /// </summary>

        public  string MTU
        {
            get { return m_sMTU; }
            set { m_sMTU = value; }

        }

        /// <summary>
        /// Retrieves the DriverVersion of the NIc card
        /// </summary>
        public  string DriverVersion
        {
            get { return m_sDriverVersion; }
            set { m_sDriverVersion = value; }
        }

        /// <summary>
        /// Retrieves the DriverDate of the NIc card
        /// </summary>

        public  string DriverDate
        {
            get { return m_sDriverDate; }
            set { m_sDriverDate = value; }
        }

        /// <summary>
        /// These fields are declared after the properties, but C# field initializers run before the
        /// constructor body whatever their position, so the properties never see null unless null
        /// is assigned to them.
        /// </summary>
        private string m_sNDISMACAddress = "Not Available";
        private string m_sIPv4Address = "Not Available";
        private string m_sIPv6Address = "Not Available";
        private string m_sOffloadCapabilities = "Not Available";
        private string m_sMTU = "Not Available";
        private string m_sDriverVersion = "Not Available";
        private string m_sDriverDate = "Not Available";
        private string m_sFirmwareVersion = "Not Available";
        /// <summary>
        /// AdapterName defaults to "Unknown", while the other NDIS fields default to "Not
        /// Available".
        /// </summary>
        private string m_sAdapterName = "Unknown";

    }//End of NDIS class
}
