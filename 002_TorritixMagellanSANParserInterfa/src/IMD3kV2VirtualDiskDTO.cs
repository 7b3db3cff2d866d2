/*
 * Describes one virtual disk as strings: identity, capacity, RAID layout, ownership, cache
 * settings and media scan options. It also carries the list of its member disks.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2VirtualDiskDTO : IDTOObject
    {
        string Name { get; set; }
        string Capacity { get; set; }
        string VirtualDiskStatus { get; set; }
        string DriveType { get; set; }
        string VirtualDiskWorldWideIdentifier { get; set; }
        string SSID { get; set; }
        string AssociatedDiskGroup { get; set; }
        string RAIDLevel { get; set; }
        string PhysicalDiskType { get; set; }
        string EnclosureLossProtection { get; set; }
        string PreferredOwner { get; set; }
        string CurrentOwner { get; set; }
        string SegmentSize { get; set; }
        string ModificationPriority { get; set; }
        string ReadCache { get; set; }
        string WriteCache { get; set; }

        /// <summary>
        /// These cache options go beyond plain read and write caching; because they are strings,
        /// their on or off values are whatever text the implementer stores.
        /// </summary>
        string WriteCacheWithOutBatteries { get; set; }
        string WriteCacheWithMirroring { get; set; }
        string FlushWriteCacheAfter { get; set; }
        string DynamicCacheReadPrefetch { get; set; }

        string EnableBackgroundMediaScan { get; set; }
        string MediaScanWithConsistencyCheck { get; set; }

        /// <summary>
        /// The list is typed with the concrete class MD3kV2DiskDTO rather than an interface, so
        /// implementations bind to that class.
        /// </summary>
        List<MD3kV2DiskDTO> Disks { get; set; }
    }
}
