/*
 * Declares the storage network settings as IP address, netmask and one static route, all strings.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitKitStorageMgmtNetworkConfigDTO : IDTOObject
    {
        #region Properties

        string IPAddress { get; set; }
        string Netmask { get; set; }
        string StaticRoute { get; set; }
        
        #endregion
    }
}
