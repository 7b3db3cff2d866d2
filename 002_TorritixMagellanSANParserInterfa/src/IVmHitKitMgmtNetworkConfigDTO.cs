/*
 * Declares the management network settings as six strings: host name, IP address, netmask, gateway
 * and two DNS servers.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitKitMgmtNetworkConfigDTO : IDTOObject
    {
        #region Properties   

        string HostName { get; set; }
        string IPAddress { get; set; }
        string Netmask { get; set; }
        string Gateway { get; set; }
        string DNSServer1 { get; set; }
        string DNSServer2 { get; set; }

        #endregion
    }
}
