/*
 * Records one disk by its enclosure and slot integers, with text type and capacity, plus the
 * integer IDs of the groups it protects.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ProtectedVirtualDiskGroups: IDTOObject
    {
         int EnclosureID { get; set; }
         int SlotID { get; set; }
         string DriveType { get; set; }
         string CapacityInGB { get; set; }
         List<int> ProtectedVirtualDiskGroups { get; set; }
    }
}
