using System;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    /// <summary>
    /// Every field starts from a placeholder string rather than null, so a property the parser
    /// never fills still reads as text. The placeholders differ: "Unknown", "unknown" and "Not
    /// Available" are all used, so a test for a missing value has to allow for each of them.
    /// </summary>
    [Serializable]
    public class WinHostiSCSIHBABASPDTO : Interfaces.IWinHostiSCSIHBABASPDTO
    {
        /// <summary>
        /// AdapterName defaults to lowercase "unknown", unlike the capitalised "Unknown" of the
        /// fields below it, so a case-sensitive comparison against "Unknown" will not match an
        /// unset adapter name.
        /// </summary>
        private string m_sAdapterName = "unknown";
        private string m_siSCSIMACAddress = "Unknown";
        private string m_sIPv4Address = "Unknown";
        private string m_sIPv6Address = "Unknown";
        private string m_sDriverVersion = "Unknown";
        private string m_sDriverDate = "Unknown";
        private string m_sFirmwareVersion = "Unknown";
        private string m_siSCSIConnectionString = "Unknown";
        private string m_sDriverDesc = "Unknown";
        private string m_sConnectionTimeout = "Unknown";
        private string m_sDisabledelayedAck = "Unknown";
        private string m_sNOPOutInterval = "Unknown";
        private string m_sPortDownTimeOut = "Unknown";
        private string m_sBusType = "Unknown";

        private string m_sBootCodeVersion = "Unknown";

        private string m_siSCSIBootVersion = "Unknown";

        /// <summary>
        /// PxeBootVersion also defaults to lowercase "unknown", unlike the other boot version
        /// fields.
        /// </summary>
        private string m_sPxeBootVersion = "unknown";
        /// <summary>
        /// The link settings from here on default to "Not Available" rather than "Unknown", so an
        /// unset flow control, speed/duplex, connection limit or MTU reads differently from an
        /// unset driver or address field.
        /// </summary>
        private string m_sFlowControlStatus = "Not Available";

        private string m_sSpeedDuplexStatus = "Not Available";

        private string m_sMaxIscsiConsValue = "Not Available";

        /// <summary>
        /// MTU is held as a string like every other field here, so any numeric use needs a parse
        /// that allows for the "Not Available" default.
        /// </summary>
        private string m_sMTU = "Not Available";

        /// <summary>
        /// Retrieves the FlowControlStatus
        /// </summary>
        public string FlowControlStatus
        {
            get
            {
                return m_sFlowControlStatus;
            }
            // The setters store whatever they are given, including null, with no check, so a null
            // assigned here replaces the placeholder default.
            set
            {
                m_sFlowControlStatus = value;
            }
        }

        /// <summary>
        /// Retrieves the SpeedDuplexStatus
        /// </summary>
        public string SpeedDuplexStatus
        {
            get
            {
                return m_sSpeedDuplexStatus;
            }
            set
            {
                m_sSpeedDuplexStatus = value;
            }
        }

        /// <summary>
        /// Retrieves the MaxIscsiConsValue
        /// </summary>
        public string MaxIscsiConsValue
        {
            get
            {
                return m_sMaxIscsiConsValue;
            }
            set
            {
                m_sMaxIscsiConsValue = value;
            }
        }
        /// <summary>
        /// Retrieves the MTU.....
        /// </summary>
        public string MTU
        {
            get
            {
                return m_sMTU;
            }
            set
            {
                m_sMTU = value;
            }
        }

        /// <summary>
        /// Retrieves the bustype....
        /// </summary>
        public string BusType
        {
            get
            {
                return m_sBusType;
            }
            set
            {
                m_sBusType = value;
            }
        }

        /// <summary>
        /// Retrieves the Bootcodeversion....
        /// </summary>
        public string BootCodeVersion
        {
            get
            {
                return m_sBootCodeVersion;
            }
            set
            {
                m_sBootCodeVersion = value;
            }
        }

        /// <summary>
        /// Retrieves the ISCSIBootversion.....
        /// </summary>
        public string iSCSIBootVersion
        {
            get
            {
                return m_siSCSIBootVersion;
            }
            set
            {
                m_siSCSIBootVersion = value;
            }
        }

        /// <summary>
        /// Retrieves the PxeBootversion....
        /// </summary>
        public string PxeBootVersion
        {
            get
            {
                return m_sPxeBootVersion;
            }
            set
            {
                m_sPxeBootVersion = value;
            }
        }

        /// <summary>
        /// Retrieves the drv description.....
        /// </summary>
        public string DriverDesc
        {
            get
            {
                return m_sDriverDesc;
            }
            set
            {
                m_sDriverDesc = value;
            }
        }

        /// <summary>
        /// Retrieves the Connection timeout.....
        /// </summary>
        public string ConnectionTimeout
        {
            get
            {
                return m_sConnectionTimeout;
            }
            set
            {
                m_sConnectionTimeout = value;
            }
        }

        /// <summary>
        /// Retrieves the disable ack....
        /// </summary>
        public string DisabledelayedAck
        {
            get
            {
                return m_sDisabledelayedAck;
            }
            set
            {
                m_sDisabledelayedAck = value;
            }
        }

        /// <summary>
        /// Retrieves the out time interval .....
        /// </summary>
        public string NOPOutInterval
        {
            get
            {
                return m_sNOPOutInterval;
            }
            set
            {
                m_sNOPOutInterval = value;
            }
        }

        /// <summary>
        /// Retrieves the PortDown  time interval .....
        /// </summary>
        public string PortDownTimeOut
        {
            get
            {
                return m_sPortDownTimeOut;
            }
            set
            {
                m_sPortDownTimeOut = value;
            }
        }
        /// <summary>
        /// Retrieves the AdapterName for Respective port....
        /// </summary>
        public string AdapterName
        {
            get
            {
                return m_sAdapterName;
            }
            set
            {
                m_sAdapterName = value;
            }
        }//End of AdapterName

        /// <summary>
        /// Retrieves the MAC Address of the IP Switch Device
        /// </summary>
        public string iSCSIMACAddress
        {
            get
            {
                return m_siSCSIMACAddress;
            }
            set
            {
                m_siSCSIMACAddress = value;
            }
        }//End of iSCSIMACAddress

        /// <summary>
        /// Retrieves the IPv4 Address of the IP Switch Device
        /// </summary>
        public string IPv4Address
        {
            get
            {
                return m_sIPv4Address;
            }
            set
            {
                m_sIPv4Address = value;
            }
        }//End of IPv4Address

        /// <summary>
        /// Retrieves the IPv6 Address of the IP Switch Device
        /// </summary>
        public string IPv6Address
        {
            get
            {
                return m_sIPv6Address;
            }
            set
            {
                m_sIPv6Address = value;
            }
        }//End of IPv6Address

        /// <summary>
        /// Retrieves the Driver Version of the IP Switch Device
        /// </summary>
        public string DriverVersion
        {
            get
            {
                return m_sDriverVersion;
            }
            set
            {
                m_sDriverVersion = value;
            }
        }//End of DriverVersion

        /// <summary>
        /// Retrieves the Driver Date of the IP Switch Device
        /// </summary>
        public string DriverDate
        {
            get
            {
                return m_sDriverDate;
            }
            set
            {
                m_sDriverDate = value;
            }

        }//End of DriverDate

        /// <summary>
        /// Retrieves the Firmware Version of the IP Switch Device
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return m_sFirmwareVersion;
            }
            set
            {
                m_sFirmwareVersion = value;
            }

        }//End of FirmwareVersion

        /// <summary>
        /// Retrieves the iSCSI Connection String....
        /// </summary>
        public string iSCSIConnectionString 
        {
            get
            {
                return m_siSCSIConnectionString;
            }
            set
            {
                m_siSCSIConnectionString = value;
            }

        }//End of iSCSIConnectionString

    }//End of WinHostiSCSIHBABASPDTO
}
