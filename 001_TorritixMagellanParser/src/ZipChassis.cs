/*
 * Pairs one chassis IP string, which starts as "unknown", with a StringBuilder of text. The getter
 * returns that live builder for callers to append to, and the setter replaces it outright.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipChassis
    {
        private string m_strChassisIP;
        private StringBuilder m_bldrChassis;

        public ZipChassis()
        {
            m_strChassisIP = "unknown";
            m_bldrChassis = new StringBuilder();
        }

        public string ChassisIP
        {
            get
            { return m_strChassisIP; }
            set
            { m_strChassisIP = value; }
        }

        public StringBuilder Chassis
        {
            get
            { return m_bldrChassis; }
            set
            { m_bldrChassis = value; }
        }

    }
}
