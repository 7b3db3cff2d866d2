/*
 * Aggregates one system snapshot into a single object. It holds scalar text values defaulting to
 * "unknown", one bool flag, two child DTO objects, and a set of lists of child DTOs. The
 * constructor creates every list and child object up front, so a filler can Add to or set members
 * on them straight away. Each property only returns or replaces its field. Getters hand out live
 * references, setters swap references without copying, and nothing keeps the lists consistent with
 * one another.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NX4DTO : INX4DTO, IDTOObject
    {
        /// <summary>
        /// Serial numbers and versions are plain strings. No format is checked, so any text, or
        /// null, passed to a setter is kept as is.
        /// </summary>
        private string mstr_CSSerialNumber;
        private string mstr_CelerraSerialNumber;
        private string mstr_CSNASVersion;
        private string mstr_CMVersion;        
        /// <summary>
        /// Each instance owns its own lists, created in the constructor, so two snapshots never
        /// share a collection unless a caller assigns the same list to both.
        /// </summary>
        private List<LicenseDTO> mList_Licenses;
        /// <summary>
        /// Created eagerly, so ControlStation is non-null until a caller explicitly sets it to
        /// null.
        /// </summary>
        private ControlStationDTO mo_ControlStation;
        private List<ServerDataDTO> mList_Servers;        
        private List<EnclosureInventoryDTO> mList_Enclosures;
        private List<StorageClariionDTO> mList_Storage;
        private List<FileSystemDTO> mList_FileSystem;
        private List<StoragePoolDTO> mList_StoragePools;
        private List<VolumeDTO> mList_Volumes;
        private List<ClariionDiskDTO> mList_Disks;
        private List<ClariionDiskInventoryDTO> mList_DiskInventoryClariion;
        private List<InterconnectsDTO> mList_Interconnects;
        private List<DeduplicationDTO> mList_Deduplication;
        private ConnectHomeDTO         mo_ConnectHome;
        /// <summary>
        /// false is both the default and the value for a snapshot that never reported this setting.
        /// </summary>
        private bool mb_EmailNotificationEnabled;
        private string mstr_ServerTimeZone;
        private string mstr_ServerTime;
        private string mstr_CheckupVersion;
        private string mstr_CheckupCommand;
        private string mstr_NasVersion;
        private string mstr_ControlStationSlot;
        private string mstr_Platform;
        private string mstr_CheckupResults;

        /// <summary>
        /// Allocates every collection and child object even when a snapshot has none of that
        /// section. Code reading the result can therefore iterate or dereference without null
        /// checks, unless a setter later stored null.
        /// </summary>
        public NX4DTO()
        {
            // Lowercase "unknown", unlike the "Unknown" used by some other DTOs in this namespace,
            // so a case-sensitive test for the default must match the class.
            this.mstr_CSSerialNumber = "unknown";
            this.mstr_CelerraSerialNumber = "unknown";
            this.mstr_CSNASVersion = "unknown";
            this.mstr_CMVersion = "unknown";
            this.mList_Licenses = new List<LicenseDTO>();
            this.mo_ControlStation = new ControlStationDTO();
            this.mList_Servers = new List<ServerDataDTO>();            
            this.mList_Enclosures = new List<EnclosureInventoryDTO>();      
            this.mList_Storage = new List<StorageClariionDTO>();
            this.mList_FileSystem = new List<FileSystemDTO>();
            this.mList_StoragePools = new List<StoragePoolDTO>();
            this.mList_Volumes = new List<VolumeDTO>();
            this.mList_Disks = new List<ClariionDiskDTO>();
            this.mList_DiskInventoryClariion = new List<ClariionDiskInventoryDTO>();
            this.mList_Interconnects = new List<InterconnectsDTO>();
            this.mList_Deduplication = new List<DeduplicationDTO>();
            this.mo_ConnectHome  = new ConnectHomeDTO();
            this.mb_EmailNotificationEnabled = false;
            this.mstr_ServerTime = "unknown";            
            this.mstr_CheckupVersion = "unknown";
            this.mstr_CheckupCommand = "unknown";
            this.mstr_NasVersion = "unknown";
            this.mstr_ControlStationSlot = "unknown";
            this.mstr_Platform = "unknown";
            // All scalar strings set in the constructor end up as "unknown". The flag and the
            // object and list members get the values assigned above.
            this.mstr_CheckupResults = "unknown";
        }

        #region INX4DTO Members

        public bool EmailNotificationEnabled
        {
            get
            {
                return this.mb_EmailNotificationEnabled;
            }
            set
            {
                this.mb_EmailNotificationEnabled = value;
            }
        }

        public string CSSerialNumber 
        {
            get 
            { 
                return this.mstr_CSSerialNumber; 
            }
            set 
            { 
                this.mstr_CSSerialNumber = value; 
            }
        }

        public string CelerraSerialNumber 
        {
            get 
            { 
                return this.mstr_CelerraSerialNumber; 
            }
            set 
            { 
                this.mstr_CelerraSerialNumber = value; 
            }
        }

        public string CSNASVersion 
        {
            get
            {
                return this.mstr_CSNASVersion;
            }
            set
            {
                this.mstr_CSNASVersion = value;
            }
        }

        public string CMVersion 
        {
            get
            {
                return this.mstr_CMVersion;
            }
            set
            {
                this.mstr_CMVersion = value;
            }
        }

        /// <summary>
        /// Stored as text, not DateTime, so no format or time zone conversion is applied, and
        /// sorting by it is plain string ordering.
        /// </summary>
        public string ServerTime 
        {
            get 
            { 
                return this.mstr_ServerTime; 
            }
            set 
            { 
                this.mstr_ServerTime = value; 
            }
        }

        public string CheckupVersion
        {
            get
            {
                return this.mstr_CheckupVersion; 
            }
            set
            { 
                this.mstr_CheckupVersion = value;
            }
        }

        public string CheckupCommand 
        {
            get
            { 
                return this.mstr_CheckupCommand;
            }
            set
            { 
                this.mstr_CheckupCommand = value; 
            }
        }

        public string NasVersion
        {
            get
            { 
                return this.mstr_NasVersion;
            }
            set
            { 
                this.mstr_NasVersion = value; 
            }
        }

        public string ControlStationSlot
        {
            get
            {
                return this.mstr_ControlStationSlot;
            }
            set
            { 
                this.mstr_ControlStationSlot = value;
            }
        }

        public string Platform
        {
            get
            {
                return this.mstr_Platform;
            }
            set
            {
                this.mstr_Platform = value;
            }
        }
        /// <summary>
        /// Held as one string. Any structure inside the results must be parsed by the reader.
        /// </summary>
        public string CheckupResults 
        { 
            get 
            { 
                return this.mstr_CheckupResults; 
            }
            set 
            { 
                this.mstr_CheckupResults = value; 
            }
        }

        /// <summary>
        /// Replacing the list discards the one created in the constructor. Null is accepted, and a
        /// later Add through the getter would then throw NullReferenceException.
        /// </summary>
        public List<LicenseDTO> Licenses
        {
            get
            {
                return this.mList_Licenses;
            }
            set
            {
                this.mList_Licenses = value;
            }
        }

        /// <summary>
        /// Replaces the child object without copying, so the caller and this snapshot share the
        /// same instance afterwards.
        /// </summary>
        public ControlStationDTO ControlStation
        {
            get
            {
                return this.mo_ControlStation;
            }
            set
            {
                this.mo_ControlStation = value;
            }
        }

        public List<ServerDataDTO> Servers
        {
            get
            {
                return this.mList_Servers;
            }
            set
            {
                this.mList_Servers = value;
            }
        }

        /// <summary>
        /// The getter returns the same list object each time, so changes made through one reference
        /// are seen through every other.
        /// </summary>
        public List<EnclosureInventoryDTO> Enclosures
        {
             get
             { 
                return this.mList_Enclosures;
             }
             set
             {
                this.mList_Enclosures = value;
             }
        }

        public List<StorageClariionDTO> Storage
        {
            get
            {
                return this.mList_Storage;
            }
            set
            {
                this.mList_Storage = value;
            }
        }

        public List<FileSystemDTO> FileSystem
        {
            get
            {
                return this.mList_FileSystem;
            }
            set
            {
                this.mList_FileSystem = value;
            }
        }

        public List<StoragePoolDTO> StoragePools
        {
            get
            {
                return this.mList_StoragePools;
            }
            set
            {
                this.mList_StoragePools = value;
            }
        }

        public List<VolumeDTO> Volumes
        {
            get
            {
                return this.mList_Volumes;
            }
            set
            {
                this.mList_Volumes = value;
            }
        }

        /// <summary>
        /// Disks and the disk inventory list below are separate lists. Adding to or removing from
        /// one does not update the other, so a filler must keep them in step.
        /// </summary>
        public List<ClariionDiskDTO> Disks
        {
            get
            {
                return this.mList_Disks;
            }
            set
            {
                this.mList_Disks = value;
            }
        }

        public List<ClariionDiskInventoryDTO> DiskInventoryClariion 
        {
            get
            { 
                return this.mList_DiskInventoryClariion;
            }
            set
            {
                this.mList_DiskInventoryClariion = value;
            }
        }

        public List<InterconnectsDTO> Interconnects
        {
            get
            {
                return this.mList_Interconnects;
            }
            set
            {
                this.mList_Interconnects = value;
            }
        }

        public List<DeduplicationDTO> Deduplication
        {
            get
            {
                return this.mList_Deduplication;
            }
            set
            {
                this.mList_Deduplication = value;
            }
        }

        /// <summary>
        /// Like ControlStation, created eagerly and replaced by reference. Null is accepted.
        /// </summary>
        public ConnectHomeDTO ConnectHome
        {
            get
            {
                return this.mo_ConnectHome;
            }
            set
            {
                this.mo_ConnectHome = value;
            }
        }
        #endregion
    }
}
