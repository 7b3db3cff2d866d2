/*
 * Pairs a switch's IP address with a text builder for its content; the constructor sets both, and
 * plain property setters can replace them.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipSwitch
    {
        string m_strIPAddress;
        StringBuilder m_bldrContent;

        public ZipSwitch()
        {
            // Uses Unknown as the IP placeholder until a caller sets one.
            m_strIPAddress = "Unknown";
            m_bldrContent = new StringBuilder();
        }

        public string IPAddress
        {
            get
            {
                return m_strIPAddress;
            }
            set
            {
                m_strIPAddress = value;
            }
        }

        public StringBuilder Content
        {
            get
            {
                return m_bldrContent;
            }
            set
            {
                m_bldrContent = value;
            }
        }
    }
}
