/*
 * Locates a disk by enclosure and slot, and holds a second, mirrored enclosure and slot, all as
 * ints.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2AssociatedDiskDTO : IDTOObject
    {
        int Enclosure { get; set; }

        int Slot { get; set; }

        int MirroredEnclosure { get; set; }

        int MirroredSlot { get; set; }
    }
}
