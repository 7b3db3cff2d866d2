/*
 * Describes a whole storage array as parsed. Its name, firmware and NVSRAM versions, world-wide
 * identifier and disk type are text, its used and allowed counts are ints, and its feature
 * switches are bools. It nests enclosures, disks, groups, hosts, snapshots and replication data.
 * Enclosure 0 has its own property of a separate type apart from the Enclosures list, and hosts
 * appear both at the top level and inside HostGroups.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2DTO : IDTOObject
    {
        string Name { get; set; }

        int NumOfRaidControllerModules { get; set; }

        int NumOfVirtualDiskGroups { get; set; }

        /// <summary>
        /// Used and allowed counts are independent ints. The interface does not check that a used
        /// count stays at or below its allowed count, so 12 used against 10 allowed is accepted.
        /// </summary>
        int TotalVirtualDisksUsed { get; set; }

        int NumOfStandardVirtualDisks { get; set; }

        int NumberofAccessVirtualDisks { get; set; }

        int NumberOfThinVirtualDisksUsed { get; set; }

        int NumberOfThinVirtualDisksAllowed { get; set; }

        int NumberOfVirtualDisksAllowed { get; set; }

        bool SnapshotVirtualDisksEnabled { get; set; }

        int NumOfSnapShotsUsed { get; set; }

        int NumberOfSnapShotsAllowed { get; set; }

        int NumberOfSnapShotsAllowedPerSourceVirtualDisk { get; set; }

        bool VirtualDiskCopyEnabled { get; set; }

        int NumberOfCopiesUsed { get; set; }

        int NumberOfCopiesAllowed { get; set; }

        int NumberOfPhysicalDisks { get; set; }

        string CurrentPhysicalDiskType { get; set; }

        int TotalHotSparePhysicalDisks { get; set; }

        int TotalStandByHotSparePhysicalDisks { get; set; }

        int TotalInUseHotSparePhysicalDisks { get; set; }

        int NumberOfExpansionEnclosures { get; set; }

        int NumberOfExpansionEnclosuresAllowed { get; set; }

        int NumberOfPartitionsUsed { get; set; }

        int NumberOfPartitionsAllowed { get; set; }

        string FirwareVersion { get; set; }

        string NVSRAMVersion { get; set; }

        /// <summary>
        /// The two cache-flushing percentages are ints. Nothing here limits them to 0 to 100 or
        /// orders start against stop.
        /// </summary>
        int PercentageStartCacheFlushing { get; set; }

        int PercentageStopCacheFlushing { get; set; }

        int CacheBlockSize { get; set; }

        string WorldWideIdentifier { get; set; }

        int NoOfSFPsDetected { get; set; }

        MD3kV2Enclosure0DTO V2Enclosure0 { get; set; }

        List<MD3kV2EnclosureDTO> Enclosures { get; set; }

        List<MD3kV2DiskDTO> HotSpares { get; set; }

        List<MD3kV2DiskGroupDTO> DiskGroups { get; set; }
    
        List<MD3kV2HostGroupDTO> HostGroups { get; set; }

        List<MD3kV2SnapShotVirtualDiskDTO> SnapShotVirtualDisks { get; set; }

        MD3kV2HotSpareGeneralInfoDTO V2HotSpareGeneralInfo { get; set; }

        List<MD3kV2HostDTO> Hosts { get; set; }

        MD3kV2ISCSIDTO V2ISCSI { get; set; }

        MD3kV2ReplicatedPairsDTO ReplicatedPairsInfo { get; set; }
    }
}
