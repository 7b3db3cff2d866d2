/*
 * Holds seven string values about a monitored server, including two last-accessed values kept as
 * raw text, as a serializable IDTOObject record. There is no constructor, so every field stays
 * null until a caller sets it. Most sibling records start from string.Empty instead, so code
 * reading an unfilled instance of this one must test for null.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class EQLMonitoringDetail : IDTOObject
    {
        private string m_ServerName = default(string);
        private string m_DomainName = default(string);
        private string m_InetAddress = default(string);
        /// <summary>
        /// Stored as text with no date parsing, so any format check, comparison or sorting is left
        /// to the caller.
        /// </summary>
        private string m_LastAccessed = default(string);
        private string m_Status = default(string);
        /// <summary>
        /// SupportAssist and its own last-accessed value in the next field are set independently of
        /// Status and LastAccessed. Nothing keeps the two pairs consistent with each other.
        /// </summary>
        private string m_SupportAssist = default(string);
        private string m_SupportAssistLastAccessed = default(string);

        public string ServerName
        {
            get
            {
                return m_ServerName;
            }
            set
            {
                m_ServerName = value;
            }
        }

        public string DomainName
        {
            get
            {
                return m_DomainName;
            }
            set
            {
                m_DomainName = value;
            }
        }

        public string InetAddress
        {
            get
            {
                return m_InetAddress;
            }
            set
            {
                m_InetAddress = value;
            }
        }

        public string LastAccessed
        {
            get
            {
                return m_LastAccessed;
            }
            set
            {
                m_LastAccessed = value;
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

        public string SupportAssist
        {
            get
            {
                return m_SupportAssist;
            }
            set
            {
                m_SupportAssist = value;
            }
        }

        public string SupportAssistLastAccessed
        {
            get
            {
                return m_SupportAssistLastAccessed;
            }
            set
            {
                m_SupportAssistLastAccessed = value;
            }
        }
    }
}
