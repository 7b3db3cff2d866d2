using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Drive DTO Interface
    /// </summary>
    public interface IWinmsdDriveDTO : IDTOObject
    {
        /// <summary>
        /// Gets or sets the drive letter.
        /// </summary>
        /// <value>
        /// The drive letter.
        /// </value>
        string DriveLetter { get; set; }
        /// <summary>
        /// Gets or sets the drive sectors per track.
        /// </summary>
        /// <value>
        /// The drive sectors per track.
        /// </value>
        string DriveSectorsPerTrack { get; set; }
        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        /// <value>
        /// The offset.
        /// </value>
        string StartingOffset { get; set; }
        /// <summary>
        /// Gets or sets the volume serial number.
        /// </summary>
        /// <value>
        /// The volume serial number.
        /// </value>
        string VolumeSerialNumber { get; set; }
    }
}
