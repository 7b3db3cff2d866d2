/*
 * Holds one schedule line of a replay profile as two strings, a schedule and an expiration, both
 * empty until set. It is written as a Schedule element inside a replay profile's Schedules list,
 * with Schedule and Expiration child elements.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenReplyProfSchedule : IGalnorenReplyProfSchedule, IDTOObject
    {
        private string m_strSchedule = String.Empty;
        private string m_strExpiration = String.Empty;

        public String Schedule
        {
            get
            {

                return m_strSchedule;
            }
            set
            {

                m_strSchedule = value;
            }
        }

        public String Expiration
        {
            get
            {

                return m_strExpiration;
            }
            set
            {

                m_strExpiration = value;
            }
        }
    }
}
