/*
 * Provides sort orderings for parsed SAN inventory objects and the serializable data holders that
 * carry array, enclosure, fan, sensor and switch details. Each comparer orders by one key, or by a
 * tiered key where a later key only breaks ties in the earlier ones; the enclosure comparer also
 * moves names containing "SP" to the front. The data classes are field-backed property bags. Their
 * constructors seed placeholder values such as "Unknown" or -1 and allocate child lists, so
 * parsers can add items right away. XmlArray, XmlArrayItem and XmlElement attributes fix the
 * element names XmlSerializer writes, while Category, Browsable and TypeConverter attributes
 * control how a property grid shows them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Orders clustered disks by DiskID alone, so two disks with equal IDs compare as 0, and
    /// List.Sort, which is not stable, may leave them in either order.
    /// </summary>
    public class ClusteredDiskComparer : IComparer<ClusteredDiskDTO>
    {
        /// <summary>
        /// Both arguments must be non-null, because DiskID is read from each without a check; the
        /// same holds for every comparer below.
        /// </summary>
        public int Compare(ClusteredDiskDTO disk1, ClusteredDiskDTO disk2)
        {
            return (disk1.DiskID.CompareTo(disk2.DiskID));
        }
    }

    public class ClusteredGroupComparer : IComparer<ClusteredGroupDTO>
    {
        public int Compare(ClusteredGroupDTO group1, ClusteredGroupDTO group2)
        {
            return (group1.Name.CompareTo(group2.Name));
        }
    }

    public class ClusteredNetworkComparer : IComparer<ClusteredNetworkDTO>
    {
        public int Compare(ClusteredNetworkDTO network1, ClusteredNetworkDTO network2)
        {
            return (network1.Name.CompareTo(network2.Name));
        }
    }

    /// <summary>
    /// Only NodeName is compared, so all interfaces on the same node tie, whatever their other
    /// values.
    /// </summary>
    public class ClusteredNetworkInterfaceComparer : IComparer<ClusteredNetworkInterfaceDTO>
    {
        public int Compare(ClusteredNetworkInterfaceDTO interface1, ClusteredNetworkInterfaceDTO interface2)
        {
            return (interface1.NodeName.CompareTo(interface2.NodeName));
        }
    }

    public class ClusteredNetworkPriorityComparer : IComparer<ClusteredNetworkPriorityDTO>
    {
        public int Compare(ClusteredNetworkPriorityDTO priority1, ClusteredNetworkPriorityDTO priority2)
        {
            return (priority1.Name.CompareTo(priority2.Name));
        }
    }

    public class ClusteredNodeComparer : IComparer<ClusteredNodeDTO>
    {
        public int Compare(ClusteredNodeDTO node1, ClusteredNodeDTO node2)
        {
            return (node1.Name.CompareTo(node2.Name));
        }
    }

    /// <summary>
    /// Orders disks by physical position, comparing enclosure first, then bus, then slot.
    /// </summary>
    public class DiskComparer : IComparer<DiskDTO>
    {
        public int Compare(DiskDTO disk1, DiskDTO disk2)
        {
            // A later key is reached only when every earlier key compares 0. For disks at
            // (enclosure 0, bus 1, slot 4) and (0, 1, 2), enclosure and bus both tie, so the slot
            // comparison places the second disk first. Disks in different enclosures are ordered
            // by enclosure alone, whatever their bus or slot.
            if (disk1.Enclosure.CompareTo(disk2.Enclosure) == 0)
            {
                if (disk1.Bus.CompareTo(disk2.Bus) == 0)
                {
                    return (disk1.Slot.CompareTo(disk2.Slot));
                }
                return (disk1.Bus.CompareTo(disk2.Bus));
            }
            return (disk1.Enclosure.CompareTo(disk2.Enclosure));
        }
    }

    /// <summary>
    /// Sorts enclosures whose name contains "SP", in any letter case, ahead of all others; the
    /// remaining enclosures are ordered by name.
    /// </summary>
    public class EnclosureComparer : IComparer<EnclosureDTO>
    {
        public int Compare(EnclosureDTO enclosure1, EnclosureDTO enclosure2)
        {
            try
            {
                // The pattern is unanchored and case-insensitive, so it matches "SP" anywhere in
                // the name: "SPE", "spa" and any longer name that holds those two letters together
                // all count.
                Regex r = new Regex("SP", RegexOptions.IgnoreCase);
                Match m1 = null;
                Match m2 = null;
                m1 = r.Match(enclosure1.Name);
                m2 = r.Match(enclosure2.Name);

                // The plain name comparison is computed up front but only returned when neither
                // name matches the pattern.
                int ret = enclosure1.Name.CompareTo(enclosure2.Name);

                // Two matching names compare as 0 and so tie, which leaves their relative order
                // after a sort undefined by name. For "SPE" against "Bus 0 Enclosure 1", only m1
                // succeeds, so -1 is returned and "SPE" comes first. Swapping the arguments gives
                // 1, which keeps the result consistent in both directions.
                if (m1.Success && m2.Success)
                    return 0;
                else
                    if (m1.Success)
                        return -1;
                    else
                        if (m2.Success)
                            return 1;

                return ret;
            }
            catch
            {
                // The catch takes any exception thrown while matching or comparing and falls back
                // to a plain name comparison, ignoring the "SP" rule.
                return (enclosure1.Name.CompareTo(enclosure2.Name));
            }
        }
    }

    public class FabricComparer : IComparer<FabricDTO>
    {
        public int Compare(FabricDTO fabric1, FabricDTO fabric2)
        {
            return (fabric1.FabricID.CompareTo(fabric2.FabricID));
        }
    }

    public class HBAComparer : IComparer<HBADTO>
    {
        public int Compare(HBADTO hba1, HBADTO hba2)
        {
            return (hba1.HBAUID.CompareTo(hba2.HBAUID));
        }
    }

    public class HBAPortComparer : IComparer<HBAPortDTO>
    {
        public int Compare(HBAPortDTO port1, HBAPortDTO port2)
        {
            return (port1.PortID.CompareTo(port2.PortID));
        }
    }

    /// <summary>
    /// Orders entries by UID, then SP, then SPPort. Two entries with the same UID and SP are
    /// ordered by SPPort, and SPPort is never consulted when the SP values differ.
    /// </summary>
    public class HBAUIDComparer : IComparer<HBAUIDDTO>
    {
        public int Compare(HBAUIDDTO hbauid1, HBAUIDDTO hbauid2)
        {
            if (hbauid1.UID.CompareTo(hbauid2.UID) == 0)
            {
                if (hbauid1.SP.CompareTo(hbauid2.SP) == 0)
                {
                    return (hbauid1.SPPort.CompareTo(hbauid2.SPPort));
                }
                return (hbauid1.SP.CompareTo(hbauid2.SP));
            }
            return (hbauid1.UID.CompareTo(hbauid2.UID));
        }
    }

    /// <summary>
    /// Only HLU is compared, so entries with equal HLU tie whatever their other fields hold.
    /// </summary>
    public class HLUALUComparer : IComparer<HLUALUDTO>
    {
        public int Compare(HLUALUDTO hlualu1, HLUALUDTO hlualu2)
        {
            return (hlualu1.HLU.CompareTo(hlualu2.HLU));
        }
    }

    public class HostComparer : IComparer<HostDTO>
    {
        public int Compare(HostDTO host1, HostDTO host2)
        {
            return (host1.ServerName.CompareTo(host2.ServerName));
        }
    }

    /// <summary>
    /// Orders LUNs by Index alone; any duplicate Index values tie.
    /// </summary>
    public class LUNComparer : IComparer<LUNDTO>
    {
        public int Compare(LUNDTO lun1, LUNDTO lun2)
        {
            return (lun1.Index.CompareTo(lun2.Index));
        }
    }

    /// <summary>
    /// Orders images by IsPrimary alone, so every image sharing the same IsPrimary value ties with
    /// the others.
    /// </summary>
    public class MirrorImageComparer : IComparer<MirrorImageDTO>
    {
        public int Compare(MirrorImageDTO image1, MirrorImageDTO image2)
        {
            return (image1.IsPrimary.CompareTo(image2.IsPrimary));
        }
    }

    public class NDUComparer : IComparer<NDUDTO>
    {
        public int Compare(NDUDTO ndu1, NDUDTO ndu2)
        {
            return (ndu1.Software.CompareTo(ndu2.Software));
        }
    }

    /// <summary>
    /// Converts each ID to Int32 before comparing, so the order is numeric. With string IDs, "10"
    /// sorts after "2", whereas a text comparison would place it first. Convert.ToInt32 throws
    /// FormatException for non-numeric text, and that exception propagates out of Compare and out
    /// of the sort that called it.
    /// </summary>
    public class RaidGroupComparer : IComparer<RaidGroupDTO>
    {
        public int Compare(RaidGroupDTO group1, RaidGroupDTO group2)
        {
            return (Convert.ToInt32(group1.ID).CompareTo(Convert.ToInt32(group2.ID)));
        }
    }

    public class SPPortComparer : IComparer<SPPortDTO>
    {
        public int Compare(SPPortDTO port1, SPPortDTO port2)
        {
            return (port1.ID.CompareTo(port2.ID));
        }
    }

    public class StorageGroupComparer : IComparer<StorageGroupDTO>
    {
        public int Compare(StorageGroupDTO group1, StorageGroupDTO group2)
        {
            return (group1.Name.CompareTo(group2.Name));
        }
    }

    public class SwitchPortComparer : IComparer<SwitchPortDTO>
    {
        public int Compare(SwitchPortDTO port1, SwitchPortDTO port2)
        {
            return (port1.ID.CompareTo(port2.ID));
        }
    }

    /// <summary>
    /// Holds one thermal sensor reading as three strings. It has no constructor, so every member
    /// stays null until set. SensorValue is text, so numeric comparison of readings needs parsing
    /// by the caller.
    /// </summary>
    [Serializable]
    public class Force10ThermalSensorsDTO
    {
        string m_unit;
        string m_SensorName;
        string m_SensorValue;

        public string Unit { get => this.m_unit; set => this.m_unit = value; }
        public string SensorName { get => this.m_SensorName; set => this.m_SensorName = value; }
        public string SensorValue { get => this.m_SensorValue; set => this.m_SensorValue = value; }
    }

    /// <summary>
    /// Describes one storage tier: its key, ID, description, ordering position and three capacity
    /// figures.
    /// </summary>
    [Serializable]
    public sealed class AutoTieringTierInfosDTO : IAutoTieringTierInfosDTO, IDTOObject
    {
        #region Constructors

        /// <summary>
        /// Seeds every field with a placeholder, -1 for numbers and "Unknown" for text. An unfilled
        /// tier therefore serializes with those values rather than 0 or null.
        /// </summary>
        public AutoTieringTierInfosDTO()
        {
            m_strkey = "Unknown";
            m_inttierID = -1;
            m_strdescription = "Unknown";
            m_intorder = -1;
            m_longtotalCapacity = -1;
            m_longconsumedCapacity = -1;
            m_longfreeCapacity = -1;

        }
        #endregion

        #region Fields

        private string m_strkey;
        private int m_inttierID;
        private string m_strdescription;
        private int m_intorder;
        private long m_longtotalCapacity;
        private long m_longconsumedCapacity;
        private long m_longfreeCapacity;

        #endregion

        #region Properties

        public string key
        {
            get
            {
                return this.m_strkey;
            }
            set
            {
                this.m_strkey = value;
            }
        }

        public int tierID
        {
            get
            {
                return this.m_inttierID;
            }
            set
            {
                this.m_inttierID = value;
            }
        }

        public string description
        {
            get
            {
                return this.m_strdescription;
            }
            set
            {
                this.m_strdescription = value;
            }
        }

        public int order
        {
            get
            {
                return this.m_intorder;
            }
            set
            {
                this.m_intorder = value;
            }
        }

        /// <summary>
        /// The three capacity properties are independent. No setter checks them against each other,
        /// and freeCapacity is never derived from totalCapacity minus consumedCapacity.
        /// </summary>
        public long totalCapacity
        {
            get
            {
                return this.m_longtotalCapacity;
            }
            set
            {
                this.m_longtotalCapacity = value;
            }
        }

        public long consumedCapacity
        {
            get
            {
                return this.m_longconsumedCapacity;
            }
            set
            {
                this.m_longconsumedCapacity = value;
            }
        }

        public long freeCapacity
        {
            get
            {
                return this.m_longfreeCapacity;
            }
            set
            {
                this.m_longfreeCapacity = value;
            }
        }

        #endregion
    }

    #region CiscoFCoESwitchFeatureDTO

    /// <summary>
    /// Records one switch feature by name together with an instance identifier.
    /// </summary>
    [Serializable]
    public class CiscoFCoESwitchFeatureDTO : IDTOObject
    {
        #region Constructors

        /// <summary>
        /// FeatureName starts empty, while InstanceId starts with the text "Not Available", so an
        /// unset instance id serializes as that text.
        /// </summary>
        public CiscoFCoESwitchFeatureDTO()
        {
            this.m_FeatureName = String.Empty;
            this.m_InstanceId = "Not Available";
        }

        #endregion

        #region Fields

        string m_FeatureName;
        string m_InstanceId;

        #endregion

        #region Properties

        public string FeatureName
        {
            get { return this.m_FeatureName; }
            set { this.m_FeatureName = value; }
        }

        public string InstanceId
        {
            get { return this.m_InstanceId; }
            set { this.m_InstanceId = value; }
        }

        #endregion
    }

    #endregion

    #region Array

    #region ArrayDTO

    /// <summary>
    /// Root object for one parsed storage array. It aggregates both storage processors, hardware
    /// lists, LUN and group lists, replication and snapshot data, pool data and maintenance
    /// settings.
    /// </summary>
    [Serializable]
    public sealed class ArrayDTO : IArrayDTO, IDTOObject
    {
        #region Constructors

        /// <summary>
        /// Every collection and child object is allocated here, so parsers can call Add or set
        /// child fields without null checks.
        /// </summary>
        public ArrayDTO()
        {
            // These null assignments are all overwritten by the allocations further down, except
            // the MetaLUNs field.
            this.m_oNDUPackages = null;
            this.m_oEnclosures = null;
            this.m_oDisks = null;
            this.m_oLUNs = null;
            // m_oMetaLUNsDTO is the only reference member never allocated in this constructor, so
            // MetaLuns stays null until a caller assigns it.
            this.m_oMetaLUNsDTO = null;
            this.m_oRaidGroups = null;
            this.m_oStorageGroups = null;

            this.m_AutoID = -1;
            this.m_strName = "Unknown";
            this.m_strBaseUuid = "Unknown";
            this.m_strUniqueID = "Unknown";
            m_oNDUPackages = new List<NDUDTO>();
            m_oEnclosures = new List<EnclosureDTO>();
            m_oSPA = new StorageProcessorDTO();
            m_oSPB = new StorageProcessorDTO();
            m_oDisks = new List<DiskDTO>();
            m_oLUNs = new List<LUNDTO>();
            m_oRaidGroups = new List<RaidGroupDTO>();
            m_oStorageGroups = new List<StorageGroupDTO>();
            m_oMirrorViewsList = new List<MirrorViewsDTO>();
            m_oReservedLUNPoolDTOA = new ReservedLUNPoolDTO();
            m_oReservedLUNPoolDTOB = new ReservedLUNPoolDTO();
            m_oMaintenanceDTOService = new ArrayMaintenanceDTO();
            m_oSanCopies = new List<SanCopyDTO>();
            m_oSnapDTO = new SnapDTO();
            m_oCloneInfoDTO = new CloneInfoDTO();
            // A fresh Guid is created for each instance, and the class has no way to set it
            // afterwards.
            m_oGuid = Guid.NewGuid();
            m_oDiskPools = new List<DiskpoolsDTO>();
            m_oPoolProvisioning = new List<PoolProvisioningDTO>();
            m_oThinProvisioning = new List<ThinProvisioningDTO>();
        }
        #endregion

        #region Fields

        /// <summary>
        /// Starts at -1, the same placeholder the constructor sets for numbers.
        /// </summary>
        private int m_AutoID;
        /// <summary>
        /// Not set in the constructor, so it holds the bool default of false.
        /// </summary>
        private bool m_boolWizard;
        private string m_strBaseUuid;
        private CloneInfoDTO m_oCloneInfoDTO;
        private List<NDUDTO> m_oNDUPackages;
        private List<EnclosureDTO> m_oEnclosures;
        private StorageProcessorDTO m_oSPA;
        private StorageProcessorDTO m_oSPB;
        private List<DiskDTO> m_oDisks;
        private List<LUNDTO> m_oLUNs;
        private MetaLUNsDTO m_oMetaLUNsDTO;
        private List<RaidGroupDTO> m_oRaidGroups;
        private List<StorageGroupDTO> m_oStorageGroups;
        private List<MirrorViewsDTO> m_oMirrorViewsList;
        private ReservedLUNPoolDTO m_oReservedLUNPoolDTOA;
        private ReservedLUNPoolDTO m_oReservedLUNPoolDTOB;
        private ArrayMaintenanceDTO m_oMaintenanceDTOService;
        private List<SanCopyDTO> m_oSanCopies;
        private SnapDTO m_oSnapDTO;
        private string m_strName;
        private string m_strUniqueID;
        private Guid m_oGuid;
        private List<DiskpoolsDTO> m_oDiskPools;
        private List<PoolProvisioningDTO> m_oPoolProvisioning;
        private List<ThinProvisioningDTO> m_oThinProvisioning;

        #endregion

        #region Properties

        public int AutoID
        {
            get { return this.m_AutoID; }
            set { this.m_AutoID = value; }
        }

        /// <summary>
        /// With these attributes, XmlSerializer writes the list as a Diskpools element holding one
        /// Diskpool element per item. The other list properties below follow the same wrapper and
        /// item pattern with their own names.
        /// </summary>
        [XmlArrayItem("Diskpool")]
        [XmlArray("Diskpools")]
        public List<DiskpoolsDTO> Diskpools
        {
            // The setter accepts any list, including null; assigning null discards the list the
            // constructor allocated.
            get { return this.m_oDiskPools; }
            set { this.m_oDiskPools = value; }
        }

        [XmlArray("PoolProvisioning")]
        [XmlArrayItem("PoolProvisioningFeature")]
        public List<PoolProvisioningDTO> PoolProvisioning
        {
            get { return this.m_oPoolProvisioning; }
            set { this.m_oPoolProvisioning = value; }
        }

        [XmlArrayItem("ThinProvisioningFeature")]
        [XmlArray("ThinProvisioning")]
        public List<ThinProvisioningDTO> ThinProvisioning
        {
            get { return this.m_oThinProvisioning; }
            set { this.m_oThinProvisioning = value; }
        }

        public string BaseUuid
        {
            get { return this.m_strBaseUuid; }
            set { this.m_strBaseUuid = value; }
        }

        /// <summary>
        /// XmlElement sets the element name used when this child object is serialized.
        /// </summary>
        [XmlElement("CloneInfo")]
        public CloneInfoDTO CloneInfo
        {
            get { return this.m_oCloneInfoDTO; }
            set { this.m_oCloneInfoDTO = value; }
        }

        [XmlArray("Disks")]
        [XmlArrayItem("Disk")]
        public List<DiskDTO> Disks
        {
            get { return this.m_oDisks; }
            set { this.m_oDisks = value; }
        }

        [XmlArrayItem("Enclosure")]
        [XmlArray("Enclosures")]
        public List<EnclosureDTO> Enclosures
        {
            get { return this.m_oEnclosures; }
            set { this.m_oEnclosures = value; }
        }

        [XmlArrayItem("LUN")]
        [XmlArray("LUNs")]
        public List<LUNDTO> LUNs
        {
            get { return this.m_oLUNs; }
            set { this.m_oLUNs = value; }
        }

        /// <summary>
        /// Category groups this property under "Maintenance Service" when the object is shown in a
        /// property grid.
        /// </summary>
        [Category("Maintenance Service")]
        [XmlElement("MaintenanceService")]
        public ArrayMaintenanceDTO MaintenanceService
        {
            get { return this.m_oMaintenanceDTOService; }
            set { this.m_oMaintenanceDTOService = value; }
        }

        [XmlElement("MetaLuns")]
        public MetaLUNsDTO MetaLuns
        {
            get { return this.m_oMetaLUNsDTO; }
            set { this.m_oMetaLUNsDTO = value; }
        }

        [XmlArray("MirrorViewsList")]
        [XmlArrayItem("MirrorView")]
        public List<MirrorViewsDTO> MirrorViewsList
        {
            get { return this.m_oMirrorViewsList; }
            set { this.m_oMirrorViewsList = value; }
        }

        [Category("Storage Array")]
        public string Name
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }


        [XmlArrayItem("NDUPackage")]
        [XmlArray("NDUCollection")]
        public List<NDUDTO> NDUPackages
        {
            get { return this.m_oNDUPackages; }
            set { this.m_oNDUPackages = value; }
        }

        [XmlArray("RaidGroups")]
        [XmlArrayItem("RaidGroup")]
        public List<RaidGroupDTO> RaidGroups
        {
            get { return this.m_oRaidGroups; }
            set { this.m_oRaidGroups = value; }
        }

        [XmlElement("ReservedLUNPoolA")]
        public ReservedLUNPoolDTO ReservedLUNPoolA
        {
            get { return this.m_oReservedLUNPoolDTOA; }
            set { this.m_oReservedLUNPoolDTOA = value; }
        }

        [XmlElement("ReservedLUNPoolB")]
        public ReservedLUNPoolDTO ReservedLUNPoolB
        {
            get { return this.m_oReservedLUNPoolDTOB; }
            set { this.m_oReservedLUNPoolDTOB = value; }
        }

        [XmlArray("SanCopies")]
        [XmlArrayItem("SanCopy")]
        public List<SanCopyDTO> SanCopies
        {
            get { return this.m_oSanCopies; }
            set { this.m_oSanCopies = value; }
        }

        [XmlElement("Snap")]
        public SnapDTO Snap
        {
            get { return this.m_oSnapDTO; }
            set { this.m_oSnapDTO = value; }
        }

        /// <summary>
        /// SPA and SPB are both allocated by the constructor, so they are non-null unless a caller
        /// assigns null.
        /// </summary>
        [Category("Storage Array")]
        [XmlElement("SPA")]
        public StorageProcessorDTO SPA
        {
            get { return this.m_oSPA; }
            set { this.m_oSPA = value; }
        }

        [Category("Storage Array")]
        [XmlElement("SPB")]
        public StorageProcessorDTO SPB
        {
            get { return this.m_oSPB; }
            set { this.m_oSPB = value; }
        }

        [XmlArray("StorageGroups")]
        [XmlArrayItem("StorageGroup")]
        public List<StorageGroupDTO> StorageGroups
        {
            get { return this.m_oStorageGroups; }
            set { this.m_oStorageGroups = value; }
        }

        public string UniqueID
        {
            get { return this.m_strUniqueID; }
            set { this.m_strUniqueID = value; }
        }

        /// <summary>
        /// Browsable(false) hides this flag from property grids; it is still serialized as a public
        /// read/write property.
        /// </summary>
        [Browsable(false)]
        public bool Wizard
        {
            get { return this.m_boolWizard; }
            set { this.m_boolWizard = value; }
        }
        /// <summary>
        /// Getter only: XmlSerializer writes only public read/write properties, so this Guid is not
        /// serialized, and a deserialized ArrayDTO carries the new Guid made by its constructor.
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            get { return this.m_oGuid; }

        }
        #endregion
    }

    #endregion

    #region Array Maintenance

    /// <summary>
    /// Holds service settings for an array. ExpandableObjectConverter lets a property grid expand
    /// it inline beneath the MaintenanceService property.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class ArrayMaintenanceDTO : IArrayMaintenanceDTO, IDTOObject
    {
        #region Constructors

        public ArrayMaintenanceDTO()
        {
            // UpdateFlareCodeVersion is not set here, so it stays null while ServiceNotes starts
            // empty.
            this.m_bUpdateFlareCode = false;
            this.m_strServiceNotes = String.Empty;
        }
        #endregion

        #region Fields

        private bool m_bUpdateFlareCode;
        private string m_strServiceNotes;
        private string m_strUpdateFlareCodeVersion;

        #endregion

        #region Properties

        public string ServiceNotes
        {
            get { return this.m_strServiceNotes; }
            set { this.m_strServiceNotes = value; }
        }

        public bool UpdateFlareCode
        {
            get { return this.m_bUpdateFlareCode; }
            set { this.m_bUpdateFlareCode = value; }
        }

        public string UpdateFlareCodeVersion
        {
            get { return this.m_strUpdateFlareCodeVersion; }
            set { this.m_strUpdateFlareCodeVersion = value; }
        }

        #endregion
    }

    #endregion

    #region CelerraDTO

    /// <summary>
    /// Has the same members, XML names and defaults as ArrayDTO, but without the Diskpools,
    /// PoolProvisioning and ThinProvisioning lists.
    /// </summary>
    [Serializable]
    public sealed class CelerraDTO : ICelerraDTO, IDTOObject
    {
        #region Constructors

        /// <summary>
        /// Allocates every list and child object, as ArrayDTO's constructor does, and sets the same
        /// placeholders.
        /// </summary>
        public CelerraDTO()
        {
            this.m_oNDUPackages = null;
            this.m_oEnclosures = null;
            this.m_oDisks = null;
            this.m_oLUNs = null;
            // As in ArrayDTO, MetaLuns is the only reference member left null after construction.
            this.m_oMetaLUNsDTO = null;
            this.m_oRaidGroups = null;
            this.m_oStorageGroups = null;

            this.m_AutoID = -1;
            this.m_strName = "Unknown";
            this.m_strBaseUuid = "Unknown";
            this.m_strUniqueID = "Unknown";
            m_oNDUPackages = new List<NDUDTO>();
            m_oEnclosures = new List<EnclosureDTO>();
            m_oSPA = new StorageProcessorDTO();
            m_oSPB = new StorageProcessorDTO();
            m_oDisks = new List<DiskDTO>();
            m_oLUNs = new List<LUNDTO>();
            m_oRaidGroups = new List<RaidGroupDTO>();
            m_oStorageGroups = new List<StorageGroupDTO>();
            m_oMirrorViewsList = new List<MirrorViewsDTO>();
            m_oReservedLUNPoolDTOA = new ReservedLUNPoolDTO();
            m_oReservedLUNPoolDTOB = new ReservedLUNPoolDTO();
            m_oMaintenanceDTOService = new ArrayMaintenanceDTO();
            m_oSanCopies = new List<SanCopyDTO>();
            m_oSnapDTO = new SnapDTO();
            m_oCloneInfoDTO = new CloneInfoDTO();
            // Each instance receives its own Guid, exposed read-only below.
            m_oGuid = Guid.NewGuid();
        }
        #endregion

        #region Fields

        private int m_AutoID;
        private bool m_boolWizard;
        private string m_strBaseUuid;
        private CloneInfoDTO m_oCloneInfoDTO;
        private List<NDUDTO> m_oNDUPackages;
        private List<EnclosureDTO> m_oEnclosures;
        private StorageProcessorDTO m_oSPA;
        private StorageProcessorDTO m_oSPB;
        private List<DiskDTO> m_oDisks;
        private List<LUNDTO> m_oLUNs;
        private MetaLUNsDTO m_oMetaLUNsDTO;
        private List<RaidGroupDTO> m_oRaidGroups;
        private List<StorageGroupDTO> m_oStorageGroups;
        private List<MirrorViewsDTO> m_oMirrorViewsList;
        private ReservedLUNPoolDTO m_oReservedLUNPoolDTOA;
        private ReservedLUNPoolDTO m_oReservedLUNPoolDTOB;
        private ArrayMaintenanceDTO m_oMaintenanceDTOService;
        private List<SanCopyDTO> m_oSanCopies;
        private SnapDTO m_oSnapDTO;
        private string m_strName;
        private string m_strUniqueID;
        private Guid m_oGuid;
        #endregion

        #region Properties
        public int AutoID
        {
            get { return this.m_AutoID; }
            set { this.m_AutoID = value; }
        }

        public string BaseUuid
        {
            get { return this.m_strBaseUuid; }
            set { this.m_strBaseUuid = value; }
        }

        [XmlElement("CloneInfo")]
        public CloneInfoDTO CloneInfo
        {
            get { return this.m_oCloneInfoDTO; }
            set { this.m_oCloneInfoDTO = value; }
        }

        [XmlArrayItem("Disk")]
        [XmlArray("Disks")]
        public List<DiskDTO> Disks
        {
            get { return this.m_oDisks; }
            set { this.m_oDisks = value; }
        }

        [XmlArrayItem("Enclosure")]
        [XmlArray("Enclosures")]
        public List<EnclosureDTO> Enclosures
        {
            get { return this.m_oEnclosures; }
            set { this.m_oEnclosures = value; }
        }

        [XmlArray("LUNs")]
        [XmlArrayItem("LUN")]
        public List<LUNDTO> LUNs
        {
            get { return this.m_oLUNs; }
            set { this.m_oLUNs = value; }
        }

        [XmlElement("MaintenanceService")]
        [Category("Maintenance Service")]
        public ArrayMaintenanceDTO MaintenanceService
        {
            get { return this.m_oMaintenanceDTOService; }
            set { this.m_oMaintenanceDTOService = value; }
        }

        [XmlElement("MetaLuns")]
        public MetaLUNsDTO MetaLuns
        {
            get { return this.m_oMetaLUNsDTO; }
            set { this.m_oMetaLUNsDTO = value; }
        }

        [XmlArray("MirrorViewsList")]
        [XmlArrayItem("MirrorView")]
        public List<MirrorViewsDTO> MirrorViewsList
        {
            get { return this.m_oMirrorViewsList; }
            set { this.m_oMirrorViewsList = value; }
        }

        [Category("Storage Array")]
        public string Name
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }


        [XmlArrayItem("NDUPackage")]
        [XmlArray("NDUCollection")]
        public List<NDUDTO> NDUPackages
        {
            get { return this.m_oNDUPackages; }
            set { this.m_oNDUPackages = value; }
        }

        [XmlArray("RaidGroups")]
        [XmlArrayItem("RaidGroup")]
        public List<RaidGroupDTO> RaidGroups
        {
            get { return this.m_oRaidGroups; }
            set { this.m_oRaidGroups = value; }
        }

        [XmlElement("ReservedLUNPoolA")]
        public ReservedLUNPoolDTO ReservedLUNPoolA
        {
            get { return this.m_oReservedLUNPoolDTOA; }
            set { this.m_oReservedLUNPoolDTOA = value; }
        }

        [XmlElement("ReservedLUNPoolB")]
        public ReservedLUNPoolDTO ReservedLUNPoolB
        {
            get { return this.m_oReservedLUNPoolDTOB; }
            set { this.m_oReservedLUNPoolDTOB = value; }
        }

        [XmlArray("SanCopies")]
        [XmlArrayItem("SanCopy")]
        public List<SanCopyDTO> SanCopies
        {
            get { return this.m_oSanCopies; }
            set { this.m_oSanCopies = value; }
        }

        [XmlElement("Snap")]
        public SnapDTO Snap
        {
            get { return this.m_oSnapDTO; }
            set { this.m_oSnapDTO = value; }
        }

        [Category("Storage Array")]
        [XmlElement("SPA")]
        public StorageProcessorDTO SPA
        {
            get { return this.m_oSPA; }
            set { this.m_oSPA = value; }
        }

        [Category("Storage Array")]
        [XmlElement("SPB")]
        public StorageProcessorDTO SPB
        {
            get { return this.m_oSPB; }
            set { this.m_oSPB = value; }
        }

        [XmlArray("StorageGroups")]
        [XmlArrayItem("StorageGroup")]
        public List<StorageGroupDTO> StorageGroups
        {
            get { return this.m_oStorageGroups; }
            set { this.m_oStorageGroups = value; }
        }

        public string UniqueID
        {
            get { return this.m_strUniqueID; }
            set { this.m_strUniqueID = value; }
        }

        [Browsable(false)]
        public bool Wizard
        {
            get { return this.m_boolWizard; }
            set { this.m_boolWizard = value; }
        }
        /// <summary>
        /// Read-only, so XmlSerializer skips it, and a deserialized instance receives a new Guid
        /// from the constructor.
        /// </summary>
        [Browsable(false)]
        public Guid Guid
        {
            get { return this.m_oGuid; }

        }
        #endregion
    }

    #endregion

    #endregion

    #region Enclosure

    #region EnclosureFan

    /// <summary>
    /// Name and state of one fan. XmlRoot without a name makes the class name the root element when
    /// a fan is serialized on its own.
    /// </summary>
    [Serializable]
    [XmlRoot]
    public class FanDTO : IFanDTO, IDTOObject
    {
        #region Constructors

        /// <summary>
        /// The placeholder here is lowercase "unknown", unlike the "Unknown" used by the array
        /// classes; any text comparison against it must match that case.
        /// </summary>
        public FanDTO()
        {
            this.m_Name = "unknown";
            this.m_State = "unknown";
        }

        /// <summary>
        /// Stores both arguments as given, with no checks, so null or empty values pass through
        /// unchanged. XmlSerializer still needs the parameterless constructor above.
        /// </summary>
        public FanDTO(string name, string state)
        {
            this.m_Name = name;
            this.m_State = state;
        }

        #endregion

        #region Fields

        private string m_Name;
        private string m_State;

        #endregion

        #region Properties

        [XmlElement("Name")]
        public string Name
        {
            get { return m_Name; }
            set { this.m_Name = value; }
        }

        [XmlElement("State")]
        public string State
        {
            get { return m_State; }
            set { this.m_State = value; }
        }

        #endregion
    }

    /// <summary>
    /// Adds a speed reading to a fan's name and state.
    /// </summary>
    public class ChassisFanDTO : FanDTO, IDTOObject
    {
        #region Constructors

        /// <summary>
        /// The base constructor runs first, so a new chassis fan starts with Name and State set to
        /// "unknown" and Speed empty.
        /// </summary>
        public ChassisFanDTO()
        {
            this.m_Speed = String.Empty;
        }

        #endregion

        #region Fields

        string m_Speed;

        #endregion

        #region Properties

        /// <summary>
        /// Speed is kept as text, so any unit or format in the parsed value is stored unchanged.
        /// </summary>
        public string Speed
        {
            get { return m_Speed; }
            set { this.m_Speed = value; }
        }

        #endregion
    }
    #endregion

    #endregion

    #region Host

    #region Initiator

    /// <summary>
    /// Holds one switch stack member in one of two slots, one for each switch type; nothing
    /// prevents both from being set at once.
    /// </summary>
    [Serializable]
    public sealed class TorritixNetworkingDTO
    {
        #region Constructors

        /// <summary>
        /// Both slots start null. Readers must check which one the parser filled before using it.
        /// </summary>
        public TorritixNetworkingDTO()
        {
            this.m_pcDto = null;
            this.m_f10Dto = null;
        }

        #endregion

        #region Fields

        private StackMemberDTO m_pcDto;
        private Force10StackMemberDTO m_f10Dto;

        #endregion

        #region Properties

        /// <summary>
        /// Serialized under the element name "STACKMEMBER" rather than the property name.
        /// </summary>
        [XmlElement("STACKMEMBER")]
        public StackMemberDTO PCSwitch
        {
            get { return this.m_pcDto; }
            set { this.m_pcDto = value; }
        }

        /// <summary>
        /// Serialized as "Force10StackMember"; XmlSerializer omits this element while the slot is
        /// null.
        /// </summary>
        [XmlElement("Force10StackMember")]
        public Force10StackMemberDTO Force10Switch
        {
            get { return this.m_f10Dto; }
            set { this.m_f10Dto = value; }
        }

        #endregion
    }

    #endregion

    #endregion
}
