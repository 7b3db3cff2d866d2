/*
 * Holds two text sections, a profile and an event log, under a name that starts as "unknown". Both
 * builders exist from construction, and each getter returns the live builder for callers to append
 * to.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipMD3kV2
    {
        private string m_strName;
        private StringBuilder m_bldrProfile;
        private StringBuilder m_bldrEventLog;

        public ZipMD3kV2()
        {
            m_bldrProfile = new StringBuilder();
            m_bldrEventLog = new StringBuilder();
            m_strName = "unknown";
        }

        public StringBuilder Profile
        {
            get
            { return m_bldrProfile; }
            set
            { m_bldrProfile = value; }
        }

        public StringBuilder EventLog
        {
            get
            { return m_bldrEventLog; }
            set
            { m_bldrEventLog = value; }
        }

        public string Name
        {
            get
            { return m_strName; }
            set
            { m_strName = value; }
        }

    }
}
