/*
 * Stores a remote host with its delay, offset and jitter values as strings in a sealed
 * serializable IDTOObject record. Each value starts at string.Empty.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASNTPInfoDTO : IDTOObject
    {
        private string m_RemoteHost;
        /// <summary>
        /// Delay, offset and jitter keep their text exactly as assigned. A negative offset such as
        /// "-0.512" stays a string until a caller parses it.
        /// </summary>
        private string m_Delay;
        private string m_Offset;
        private string m_Jitter;

        public NASNTPInfoDTO()
        {
            m_RemoteHost = String.Empty;
            m_Delay = String.Empty;
            m_Offset = String.Empty;
            m_Jitter = String.Empty;
        }

        #region Properties

        public string RemoteHost
        {
            get
            {
                return m_RemoteHost;
            }
            set
            {
                m_RemoteHost = value;
            }
        }

        public string Delay
        {
            get
            {
                return m_Delay;
            }
            set
            {
                m_Delay = value;
            }
        }

        public string Offset
        {
            get
            {
                return m_Offset;
            }
            set
            {
                m_Offset = value;
            }
        }

        public string Jitter
        {
            get
            {
                return m_Jitter;
            }
            set
            {
                m_Jitter = value;
            }
        }

        #endregion
    }
}
