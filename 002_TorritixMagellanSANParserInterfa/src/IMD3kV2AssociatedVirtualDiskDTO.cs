/*
 * Names a virtual disk and gives its capacity, both as strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2AssociatedVirtualDiskDTO : IDTOObject
    {
        string VirtualDisk { get; set; }

        string Capacity { get; set; }
    }
}
