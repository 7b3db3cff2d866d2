/*
 * Holds one service tag file as a StringBuilder, along with an IP, a host name and an IsUnix flag.
 * A new instance starts with both strings set to "Unknown" and IsUnix false. The getter hands out
 * the live builder, so callers append to it directly.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipServiceTag
    {
        private string m_strIP;
        private StringBuilder m_bldrFile;
        private bool m_isUnix;
        private string m_strHostName;
        public ZipServiceTag()
        {
            m_strIP = "Unknown";
            m_bldrFile = new StringBuilder();
            m_isUnix = false;
            m_strHostName = "Unknown";
        }

        public string IPAddress
        {
            get { return m_strIP; }
            set { this.m_strIP = value; }
        }
        public StringBuilder ServiceTagFile
        {
            get { return m_bldrFile; }
            set { this.m_bldrFile = value; }
        }
        public bool IsUnix
        {
            get { return m_isUnix; }
            set { this.m_isUnix = value; }
        }
        public string HostName
        {
            get { return m_strHostName; }
            set { this.m_strHostName = value; }
        }
    }
}
