/*
 * Describes one disk group. Its name, status, capacity, RAID level, disk type, enclosure-loss
 * protection and owner are text. It lists its virtual disks, and its physical disks located by
 * enclosure and slot.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2DiskGroupDTO : IDTOObject
    {
        string Name { get; set; }

        string Status { get; set; }

        string Capacity { get; set; }

        string RAIDLevel { get; set; }

        string PhysicalDiskType { get; set; }

        string EnclosureLossProtection { get; set; }

        string CurrentOwner { get; set; }

        List<MD3kV2AssociatedVirtualDiskDTO> AssociatedVirtualDisk { get; set; }

        List<MD3kV2AssociatedDiskDTO> AssociatedPhysicalDisks { get; set; }
    }
}
