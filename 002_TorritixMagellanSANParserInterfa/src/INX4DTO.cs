using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Contract for an NX4 collection: control station identity and versions, plus lists of
    /// servers, enclosures, storage, file systems, pools, volumes, disks and related data. List
    /// properties have setters, so a caller can replace a whole list; nothing in the contract says
    /// whether a list may be null or empty.
    /// </summary>
    public interface INX4DTO : IDTOObject
    {
        #region PROPERTIES

        /// <summary>
        /// Control Station Serial number.
        /// </summary>
        string CSSerialNumber { get; set; }

        /// <summary>
        /// Celerra serial number
        /// </summary>
        string CelerraSerialNumber { get; set; }
       
        /// <summary>
        /// Control station NAS version.
        /// </summary>
        string CSNASVersion { get; set; }

        /// <summary>
        /// C&M version.
        /// </summary>
        string CMVersion { get; set; }

        /// <summary>
        /// List of Licenses.
        /// </summary>
        List<LicenseDTO> Licenses { get; set; }

        /// <summary>
        /// Control Station DTO.
        /// </summary>
        ControlStationDTO ControlStation { get; set; }

        /// <summary>
        /// List of Servers DTOs.
        /// </summary>
        List<ServerDataDTO> Servers { get; set; }

        /// <summary>
        /// List of Enclosures.
        /// </summary>
        List<EnclosureInventoryDTO> Enclosures { get; set; }

        /// <summary>
        /// List of Storages.
        /// </summary>
        List<StorageClariionDTO> Storage { get; set; }

        /// <summary>
        /// List of Filesystems.
        /// </summary>
        List<FileSystemDTO> FileSystem { get; set; }

        /// <summary>
        /// List of StoragePools.
        /// </summary>
        List<StoragePoolDTO> StoragePools { get; set; }

        /// <summary>
        /// List of volumes.
        /// </summary>
        List<VolumeDTO> Volumes { get; set; }

        /// <summary>
        /// List of disks.
        /// </summary>
        List<ClariionDiskDTO> Disks { get; set; }

        /// <summary>
        /// NX4 inventory data.
        /// </summary>
        List<ClariionDiskInventoryDTO> DiskInventoryClariion { get; set; }

        /// <summary>
        /// NAS Interconnects data
        /// </summary>
        List<InterconnectsDTO> Interconnects { get; set; }

        /// <summary>
        /// List of Deduplication.
        /// </summary>
        List<DeduplicationDTO> Deduplication { get; set; }

        /// <summary>
        /// ConnectHome DTO.
        /// </summary>
        ConnectHomeDTO ConnectHome { get; set; }


        /// <summary>
        /// The email-notification flag.
        /// </summary>
        bool EmailNotificationEnabled { get; set; }

        /// <summary>
        /// Nas Server Time.
        /// </summary>
        string ServerTime { get; set; }

        /// <summary>
        /// Checkup version.
        /// </summary>
        string CheckupVersion { get; set; }

        /// <summary>
        /// Checkup command.
        /// </summary>
        string CheckupCommand{ get; set; }

        /// <summary>
        /// Nas Inventory NAS version.
        /// </summary>
        string NasVersion { get; set; }

        /// <summary>
        /// Nas Inventory Control Station slot.
        /// </summary>
        string ControlStationSlot { get; set; }
        
        /// <summary>
        /// Nas Inventory Platform.
        /// </summary>
        string Platform { get; set; }

        /// <summary>
        /// Nas Inventory Checkup Results
        /// </summary>
        string CheckupResults { get; set; }


        #endregion
    }
}
