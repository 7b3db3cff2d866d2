/*
 * Pairs one StringBuilder of text with an IP string. The constructor overwrites the field's
 * empty-string initializer with "Unknown", so a new instance reports "Unknown".
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipResume
    {
        private StringBuilder m_bldrResume;
        private string m_strIP = string.Empty;

        public ZipResume()
        {
            m_bldrResume = new StringBuilder();
            m_strIP = "Unknown";
        }

        public StringBuilder Resume
        {
            get
            { return m_bldrResume; }
            set
            { m_bldrResume = value; }
        }
        public string IP
        {
            get
            { return m_strIP; }
            set
            { m_strIP = value; }
        }
    }
}
