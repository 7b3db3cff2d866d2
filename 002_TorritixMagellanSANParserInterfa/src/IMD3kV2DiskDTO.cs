/*
 * Describes one physical disk by enclosure and slot. Its status, capacities, type, speed, identity
 * and manufacture details are text, and its port and channel connections are a list.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2DiskDTO : IDTOObject
    {
        int Slot { get; set; }

        int Enclosure { get; set; }

        string Status { get; set; }

        string Mode { get; set; }

        string RawCapacity { get; set; }

        string UsableCapacity { get; set; }

        string WorldWideIdentifier { get; set; }

        /// <summary>
        /// Links the disk to a disk group only by text; IMD3kV2DiskGroupDTO exposes Name, not a
        /// reference back to its disks.
        /// </summary>
        string AssociatedDiskGroup { get; set; }

        List<MD3kV2DiskPortChannelDTO> PortChannelConnections { get; set; }

        string PhysicalDiskPathRedundancy { get; set; }

        string PhysicalDiskType { get; set; }

        string Speed { get; set; }

        string CurrentDataRate { get; set; }

        string ProductID { get; set; }

        string FirmwareVersion { get; set; }

        string SerialNumber { get; set; }

        string Vendor { get; set; }

        string DateOfManufacture { get; set; }
    }
}
