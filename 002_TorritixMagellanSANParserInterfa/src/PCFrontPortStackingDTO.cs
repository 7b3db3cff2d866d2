/*
 * Records front-port stacking for one interface: configured and running stack mode, link status,
 * link speed and port mode. The constructor sits before the properties and fields and sets all six
 * strings to "unknown", so each field serializes with that text until a parser overwrites it.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCFrontPortStackingDTO : IDTOObject
    {
        #region Constructors
        public PCFrontPortStackingDTO()
        {
            m_InterfaceName = "unknown";
            m_ConfiguredStackMode = "unknown";
            m_RunningStackMode = "unknown";
            m_LinkStatus = "unknown";
            m_LinkSpeed = "unknown";
            m_PortMode = "unknown";
        }
        #endregion
        #region Properties
        public String InterfaceName
        {
            set
            {
                m_InterfaceName = value;
            }
            get
            {
                return m_InterfaceName;
            }
        }

        /// <summary>
        /// Configured and running stack modes are separate values. Nothing here compares them, so
        /// any mismatch is left for the reader to detect.
        /// </summary>
        public String ConfiguredStackMode
        {
            set
            {
                m_ConfiguredStackMode = value;
            }
            get
            {
                return m_ConfiguredStackMode;
            }
        }

        public String RunningStackMode
        {
            set
            {
                m_RunningStackMode = value;
            }
            get
            {
                return m_RunningStackMode;
            }
        }

        public String LinkStatus
        {
            set
            {
                m_LinkStatus = value;
            }
            get
            {
                return m_LinkStatus;
            }
        }

        /// <summary>
        /// LinkSpeed is copied as text, not parsed as a number, so it can hold the "unknown"
        /// placeholder.
        /// </summary>
        public String LinkSpeed
        {
            set
            {
                m_LinkSpeed = value;
            }
            get
            {
                return m_LinkSpeed;
            }
        }

        public String PortMode
        {
            set
            {
                m_PortMode = value;
            }
            get
            {
                return m_PortMode;
            }
        }
        #endregion
        #region Attributes
        private String m_InterfaceName;
        private String m_ConfiguredStackMode;
        private String m_RunningStackMode;
        private String m_LinkStatus;
        private String m_LinkSpeed;
        private String m_PortMode;
        #endregion
    }
}
