/*
 * Records one fan's status and location as text, each starting as "unknown"; both enclosure DTOs
 * keep lists of these.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class MD3kV2FanDTO : IMD3kV2FanDTO, IDTOObject
    {
        
        private string m_strStatus;
        private string m_strLocation;

        public MD3kV2FanDTO()
        {
            m_strStatus = "unknown";
            m_strLocation = "unknown";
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
        public string Location
        {
            get
            {
                return m_strLocation;
            }
            set
            {
                m_strLocation = value;
            }
        }
    }
}
