/*
 * Describes one disk or volume with placement, ownership, protection and mirroring details, mostly
 * as free text, plus four bool flags and an int size. Server data hangs off DiskServerData as a
 * list, so one disk can carry several DiskServerDTO entries.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IClariionDiskDTO : IDTOObject
    {
        string ACL
        {
            get;
            set;
        }

        string DiskID
        {
            get;
            set;
        }

        bool DiskInUse
        {
            get;
            set;
        }

        string DiskName
        {
            get;
            set;
        }

        string StorageProfile
        {
            get;
            set;
        }

        /// <summary>
        /// An int caps a single value at 2,147,483,647 MB. Sums across disks should use long, since
        /// 1,000 disks of 4,000,000 MB already total 4,000,000,000.
        /// </summary>
        int SizeMb
        {
            get;
            set;
        }

        string DeviceType
        {
            get;
            set;
        }

        /// <summary>
        /// Bus is a string here but an int on IClariionDiskInventoryDTO, so matching the two needs
        /// a parse.
        /// </summary>
        string Bus
        {
            get;
            set;
        }

        string Condition
        {
            get;
            set;
        }

        bool IsLocal
        {
            get;
            set;
        }

        bool IsRoot
        {
            get;
            set;
        }

        string CurrentOwner
        {
            get;
            set;
        }

        string DefaultOwner
        {
            get;
            set;
        }

        string DeviceGroup
        {
            get;
            set;
        }

        string DiskGroup
        {
            get;
            set;
        }

        string DiskType
        {
            get;
            set;
        }

        string Protection
        {
            get;
            set;
        }

        string SpindleType
        {
            get;
            set;
        }

        string StorageDevice
        {
            get;
            set;
        }

        string StorageID
        {
            get;
            set;
        }

        string VolumeID
        {
            get;
            set;
        }

        bool IsMirrorOn
        {
            get;
            set;
        }

        /// <summary>
        /// The Remote fields are independent setters, and the interface does not tie them to
        /// IsMirrorOn.
        /// </summary>
        string RemoteMirrorName
        {
            get;
            set;
        }

        string RemoteStorageDevice
        {
            get;
            set;
        }

        string RemoteStorageID
        {
            get;
            set;
        }

        List<DiskServerDTO> DiskServerData { get; set; }
    }
}
