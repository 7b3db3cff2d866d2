/*
 * Keeps a profile builder and an event-log builder with a name that defaults to "unknown". Its
 * layout matches ZipMD3kV2, but the two are separate types and cannot be swapped for each other.
 * Each getter returns the live builder for appending.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    //NX4 Session Save Class
     public class ZipNX4
    {
        private string m_strName;
        private StringBuilder m_bldrProfile;
        private StringBuilder m_bldrEventLog;

        public ZipNX4()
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
