/*
 * Holds the storage network's IP address, netmask and static route as plain strings, each starting
 * as lower-case "unknown". Unlike VmHitKitMgmtNetworkConfigDTO, it has no gateway or DNS fields.
 * StaticRoute is one string, not a list, so one object holds only one route value.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmHitKitStorageMgmtNetworkConfigDTO : IVmHitKitStorageMgmtNetworkConfigDTO
    {
        private string m_IPAddress;
        private string m_Netmask;
        private string m_StaticRoute;

        public VmHitKitStorageMgmtNetworkConfigDTO()
        {
            m_IPAddress = "unknown";
            m_Netmask = "unknown";
            m_StaticRoute = "unknown";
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

        public string StaticRoute
        {
            get
            {
                return m_StaticRoute;
            }
            set
            {
                m_StaticRoute = value;
            }
        }

    }
}
