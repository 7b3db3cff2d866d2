/*
 * One clustered disk with an int DiskID and its signature, drive letter, geometry and partition
 * layout as text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredDiskDTO : IDTOObject
    {
        int DiskID { get; set; }

        string DiskSignature { get; set; }

        string DriveLetter { get; set; }

        string DriveSectorsPerTrack { get; set; }

        string Length { get; set; }

        string PartitionType { get; set; }

        /// <summary>
        /// Parse StartOffset and Length as long, since values above 2,147,483,647 do not fit an
        /// int.
        /// </summary>
        string StartOffset { get; set; }
    }
}
