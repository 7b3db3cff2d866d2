/*
 * Groups three text builders and an IP address string as one mutable record. The constructor fills
 * every field, so callers can append straight away. The getters hand out the held builders
 * themselves, so appends through them change this object.
 */
using System.Text;

namespace Torritix.Magellan.Parser
{
    public class ZipVMWareHITKit
    {
        private StringBuilder m_hitkit;
        private StringBuilder m_versionStudio;
        private StringBuilder m_versionAppliance;
        private string m_IPAddress;

        public ZipVMWareHITKit()
        {
            this.Hitkit = new StringBuilder();
            this.VersionAppliance = new StringBuilder();
            this.VersionStudio = new StringBuilder();
            // IPAddress starts empty, unlike ZipSwitch, which starts at Unknown.
            this.IPAddress = string.Empty;

        }
        public StringBuilder Hitkit
        {
            get { return m_hitkit; }
            set { m_hitkit = value; }
        }

        public StringBuilder VersionStudio
        {
            get { return m_versionStudio; }
            set { m_versionStudio = value; }
        }

        public StringBuilder VersionAppliance
        {
            get { return m_versionAppliance; }
            set { m_versionAppliance = value; }
        }

        public string IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value;}
        }
    }

}
