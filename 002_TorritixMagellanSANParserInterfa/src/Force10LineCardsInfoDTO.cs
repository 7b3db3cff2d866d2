/*
 * Describes one line card as twelve strings, each with a plain get/set pair over a private field.
 * The constructor fills them from three private constants: the card number starts as "Not
 * Present", the status as "Unknown" and the other ten as "Not Available", so each property holds
 * text from the start.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10LineCardsInfoDTO : IDTOObject
    {
        private const String NotPresent = "Not Present";
        private const String NotAvail = "Not Available";
        /// <summary>
        /// Capitalised "Unknown", unlike the lowercase "unknown" default of other types in this
        /// namespace, so an ordinal comparison written for one will not match the other.
        /// </summary>
        private const String Unknown = "Unknown";

        private String m_LineCardNo;
        private String m_Status;
        private String m_NextBoot;
        private String m_RequiredType;
        private String m_CurrentType;
        private String m_HwRev;
        /// <summary>
        /// Port count, uptime and temperature are stored as text, so numeric use needs parsing;
        /// int.TryParse on the default "Not Available" returns false, and callers must handle that
        /// case.
        /// </summary>
        private String m_noPorts;
        private String m_UpTime;
        private String m_FTOSVersion;
        private String m_JumboCapable;
        private String m_VoltageStatus;
        private String m_Temperature;

        /// <summary>
        /// Because the setters run no checks, any of these defaults can later be replaced by null
        /// or empty text; the constants only hold until a setter is called.
        /// </summary>
        public Force10LineCardsInfoDTO()
        {
            m_LineCardNo = NotPresent;
            m_Status = Unknown;
            m_NextBoot = NotAvail;
            m_RequiredType = NotAvail;
            m_CurrentType = NotAvail;
            m_HwRev = NotAvail;
            m_noPorts = NotAvail;
            m_UpTime = NotAvail;
            m_FTOSVersion = NotAvail;
            m_JumboCapable = NotAvail;
            m_VoltageStatus = NotAvail;
            m_Temperature = NotAvail;
        }

        public String LineCardNo
        {
            get { return m_LineCardNo; }
            set { m_LineCardNo = value; }
        }

        public String Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public String NextBoot
        {
            get { return m_NextBoot; }
            set { m_NextBoot = value; }
        }

        public String RequiredType
        {
            get { return m_RequiredType; }
            set { m_RequiredType = value; }
        }

        public String CurrentType
        {
            get { return m_CurrentType; }
            set { m_CurrentType = value; }
        }

        public String HardwareRev
        {
            get { return m_HwRev; }
            set { m_HwRev = value; }
        }

        public String NoPorts
        {
            get { return m_noPorts; }
            set { m_noPorts = value; }
        }

        public String UpTime
        {
            get { return m_UpTime; }
            set { m_UpTime = value; }
        }

        public String FTOSVersion
        {
            get { return m_FTOSVersion; }
            set { m_FTOSVersion = value; }
        }

        public String JumboCapable
        {
            get { return m_JumboCapable; }
            set { m_JumboCapable = value; }
        }

        public String VoltageStatus
        {
            get { return m_VoltageStatus; }
            set { m_VoltageStatus = value; }
        }

        public String Temperature
        {
            get { return m_Temperature; }
            set { m_Temperature = value; }
        }
    }
}
