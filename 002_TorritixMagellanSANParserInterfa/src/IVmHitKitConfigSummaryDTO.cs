/*
 * Collects a kit's configuration: timezone and plugin registration strings plus six nested
 * sections. The sections are NetworkConfig, StorageNetworkConfig, VCenterConfig, PSGroupConfig,
 * ViewConfig and VASAConfig, each a concrete DTO.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitKitConfigSummaryDTO : IDTOObject
    {
        #region Properties

        string Timezone { get; set; }
        string PluginRegistration { get; set; }
        VmHitKitMgmtNetworkConfigDTO NetworkConfig { get; set; }
        VmHitKitStorageMgmtNetworkConfigDTO StorageNetworkConfig { get; set; }
        VmHitKitVCenterConfigDTO VCenterConfig { get; set; }
        VmHitKitPSGroupConfigDTO PSGroupConfig { get; set; }
        VmHitkitViewConfigDTO ViewConfig { get; set; }
        VmHitKitVASAConfigDTO VASAConfig { get;set;}

        #endregion
    }
}
