/*
 * Holds the management network settings as plain strings: host name, IP address, netmask, gateway
 * and two DNS servers. Nothing parses or checks them, so an address is kept exactly as written and
 * a malformed value passes through unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmHitKitMgmtNetworkConfigDTO : IVmHitKitMgmtNetworkConfigDTO
    {
        private string m_HostName;
        private string m_IPAddress;
        private string m_Netmask;
        private string m_Gateway;
        private string m_DNSServer1;
        private string m_DNSServer2;


        /// <summary>
        /// Every field starts as lower-case "unknown", so a second DNS server that was never
        /// reported reads as "unknown" rather than empty, and readers cannot tell an absent
        /// DNSServer2 from an unknown one.
        /// </summary>
        public VmHitKitMgmtNetworkConfigDTO()
        {
            m_HostName = "unknown";
            m_IPAddress = "unknown";
            m_Netmask = "unknown";
            m_Gateway = "unknown";
            m_DNSServer1 = "unknown";
            m_DNSServer2 = "unknown";
        }

        public string HostName
        {
            get
            {
                return m_HostName;
            }
            set
            {
                m_HostName = value;
            }
        }

        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                m_IPAddress = value;
            }
        }

        public string Netmask
        {
            get
            {
                return m_Netmask;
            }
            set
            {
                m_Netmask = value;
            }
        }

        public string Gateway
        {
            get
            {
                return m_Gateway;
            }
            set
            {
                m_Gateway = value;
            }
        }

        /// <summary>
        /// DNSServer1 and DNSServer2 are two separate fields rather than a list, so the object
        /// holds at most two servers.
        /// </summary>
        public string DNSServer1
        {
            get
            {
                return m_DNSServer1;
            }
            set
            {
                m_DNSServer1 = value;
            }
        }

        public string DNSServer2
        {
            get
            {
                return m_DNSServer2;
            }
            set
            {
                m_DNSServer2 = value;
            }
        }

    }
}
