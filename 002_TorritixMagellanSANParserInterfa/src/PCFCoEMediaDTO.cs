/*
 * Describes the media in one port: identifier, connector, transceiver, baud rate, vendor name and
 * part number, wavelength, serial number, and transmit and receive power. Every value is a string
 * copied from parsed output, so power, wavelength and baud rate are not converted to numbers here.
 * The constructor sets all eleven fields to empty strings, so a fresh object writes every element,
 * left empty when unparsed. Instances are listed on PowerConnectFCoESwitchDTO under
 * InterfaceMediaList.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCFCoEMediaDTO : IDTOObject
    {

        #region field(s)
        private string m_Name;
        private string m_Identifier;
        private string m_Connector;
        private string m_Transreceiver;
        private string m_BaudRate;
        private string m_VendorName;
        private string m_VendorPN;
        private string m_Wavelength;
        private string m_SerialNo;
        private string m_TxPower;
        private string m_RxPower;
        #endregion field(s)

        #region Properties
        /// <summary>
        /// Name is plain text with no reference to a PCFCoEInterfaceDTO, so matching a media entry
        /// to its interface by name is up to the reader.
        /// </summary>
        public String Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }

        public String Identifier
        {
            set
            {
                m_Identifier = value;
            }
            get
            {
                return m_Identifier;
            }
        }

        public String Connector
        {
            set
            {
                m_Connector = value;
            }
            get
            {
                return m_Connector;
            }
        }

        /// <summary>
        /// The element is named Transceiver after the property, even though the backing field is
        /// m_Transreceiver.
        /// </summary>
        public String Transceiver
        {
            set
            {
                m_Transreceiver = value;
            }
            get
            {
                return m_Transreceiver;
            }
        }

        public String BaudRate
        {
            set
            {
                m_BaudRate = value;
            }
            get
            {
                return m_BaudRate;
            }
        }

        public String VendorName
        {
            set
            {
                m_VendorName = value;
            }
            get
            {
                return m_VendorName;
            }
        }

        public String VendorPN
        {
            set
            {
                m_VendorPN = value;
            }
            get
            {
                return m_VendorPN;
            }
        }

        public String Wavelength
        {
            set
            {
                m_Wavelength = value;
            }
            get
            {
                return m_Wavelength;
            }
        }

        public String SerialNo
        {
            set
            {
                m_SerialNo = value;
            }
            get
            {
                return m_SerialNo;
            }
        }

        public String TxPower
        {
            set
            {
                m_TxPower = value;
            }
            get
            {
                return m_TxPower;
            }
        }

        public String RxPower
        {
            set
            {
                m_RxPower = value;
            }
            get
            {
                return m_RxPower;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public PCFCoEMediaDTO() : base()
        {
            // Unlike the Ethernet DTOs that seed "unknown", this class uses empty strings, so an
            // unparsed field appears as an empty element rather than as placeholder text.
            m_Name = string.Empty;
            m_Identifier = string.Empty;
            m_Connector = string.Empty;
            m_Transreceiver = string.Empty;
            m_BaudRate = string.Empty;
            m_VendorName = string.Empty;
            m_VendorPN = string.Empty;
            m_Wavelength = string.Empty;
            m_SerialNo = string.Empty;
            m_TxPower = string.Empty;
            m_RxPower = string.Empty;
        }
        #endregion Constructor
    }
}
