/*
 * Describes one SFM card as six text fields, using the same placeholder scheme as the RPM card
 * DTO. The card number starts at "Not Present", the status at "Unknown" and the rest at "Not
 * Available". Each property wraps a private field and stores values unchanged, so null or empty
 * input overwrites the placeholder.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SFMCardsInfoDTO : IDTOObject
    {
        /// <summary>
        /// These constants are declared again in this class, so changing one here does not change
        /// the RPM card's defaults.
        /// </summary>
        private const string NotPresent = "Not Present";
        private const string NotAvail = "Not Available";
        private const string Unknown = "Unknown";

        private string m_SFMCardNo;
        private string m_Status;
        private string m_CardType;
        private string m_UpTime;
        private string m_VoltageStatus;
        private string m_Temperature;


        /// <summary>
        /// XmlSerializer calls this constructor, so any element missing from the input keeps its
        /// placeholder.
        /// </summary>
        public Force10SFMCardsInfoDTO()
        {
            m_SFMCardNo = NotPresent;
            m_Status = Unknown;
            m_CardType = NotAvail;
            m_UpTime = NotAvail;
            m_VoltageStatus = NotAvail;
            m_Temperature = NotAvail;
        }

        /// <summary>
        /// Stays "Not Present" until a parser sets a card number.
        /// </summary>
        public string SFMCardNo
        {
            get
            {
                return m_SFMCardNo;
            }
            set
            {
                m_SFMCardNo = value;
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
