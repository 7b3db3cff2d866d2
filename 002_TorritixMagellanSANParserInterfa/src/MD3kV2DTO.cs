/*
 * Holds the configuration of one MD3kV2 storage system as a single serializable record: scalar
 * counts, feature flags and version strings, plus nested objects for enclosure 0, the other
 * enclosures, disk groups, hosts, host groups, snapshot virtual disks, iSCSI and replicated pairs.
 * The constructor sets placeholders for most fields: -1 for counts, "unknown" for text, false for
 * flags, and empty lists or fresh nested DTOs. Every property is a plain get/set over one private
 * field with no validation or side effects, so fields can be filled in any order. Lists and nested
 * objects are returned by reference, so callers fill them in place rather than building copies and
 * assigning them back.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// The class is sealed and marked Serializable, so runtime serialization walks every private
    /// field, including the nested DTOs and lists. Each type stored in those fields must also be
    /// serializable, or serializing this record fails.
    /// </summary>
    [Serializable]
    public sealed class MD3kV2DTO : IMD3kV2DTO, IDTOObject
    {        

        /// <summary>
        /// Display name, which starts as "unknown" until a caller assigns one.
        /// </summary>
        private string m_strName;        
        /// <summary>
        /// The constructor sets most counts in this block to -1, which lets a reader tell a value
        /// that was never filled in from a genuine count of zero.
        /// </summary>
        private int m_iNumOfRaidControllerModules;
        private int m_iNumOfVirtualDiskGroups;
        /// <summary>
        /// Many counts come in pairs: a base field and one suffixed New. The two are stored and
        /// exposed separately, and nothing in this class keeps them in step.
        /// </summary>
        private int m_iNumOfVirtualDiskGroupsNew;
        private int m_iTotalVirtualDisksUsed;
        private int m_iNumOfStandardVirtualDisks;
        private int m_iNumOfStandardVirtualDisksNew;
        private int m_iNumberofAccessVirtualDisks;
        private int m_iNumberofAccessVirtualDisksNew;
        private int m_iNumberOfThinVirtualDisksUsed;
        private int m_iNumberOfThinVirtualDisksAllowed;
        private int m_iNumberOfVirtualDisksAllowed;
        private int m_iNumberOfVirtualDisksAllowedNew;
        /// <summary>
        /// Flags start false, so a flag that was never set looks the same as one set to off.
        /// </summary>
        private bool m_boolSnapshotVirtualDisksEnabled;
        private int m_iNumOfSnapShotsUsed;
        private int m_iNumOfSnapShotsUsedNew;
        private int m_iNumberOfSnapShotsAllowed;
        private int m_iNumberOfSnapShotsAllowedNew;
        private int m_iNumberOfSnapShotsAllowedPerSourceVirtualDisk;
        private int m_iNumberOfSnapShotsAllowedPerSourceVirtualDiskNew;
        private bool m_boolSolidStateDiskSupport;
        private int m_iNumberOfPhysicalDisksUsed;
        private int m_iNumberOfPhysicalDisksUsedNew;
        private int m_iNumberOfPhysicalDisksAllowed;
        private int m_iNumberOfPhysicalDisksAllowedNew;
        private bool m_boolSafeStorePhysicalDiskSecurity;
        /// <summary>
        /// Stored as plain text. It starts as "unknown" and is not tied to the SafeStore flag
        /// above, so either can be set without the other.
        /// </summary>
        private string m_strSecurityKeyIdentifier;
        private bool m_boolVirtualDiskCopyEnabled;
        private int m_iNumberOfCopiesUsed;
        private int m_iNumberOfCopiesUsedNew;
        private int m_iNumberOfCopiesAllowed;
        private int m_iNumberOfCopiesAllowedNew;
        private int m_iNumberOfPhysicalDisks;
        private string m_strCurrentPhysicalDiskType;
        private int m_iTotalHotSparePhysicalDisks;
        private int m_iTotalStandByHotSparePhysicalDisks;
        private int m_iTotalInUseHotSparePhysicalDisks;
        private int m_iNumberOfExpansionEnclosures;
        private int m_iNumberOfExpansionEnclosuresNew;
        private int m_iNumberOfExpansionEnclosuresAllowed;
        private int m_iNumberOfExpansionEnclosuresAllowedNew;
        private int m_iNumberOfPartitionsUsed;
        private int m_iNumberOfPartitionsUsedNew;
        /// <summary>
        /// Backs the NumberOfPartitionsAllowed property. Its New twin on the next line backs
        /// NumberOfPartitionsAllowedNew.
        /// </summary>
        private int m_iNumberOfPartionsAllowed;
        private int m_iNumberOfPartionsAllowedNew;
        /// <summary>
        /// These version strings are kept exactly as given, "unknown" until set, and are never
        /// parsed or compared here.
        /// </summary>
        private string m_strFirwareVersion;
        private string m_strNVSRAMVersion;
        /// <summary>
        /// Percentages are plain ints with no check that they fall within 0 to 100; both start at
        /// -1.
        /// </summary>
        private int m_iPercentageStartCacheFlushing;
        private int m_iPercentageStopCacheFlushing;
        private int m_iCacheBlockSize;
        private string m_strWorldWideIdentifier;
        /// <summary>
        /// Unlike the counts above, the constructor sets this one to 0, so a value that was never
        /// filled in cannot be told apart from zero detected.
        /// </summary>
        private int m_iNoOfSFPsDetected;

        /// <summary>
        /// Nested parts of the system. The getters below hand out these exact instances, so edits
        /// made through a getter change this record directly.
        /// </summary>
        private MD3kV2Enclosure0DTO m_oMD3kV2Enclosure0DTO;
        private List<MD3kV2EnclosureDTO> m_ListMD3kEnclosures;
        private List<MD3kV2DiskDTO> m_ListHotSpares;
        private List<MD3kV2DiskGroupDTO> m_oDiskGroups;
        private MD3kV2HostGroupsInfoDTO m_oV2HostGroupsInfo;
        private List<MD3kV2HostGroupDTO> m_listHostGroups;
        private List<MD3kV2SnapShotVirtualDiskDTO> m_oSnapShotVirtualDisks;
        private MD3kV2HotSpareGeneralInfoDTO m_oV2HotSpareGeneralInfo;
        private List<MD3kV2HostDTO> m_oHosts;
        private MD3kV2ISCSIDTO m_oISCSI;
        private MD3kV2ReplicatedPairsDTO m_oReplicatedPairs;

        /// <summary>
        /// Runs once per instance and gives most fields a placeholder. Any field it does not assign
        /// keeps the CLR default for its type: 0 for int, false for bool, null for references.
        /// </summary>
        public MD3kV2DTO()
        {
            // Text fields use the literal "unknown" as their placeholder, so a consumer looking
            // for missing data must compare against that string rather than against null or empty.
            m_strName = "unknown";        
            // A fresh enclosure 0 DTO, whose own constructor creates empty component lists, so
            // controllers or disks can be added to it at once.
            m_oMD3kV2Enclosure0DTO = new MD3kV2Enclosure0DTO();
            m_ListMD3kEnclosures = new List<MD3kV2EnclosureDTO>();            
            // A count of -1 means "not filled in". Code that sums or compares these counts has to
            // skip negatives: adding an unset -1 to 4 disks, for example, would report 3.
            m_iNumOfRaidControllerModules = -1;            
            m_iNumOfVirtualDiskGroups = -1;
            m_iNumOfVirtualDiskGroupsNew = -1;
            m_iTotalVirtualDisksUsed = -1;
            m_iNumOfStandardVirtualDisks = -1;
            m_iNumberofAccessVirtualDisks = -1;
            m_iNumberofAccessVirtualDisksNew = -1;
            m_iNumberOfThinVirtualDisksUsed = -1;
            m_iNumberOfThinVirtualDisksAllowed = -1;
            m_iNumberOfVirtualDisksAllowed = -1;
            m_iNumberOfVirtualDisksAllowedNew = -1;
            // Feature flags start off; the related counts start at -1, independently of the flags.
            m_boolSnapshotVirtualDisksEnabled = false;
            m_iNumOfSnapShotsUsed = -1;
            m_iNumOfSnapShotsUsedNew = -1;
            m_iNumberOfSnapShotsAllowed = -1;
            m_iNumberOfSnapShotsAllowedNew = -1;
            m_iNumberOfSnapShotsAllowedPerSourceVirtualDisk = -1;
            m_iNumberOfSnapShotsAllowedPerSourceVirtualDiskNew = -1;
            m_boolSolidStateDiskSupport = false;
            m_iNumberOfPhysicalDisksUsed = -1;
            m_iNumberOfPhysicalDisksUsedNew = -1;
            m_iNumberOfPhysicalDisksAllowed = -1;
            m_iNumberOfPhysicalDisksAllowedNew = -1;
            m_boolSafeStorePhysicalDiskSecurity = false;
            m_strSecurityKeyIdentifier = "unknown";
            m_boolVirtualDiskCopyEnabled = false;
            m_iNumberOfCopiesUsed = -1;
            m_iNumberOfCopiesUsedNew = -1;
            m_iNumberOfCopiesAllowed = -1;
            m_iNumberOfCopiesAllowedNew = -1;
            m_iNumberOfPhysicalDisks = -1;
            m_strCurrentPhysicalDiskType = "unknown";
            m_iTotalHotSparePhysicalDisks = -1;
            m_iTotalStandByHotSparePhysicalDisks = -1;
            m_iTotalInUseHotSparePhysicalDisks = -1;
            m_iNumberOfExpansionEnclosures = -1;
            m_iNumberOfExpansionEnclosuresNew = -1;
            m_iNumberOfExpansionEnclosuresAllowed = -1;
            m_iNumberOfExpansionEnclosuresAllowedNew = -1;
            m_iNumberOfPartitionsUsed = -1;
            m_iNumberOfPartitionsUsedNew = -1;
            m_iNumberOfPartionsAllowed = -1;
            m_iNumberOfPartionsAllowedNew = -1;
            m_strFirwareVersion = "unknown";
            m_strNVSRAMVersion = "unknown";
            m_iPercentageStartCacheFlushing = -1;
            m_iPercentageStopCacheFlushing = -1;
            m_iCacheBlockSize = -1;
            m_strWorldWideIdentifier = "unknown";
            // The SFP count is the only integer in this constructor given 0 instead of -1.
            m_iNoOfSFPsDetected = 0;
            // Collections start empty rather than null, so iteration and Add work before any data
            // arrives.
            m_oDiskGroups = new List<MD3kV2DiskGroupDTO>();            
            m_listHostGroups = new List<MD3kV2HostGroupDTO>();
            // Info objects are fresh, default instances; callers fill their fields in place.
            m_oV2HostGroupsInfo = new MD3kV2HostGroupsInfoDTO();
            m_oSnapShotVirtualDisks = new List<MD3kV2SnapShotVirtualDiskDTO>();            
            m_oV2HotSpareGeneralInfo = new MD3kV2HotSpareGeneralInfoDTO();
            m_oHosts = new List<MD3kV2HostDTO>();
            m_oISCSI = new MD3kV2ISCSIDTO();
            m_oReplicatedPairs = new MD3kV2ReplicatedPairsDTO();    
        }

        /// <summary>
        /// Returns the live nested object. The setter replaces it outright and stores null without
        /// complaint.
        /// </summary>
        public MD3kV2ReplicatedPairsDTO ReplicatedPairsInfo
        {
            get
            {
                return m_oReplicatedPairs;
            }
            set
            {
                m_oReplicatedPairs = value;
            }
        }

        /// <summary>
        /// Same pattern as above: whatever instance is assigned, including null, becomes what later
        /// reads return.
        /// </summary>
        public MD3kV2HotSpareGeneralInfoDTO V2HotSpareGeneralInfo
        {
            get            
            {
                return m_oV2HotSpareGeneralInfo;
            }
            set
            {
                m_oV2HotSpareGeneralInfo = value;
            }
        }               

        /// <summary>
        /// Returns the list itself, not a copy. Adding to DiskGroups adds to this record, and
        /// assigning another list makes every later read return that list.
        /// </summary>
        public List<MD3kV2DiskGroupDTO> DiskGroups
        {
            get
            {
                return m_oDiskGroups;
            }
            set
            {
                m_oDiskGroups = value;
            }
        }
        /// <summary>
        /// Starts as "unknown". Any string, including null or empty, is stored without checks.
        /// </summary>
        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }

        /// <summary>
        /// Kept apart from Enclosures, with its own type that carries controllers, batteries and
        /// temperature sensors. Code that gathers every disk must read V2Enclosure0.Disks as well
        /// as the Disks of each entry in Enclosures.
        /// </summary>
        public MD3kV2Enclosure0DTO V2Enclosure0
        {
            get
            {
                return m_oMD3kV2Enclosure0DTO;
            }
            set
            {
                m_oMD3kV2Enclosure0DTO = value;
            }
        }

        /// <summary>
        /// Each entry carries its own Slot, which starts at -1. The list keeps whatever order
        /// callers add entries in, and this class never sorts it.
        /// </summary>
        public List<MD3kV2EnclosureDTO> Enclosures
        {
            get
            {
                return m_ListMD3kEnclosures;
            }
            set
            {
                m_ListMD3kEnclosures = value;
            }
        }
        
        /// <summary>
        /// Returns -1 until assigned; any value, negative ones included, is stored as given.
        /// </summary>
        public int NumOfRaidControllerModules
        {
            get
            {
                return m_iNumOfRaidControllerModules;
            }
            set
            {
                m_iNumOfRaidControllerModules = value;
            }
        }
        /// <summary>
        /// The base and New values are independent: setting NumOfVirtualDiskGroups to 2 leaves
        /// NumOfVirtualDiskGroupsNew at -1 until it is set as well.
        /// </summary>
        public int NumOfVirtualDiskGroups
        {
            get
            {
                return m_iNumOfVirtualDiskGroups;
            }
            set
            {
                m_iNumOfVirtualDiskGroups = value;
            }
        }
        public int NumOfVirtualDiskGroupsNew
        {
            get
            {
                return m_iNumOfVirtualDiskGroupsNew;
            }
            set
            {
                m_iNumOfVirtualDiskGroupsNew = value;
            }
        }
        /// <summary>
        /// Stored as given rather than computed from the standard, access and thin counts below, so
        /// it can disagree with their sum.
        /// </summary>
        public int TotalVirtualDisksUsed
        {
            get
            {
                return m_iTotalVirtualDisksUsed;
            }
            set
            {
                m_iTotalVirtualDisksUsed = value;
            }
        }
        /// <summary>
        /// Reads the base field only; there is no combined view of a base value and its New
        /// counterpart.
        /// </summary>
        public int NumOfStandardVirtualDisks
        {
            get
            {
                return m_iNumOfStandardVirtualDisks;
            }
            set
            {
                m_iNumOfStandardVirtualDisks = value;
            }
        }
        /// <summary>
        /// Follows the base/New pattern; the New value below is separate storage with its own -1
        /// start.
        /// </summary>
        public int NumberofAccessVirtualDisks
        {
            get
            {
                return m_iNumberofAccessVirtualDisks;
            }
            set
            {
                m_iNumberofAccessVirtualDisks = value;
            }
        }
        public int NumberofAccessVirtualDisksNew
        {
            get
            {
                return m_iNumberofAccessVirtualDisksNew;
            }
            set
            {
                m_iNumberofAccessVirtualDisksNew = value;
            }
        }
        /// <summary>
        /// Used and allowed values are separate fields. Nothing checks that used stays at or below
        /// allowed, so 5 used against 4 allowed is stored unchanged.
        /// </summary>
        public int NumberOfThinVirtualDisksUsed
        {
            get
            {
                return m_iNumberOfThinVirtualDisksUsed;
            }
            set
            {
                m_iNumberOfThinVirtualDisksUsed = value;
            }
        }
        public int NumberOfThinVirtualDisksAllowed
        {
            get
            {
                return m_iNumberOfThinVirtualDisksAllowed;
            }
            set
            {
                m_iNumberOfThinVirtualDisksAllowed = value;
            }
        }
        /// <summary>
        /// Like the other Allowed values, this starts at -1. A test such as used &lt; allowed would
        /// therefore be false for every real count until it is set.
        /// </summary>
        public int NumberOfVirtualDisksAllowed
        {
            get
            {
                return m_iNumberOfVirtualDisksAllowed;
            }
            set
            {
                m_iNumberOfVirtualDisksAllowed = value;
            }
        }
        public int NumberOfVirtualDisksAllowedNew
        {
            get
            {
                return m_iNumberOfVirtualDisksAllowedNew;
            }
            set
            {
                m_iNumberOfVirtualDisksAllowedNew = value;
            }
        }
        /// <summary>
        /// This flag and the snapshot counts below are independent; the counts can hold values
        /// while the flag is false.
        /// </summary>
        public bool SnapshotVirtualDisksEnabled
        {
            get
            {
                return m_boolSnapshotVirtualDisksEnabled;
            }
            set
            {
                m_boolSnapshotVirtualDisksEnabled = value;
            }
        }
        /// <summary>
        /// Snapshot usage pairs follow the same base/New pattern, each starting at -1.
        /// </summary>
        public int NumOfSnapShotsUsed
        {
            get
            {
                return m_iNumOfSnapShotsUsed;
            }
            set
            {
                m_iNumOfSnapShotsUsed = value;
            }
        }
        public int NumOfSnapShotsUsedNew
        {
            get
            {
                return m_iNumOfSnapShotsUsedNew;
            }
            set
            {
                m_iNumOfSnapShotsUsedNew = value;
            }
        }
        public int NumberOfSnapShotsAllowed
        {
            get
            {
                return m_iNumberOfSnapShotsAllowed;
            }
            set
            {
                m_iNumberOfSnapShotsAllowed = value;
            }
        }
        public int NumberOfSnapShotsAllowedNew
        {
            get
            {
                return m_iNumberOfSnapShotsAllowedNew;
            }
            set
            {
                m_iNumberOfSnapShotsAllowedNew = value;
            }
        }
        /// <summary>
        /// This per-source limit is kept apart from NumberOfSnapShotsAllowed, and neither bounds
        /// the other here.
        /// </summary>
        public int NumberOfSnapShotsAllowedPerSourceVirtualDisk
        {
            get
            {
                return m_iNumberOfSnapShotsAllowedPerSourceVirtualDisk;
            }
            set
            {
                m_iNumberOfSnapShotsAllowedPerSourceVirtualDisk = value;
            }
        }
        public int NumberOfSnapShotsAllowedPerSourceVirtualDiskNew
        {
            get
            {
                return m_iNumberOfSnapShotsAllowedPerSourceVirtualDiskNew;
            }
            set
            {
                m_iNumberOfSnapShotsAllowedPerSourceVirtualDiskNew = value;
            }
        }

        /// <summary>
        /// False both by default and when set to false, so the getter alone cannot show whether
        /// this was ever filled in.
        /// </summary>
        public bool SolidStateDiskSupport
        {
            get
            {
                return m_boolSolidStateDiskSupport;
            }
            set
            {
                m_boolSolidStateDiskSupport = value;
            }
        }
        /// <summary>
        /// Separate from NumberOfPhysicalDisks further down; the two are set independently and
        /// never reconciled.
        /// </summary>
        public int NumberOfPhysicalDisksUsed
        {
            get
            {
                return m_iNumberOfPhysicalDisksUsed;
            }
            set
            {
                m_iNumberOfPhysicalDisksUsed = value;
            }
        }
        public int NumberOfPhysicalDisksUsedNew
        {
            get
            {
                return m_iNumberOfPhysicalDisksUsedNew;
            }
            set
            {
                m_iNumberOfPhysicalDisksUsedNew = value;
            }
        }
        public int NumberOfPhysicalDisksAllowed
        {
            get
            {
                return m_iNumberOfPhysicalDisksAllowed;
            }
            set
            {
                m_iNumberOfPhysicalDisksAllowed = value;
            }
        }
        public int NumberOfPhysicalDisksAllowedNew
        {
            get
            {
                return m_iNumberOfPhysicalDisksAllowedNew;
            }
            set
            {
                m_iNumberOfPhysicalDisksAllowedNew = value;
            }
        }
        /// <summary>
        /// Independent of SecurityKeyIdentifier; setting one does not change the other.
        /// </summary>
        public bool SafeStorePhysicalDiskSecurity
        {
            get
            {
                return m_boolSafeStorePhysicalDiskSecurity;
            }
            set
            {
                m_boolSafeStorePhysicalDiskSecurity = value;
            }
        }
        public string SecurityKeyIdentifier
        {
            get
            {
                return m_strSecurityKeyIdentifier;
            }
            set
            {
                m_strSecurityKeyIdentifier = value;
            }
        }
        /// <summary>
        /// Like the snapshot flag, this does not gate the copy counts that follow.
        /// </summary>
        public bool VirtualDiskCopyEnabled
        {
            get
            {
                return m_boolVirtualDiskCopyEnabled;
            }
            set
            {
                m_boolVirtualDiskCopyEnabled = value;
            }
        }
        /// <summary>
        /// Copy counts follow the used/allowed/New pattern, each starting at -1 and stored without
        /// range checks.
        /// </summary>
        public int NumberOfCopiesUsed
        {
            get
            {
                return m_iNumberOfCopiesUsed;
            }
            set
            {
                m_iNumberOfCopiesUsed = value;
            }
        }
        public int NumberOfCopiesUsedNew
        {
            get
            {
                return m_iNumberOfCopiesUsedNew;
            }
            set
            {
                m_iNumberOfCopiesUsedNew = value;
            }
        }
        public int NumberOfCopiesAllowed
        {
            get
            {
                return m_iNumberOfCopiesAllowed;
            }
            set
            {
                m_iNumberOfCopiesAllowed = value;
            }
        }
        public int NumberOfCopiesAllowedNew
        {
            get
            {
                return m_iNumberOfCopiesAllowedNew;
            }
            set
            {
                m_iNumberOfCopiesAllowedNew = value;
            }
        }

        /// <summary>
        /// A count of its own, separate from the lengths of the enclosures' Disks lists, which it
        /// may not match.
        /// </summary>
        public int NumberOfPhysicalDisks
        {
            get
            {
                return m_iNumberOfPhysicalDisks;
            }
            set
            {
                m_iNumberOfPhysicalDisks = value;
            }
        }
        /// <summary>
        /// Free text that starts as "unknown". Each enclosure DTO holds its own
        /// CurrentPhysicalDiskType, and this value does not update them.
        /// </summary>
        public string CurrentPhysicalDiskType
        {
            get
            {
                return m_strCurrentPhysicalDiskType;
            }
            set
            {
                m_strCurrentPhysicalDiskType = value;
            }
        }
        /// <summary>
        /// Total, standby and in-use hot-spare counts are stored separately. The total is not
        /// derived, so a standby count of 2 plus an in-use count of 1 need not equal it.
        /// </summary>
        public int TotalHotSparePhysicalDisks
        {
            get
            {
                return m_iTotalHotSparePhysicalDisks;
            }
            set
            {
                m_iTotalHotSparePhysicalDisks = value;
            }
        }
        public int TotalStandByHotSparePhysicalDisks
        {
            get
            {
                return m_iTotalStandByHotSparePhysicalDisks;
            }
            set
            {
                m_iTotalStandByHotSparePhysicalDisks = value;
            }
        }
        public int TotalInUseHotSparePhysicalDisks
        {
            get
            {
                return m_iTotalInUseHotSparePhysicalDisks;
            }
            set
            {
                m_iTotalInUseHotSparePhysicalDisks = value;
            }
        }
        /// <summary>
        /// A count separate from the Enclosures list, so it can differ from Enclosures.Count.
        /// </summary>
        public int NumberOfExpansionEnclosures
        {
            get
            {
                return m_iNumberOfExpansionEnclosures;
            }
            set
            {
                m_iNumberOfExpansionEnclosures = value;
            }
        }
        /// <summary>
        /// New twin of the enclosure count, stored separately with its own -1 start.
        /// </summary>
        public int NumberOfExpansionEnclosuresNew
        {
            get
            {
                return m_iNumberOfExpansionEnclosuresNew;
            }
            set
            {
                m_iNumberOfExpansionEnclosuresNew = value;
            }
        }
        public int NumberOfExpansionEnclosuresAllowed
        {
            get
            {
                return m_iNumberOfExpansionEnclosuresAllowed;
            }
            set
            {
                m_iNumberOfExpansionEnclosuresAllowed = value;
            }
        }
        public int NumberOfExpansionEnclosuresAllowedNew
        {
            get
            {
                return m_iNumberOfExpansionEnclosuresAllowedNew;
            }
            set
            {
                m_iNumberOfExpansionEnclosuresAllowedNew = value;
            }
        }
        /// <summary>
        /// Partition counts follow the same used/allowed/New pattern as the other limits.
        /// </summary>
        public int NumberOfPartitionsUsed
        {
            get
            {
                return m_iNumberOfPartitionsUsed;
            }
            set
            {
                m_iNumberOfPartitionsUsed = value;
            }
        }
        public int NumberOfPartitionsUsedNew
        {
            get
            {
                return m_iNumberOfPartitionsUsedNew;
            }
            set
            {
                m_iNumberOfPartitionsUsedNew = value;
            }
        }
        /// <summary>
        /// Reads and writes m_iNumberOfPartionsAllowed.
        /// </summary>
        public int NumberOfPartitionsAllowed
        {
            get
            {
                return m_iNumberOfPartionsAllowed;
            }
            set
            {
                m_iNumberOfPartionsAllowed = value;
            }
        }
        public int NumberOfPartitionsAllowedNew
        {
            get
            {
                return m_iNumberOfPartionsAllowedNew;
            }
            set
            {
                m_iNumberOfPartionsAllowedNew = value;
            }
        }
        /// <summary>
        /// The version string is stored verbatim under this property name.
        /// </summary>
        public string FirwareVersion
        {
            get
            {
                return m_strFirwareVersion;
            }
            set
            {
                m_strFirwareVersion = value;
            }
        }
        public string NVSRAMVersion
        {
            get
            {
                return m_strNVSRAMVersion;
            }
            set
            {
                m_strNVSRAMVersion = value;
            }
        }
        /// <summary>
        /// No check relates the start and stop percentages or keeps either within 0 to 100.
        /// </summary>
        public int PercentageStartCacheFlushing
        {
            get
            {
                return m_iPercentageStartCacheFlushing;
            }
            set
            {
                m_iPercentageStartCacheFlushing = value;
            }
        }
        public int PercentageStopCacheFlushing
        {
            get
            {
                return m_iPercentageStopCacheFlushing;
            }
            set
            {
                m_iPercentageStopCacheFlushing = value;
            }
        }
        /// <summary>
        /// A plain integer with no unit conversion; it starts at -1.
        /// </summary>
        public int CacheBlockSize
        {
            get
            {
                return m_iCacheBlockSize;
            }
            set
            {
                m_iCacheBlockSize = value;
            }
        }
        /// <summary>
        /// Held as text, so the identifier is kept exactly as supplied.
        /// </summary>
        public string WorldWideIdentifier
        {
            get
            {
                return m_strWorldWideIdentifier;
            }
            set
            {
                m_strWorldWideIdentifier = value;
            }
        }
        /// <summary>
        /// Returns 0 both by default and when zero were detected.
        /// </summary>
        public int NoOfSFPsDetected
        {
            get
            {
                return m_iNoOfSFPsDetected;
            }
            set
            {
                m_iNoOfSFPsDetected = value;
            }
        }
        /// <summary>
        /// The constructor does not create this list, so it reads null until a list is assigned;
        /// check for null before adding.
        /// </summary>
        public List<MD3kV2DiskDTO> HotSpares
        {
            get 
            {
                return m_ListHotSpares;
            }
            set
            {
                m_ListHotSpares = value;
            }
        }
        /// <summary>
        /// The summary object and the per-group list below are set separately; nothing keeps the
        /// list in step with the summary.
        /// </summary>
        public MD3kV2HostGroupsInfoDTO V2HostGroupsInfo
        {
            get
            {
                return m_oV2HostGroupsInfo;
            }
            set
            {
                m_oV2HostGroupsInfo = value;
            }
        }
        /// <summary>
        /// A live list that starts empty; assigning a new list replaces it entirely.
        /// </summary>
        public List<MD3kV2HostGroupDTO> HostGroups
        {
            get
            {
                return m_listHostGroups;
            }
            set
            {
                m_listHostGroups = value;
            }
        }
        /// <summary>
        /// A live list that starts empty; each entry is an MD3kV2SnapShotVirtualDiskDTO added by
        /// the caller.
        /// </summary>
        public List<MD3kV2SnapShotVirtualDiskDTO> SnapShotVirtualDisks
        {
            get
            {
                return m_oSnapShotVirtualDisks;
            }
            set
            {
                m_oSnapShotVirtualDisks = value;
            }
        }
        /// <summary>
        /// Kept apart from HostGroups; this class does not link hosts to groups.
        /// </summary>
        public List<MD3kV2HostDTO> Hosts
        {
            get
            {
                return m_oHosts;
            }
            set
            {
                m_oHosts = value;
            }
        }
        /// <summary>
        /// A fresh default instance from the constructor, handed out by reference.
        /// </summary>
        public MD3kV2ISCSIDTO V2ISCSI
        {
            get
            {
                return m_oISCSI;
            }
            set
            {
                m_oISCSI = value;
            }
        }

        /// <summary>
        /// The constructor does not set these replication fields, so they start at false and 0
        /// rather than the -1 placeholders used above; a count that was never filled in reads as
        /// zero.
        /// </summary>
        private bool m_isRemoteReplicationEnabled;
        private bool m_isRemoteReplicationGroupEnabled;
        private int m_NoOfReplicationUsed;
        private int m_NoOfReplicationAllowed;
        private int m_NoOfReplicationGroupUsed;
        private int m_NoOfReplicationGroupAllowed;
        private int m_NoOfReplicatedPairsUsed;
        private int m_NoOfReplicatedPairsAllowed;
        /// <summary>
        /// These expression-bodied accessors act like the longer properties above: they read and
        /// write the field directly, with no checks.
        /// </summary>
        public bool IsRemoteReplicationEnabled { get => m_isRemoteReplicationEnabled; set => m_isRemoteReplicationEnabled = value; }
        public bool IsRemoteReplicationGroupEnabled { get => m_isRemoteReplicationGroupEnabled; set => m_isRemoteReplicationGroupEnabled = value; }
        /// <summary>
        /// The used and allowed replication counts are stored with no check that used stays within
        /// allowed.
        /// </summary>
        public int NoOfReplicationUsed { get => m_NoOfReplicationUsed; set => m_NoOfReplicationUsed = value; }
        public int NoOfReplicationAllowed { get => m_NoOfReplicationAllowed; set => m_NoOfReplicationAllowed = value; }
        public int NoOfReplicationGroupUsed { get => m_NoOfReplicationGroupUsed; set => m_NoOfReplicationGroupUsed = value; }
        public int NoOfReplicationGroupAllowed { get => m_NoOfReplicationGroupAllowed; set => m_NoOfReplicationGroupAllowed = value; }
        public int NoOfReplicatedPairsUsed { get => m_NoOfReplicatedPairsUsed; set => m_NoOfReplicatedPairsUsed = value; }
        public int NoOfReplicatedPairsAllowed { get => m_NoOfReplicatedPairsAllowed; set => m_NoOfReplicatedPairsAllowed = value; }


    }
}
