/*
 * Describes one controller at an enclosure and slot. Its status, firmware and network settings are
 * text. Caches, backup devices, host, expansion and iSCSI ports and virtual disks are lists, with
 * a single battery and a single SFP info object.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2ControllerDTO : IDTOObject
    {
        /// <summary>
        /// AutoID is a plain settable int; nothing here makes it unique or assigns it.
        /// </summary>
        int AutoID { get; set; }

        int Enclosure { get; set; }

        int Slot { get; set; }

        string Status { get; set; }

        string FirmwareVersion { get; set; }

        string NVSRAMVersion { get; set; }

        string ProductID { get; set; }

        string MACAddress { get; set; }

        string NetworkConfiguration { get; set; }

        string IPAddress { get; set; }

        string SubnetMask { get; set; }

        string Gateway { get; set; }
                
        List<MD3kV2DataCacheDTO> DataCache { get; set; }

        List<MD3kV2ProcessorCacheDTO> ProcessorCache { get; set; }

        List<MD3kV2CacheBackUpDeviceDTO> CacheBackUpDevice { get; set; }

        List<MD3kV2HostPortDTO> HostPorts { get; set; }

        List<MD3kV2ExpansionPortDTO> ExpansionPorts { get; set; }

        MD3kV2BatteryDTO V2Battery { get; set; }

        List<MD3kV2VirtualDiskDTO> VirtualDisks { get; set; }

        List<MD3kV2ISCIHostInterfaceDTO> iSCSIHostPorts { get; set; }

        MD3kV2SFPsInfoDTO SFPsInfo { get; set; }

    }
}
