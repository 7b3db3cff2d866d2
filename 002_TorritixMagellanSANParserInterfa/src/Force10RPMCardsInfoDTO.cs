/*
 * Describes one RPM card as twelve text fields, each backed by a private field that the
 * constructor presets so nothing reads as null. The card number starts at "Not Present" and the
 * status at "Unknown", while every other field starts at "Not Available", giving three distinct
 * markers for unset values. Every property stores and returns its value unchanged, so setting null
 * or empty text replaces the placeholder with no check.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10RPMCardsInfoDTO : IDTOObject
    {
        /// <summary>
        /// These three constants are the only defaults used here; changing one changes what every
        /// unset field of that kind reads as.
        /// </summary>
        private const string NotPresent = "Not Present";
        private const string NotAvail = "Not Available";
        private const string Unknown = "Unknown";

        private string m_RPMCardNo;
        private string m_Status;
        private string m_NextBoot;
        private string m_CardType;
        private string m_HwRev;
        private string m_noPorts;
        private string m_UpTime;
        private string m_LastRestart;
        private string m_FTOSVersion;
        private string m_JumboCapable;
        private string m_VoltageStatus;
        private string m_Temperature;


        /// <summary>
        /// XmlSerializer calls this parameterless constructor before setting properties, so any
        /// element missing from the XML keeps the placeholder assigned here.
        /// </summary>
        public Force10RPMCardsInfoDTO()
        {
            m_RPMCardNo = NotPresent;
            m_Status = Unknown;
            m_NextBoot =NotAvail;
            m_CardType = NotAvail;
            m_HwRev = NotAvail;
            m_noPorts =NotAvail;
            m_UpTime = NotAvail;
            m_LastRestart = NotAvail;
            m_FTOSVersion = NotAvail;
            m_JumboCapable = NotAvail;
            m_VoltageStatus = NotAvail;
            m_Temperature = NotAvail;
        }

        /// <summary>
        /// The card number stays "Not Present" until set, unlike the detail fields, which default
        /// to "Not Available".
        /// </summary>
        public string RPMCardNo
        {
            get
            {
                return m_RPMCardNo;
            }
            set
            {
                m_RPMCardNo = value;
            }
        }

        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        public string NextBoot
        {
            get
            {
                return m_NextBoot;
            }
            set
            {
                m_NextBoot = value;
            }
        }

        public string CardType
        {
            get
            {
                return m_CardType;
            }
            set
            {
                m_CardType = value;
            }
        }

        /// <summary>
        /// HardwareRev wraps m_HwRev; XmlSerializer writes the property name, while field names
        /// matter only to field-based serializers.
        /// </summary>
        public string HardwareRev
        {
            get
            {
                return m_HwRev;
            }
            set
            {
                m_HwRev = value;
            }
        }

        /// <summary>
        /// The port count is kept as text, so a value such as "48" is never parsed or range-checked
        /// here.
        /// </summary>
        public string NoPorts
        {
            get
            {
                return m_noPorts;
            }
            set
            {
                m_noPorts = value;
            }
        }

        public string UpTime
        {
            get
            {
                return m_UpTime;
            }
            set
            {
                m_UpTime = value;
            }
        }

        public string LastRestart
        {
            get
            {
                return m_LastRestart;
            }
            set
            {
                m_LastRestart = value;
            }
        }

        public string FTOSVersion
        {
            get
            {
                return m_FTOSVersion;
            }
            set
            {
                m_FTOSVersion = value;
            }
        }

        public string JumboCapable
        {
            get
            {
                return m_JumboCapable;
            }
            set
            {
                m_JumboCapable = value;
            }
        }

        public string VoltageStatus
        {
            get
            {
                return m_VoltageStatus;
            }
            set
            {
                m_VoltageStatus = value;
            }
        }

        public string Temperature
        {
            get
            {
                return m_Temperature;
            }
            set
            {
                m_Temperature = value;
            }
        }
    }
}
