/*
 * Describes one expansion port as a channel ID plus text fields for port, status and data rates.
 * Each field starts as -1 or "unknown" and is stored without checks.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class MD3kV2ExpansionPortDTO : IMD3kV2ExpansionPortDTO, IDTOObject
    {
        
        /// <summary>
        /// The only numeric field here, with -1 as its placeholder.
        /// </summary>
        private int m_iChannelID;
        private string m_strPort;
        private string m_strStatus;
        /// <summary>
        /// Both rates are kept as text, so values are stored exactly as supplied, and comparing
        /// them needs parsing by the caller.
        /// </summary>
        private string m_strMaxDataRate;
        private string m_strCurrentDataRate;

        public MD3kV2ExpansionPortDTO()
        {
            m_iChannelID = -1;
            m_strPort = "unknown";
            m_strStatus = "unknown";
            m_strMaxDataRate = "unknown";
            m_strCurrentDataRate = "unknown";
        }
        
        public int ChannelID
        {
            get
            {
                return m_iChannelID;
            }
            set
            {
                m_iChannelID = value;
            }
        }
        public string Port
        {
            get
            {
                return m_strPort;
            }
            set
            {
                m_strPort = value;
            }
        }
        public string Status
        {
            get
            {
                return m_strStatus;
            }
            set
            {
                m_strStatus = value;
            }
        }
        public string MaxDataRate
        {
            get
            {
                return m_strMaxDataRate;
            }
            set
            {
                m_strMaxDataRate = value;
            }
        }
        public string CurrentDataRate
        {
            get
            {
                return m_strCurrentDataRate;
            }
            set
            {
                m_strCurrentDataRate = value;
            }
        }
    }
}
