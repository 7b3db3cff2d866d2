/*
 * Describes one snapshot virtual disk: its name and status, its creation time stamp as text, the
 * source and repository disks it links to, its identifier, its capacity, and its preferred and
 * current owner.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2SnapShotVirtualDiskDTO : IDTOObject
    {
        string SnapShotVirtualDiskName { get; set; }
        string SnapShotStatus { get; set; }
        string CreationTimeStamp { get; set; }
        string AssociatedSourceVirtualDisk { get; set; }
        string AssociatedSnapShotRepositoryVirtualDisk { get; set; }
        string VirtualDiskWorldWideIdentifier { get; set; }
        string Capacity { get; set; }
        string PreferredOwner { get; set; }
        string CurrentOwner { get; set; }

    }
}
