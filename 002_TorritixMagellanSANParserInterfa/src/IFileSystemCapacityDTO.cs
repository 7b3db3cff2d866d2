/*
 * Records one file system's capacity: megabyte sizes are held as strings, while usage percentages
 * and inode counts are ints.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IFileSystemCapacityDTO : IDTOObject
    {
        string FSName { get; set; }
        string FSSizeMB { get; set; }
        string FSUsedMB { get; set; }
        int FSUsedPercent { get; set; }
        int FSSizeInodes { get; set; }
        int FSUsedInodes { get; set; }
        int FSUsedPercentInodes { get; set; }
        
    }
}
