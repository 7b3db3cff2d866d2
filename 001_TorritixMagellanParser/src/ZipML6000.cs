/*
 * Pairs an IP string, which starts as "Unknown", with one StringBuilder of text. The getter
 * returns that live builder for appending, and the setter replaces it.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipML6000
    {
        private string m_strML6000IP;
        private StringBuilder m_bldrML6000;

        public ZipML6000()
        {
            m_strML6000IP = "Unknown";
            m_bldrML6000 = new StringBuilder();
        }

        public string ML6000IP
        {
            get
            { return m_strML6000IP; }
            set
            { m_strML6000IP = value; }
        }

        public StringBuilder ML6000
        {
            get
            { return m_bldrML6000; }
            set
            { m_bldrML6000 = value; }
        }

    }
}
