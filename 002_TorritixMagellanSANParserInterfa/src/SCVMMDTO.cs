using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Cluster record. All seven fields are plain strings, and the constructor sets each to empty.
    /// A blank value therefore means nothing was recorded, not a missing object. XmlSerializer
    /// writes the public properties, while [Serializable] covers runtime serialization, which
    /// copies the private fields.
    /// </summary>
    [Serializable]
    public class SCVMMClustersDTO : IDTOObject
    {
        /// <summary>
        /// To store the cluster name
        /// </summary>
        private String name;

        /// <summary>
        /// To store the cluster name
        /// </summary>
        private String clusterName;

        /// <summary>
        /// To store the domain name
        /// </summary>
        private String domainName;

        /// <summary>
        /// To store the host group
        /// </summary>
        private String hostGroup;

        /// <summary>
        /// To store the cluster reserve state
        /// </summary>
        private String clusterReserveState;

        /// <summary>
        /// To store the available storage node
        /// </summary>
        private String availableStorageNode;

        /// <summary>
        /// To store the nodes list
        /// </summary>
        private String nodes;

        /// <summary>
        /// Name and ClusterName are separate values stored in separate fields. Setting one never
        /// changes the other.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ClusterName
        {
            get { return clusterName; }
            set { clusterName = value; }
        }

        public string DomainName
        {
            get { return domainName; }
            set { domainName = value; }
        }

        public string HostGroup
        {
            get { return hostGroup; }
            set { hostGroup = value; }
        }

        public string ClusterReserveState
        {
            get { return clusterReserveState; }
            set { clusterReserveState = value; }
        }

        public string AvailableStorageNode
        {
            get { return availableStorageNode; }
            set { availableStorageNode = value; }
        }

        /// <summary>
        /// Nodes is a single string rather than a list, so any grouping of several nodes inside it
        /// belongs to whoever writes and reads the value. This record does not split it.
        /// </summary>
        public string Nodes
        {
            get { return nodes; }
            set { nodes = value; }
        }

        /// <summary>
        /// Initializes all the properties with string.Empty.
        /// </summary>
        public SCVMMClustersDTO()
        {
            // Starting every property as empty lets callers concatenate or compare these values
            // without null checks. A property left null would be omitted from the XML output,
            // while an empty string still produces its element.
            Name = string.Empty;
            ClusterName = string.Empty;
            DomainName = string.Empty;
            HostGroup = string.Empty;
            ClusterReserveState = string.Empty;
            AvailableStorageNode = string.Empty;
            Nodes = string.Empty;
        }
    }

    /// <summary>
    /// Root record for one inventory. The constructor always creates every child object and list,
    /// so a freshly built instance serializes to a complete, empty skeleton. Readers can also walk
    /// it without null checks.
    /// </summary>
    [Serializable]
    public class SCVMMDTO : IDTOObject
    {
        /// <summary>
        /// These fields are reached only through the public properties below. XmlSerializer writes
        /// those properties, so their names and the XmlArray names are the XML contract.
        /// </summary>
        private SCVMMServerDTO server;
        private SCVMMGroupDTO vmmGroup;
        private List<SCVMMClustersDTO> vmmClustersList;
        private List<SCVMMHostInfoDTO> hostInfo;
        private List<SCVMMOSDTO> osList;

        /// <summary>
        /// This object has all the properties required to store the server and the database information.
        /// It has the server interface version, database name, database server name, product version etc.
        /// </summary>
        public SCVMMServerDTO Server
        {
            // The setter accepts null. A null Server is left out of the XML, and code that reads
            // Server right after construction would then fail. The constructor is the only place
            // shown that guarantees a value.
            get { return this.server; }
            set { this.server = value; }
        }

        /// <summary>
        /// This object has all the properties required to store the VMM group information.
        /// It has the group name is the root, AllChildGroups and lastly the child hosts.
        /// </summary>
        public SCVMMGroupDTO VMMGroup
        {
            // There is one group object per inventory, not a list. Child groups and child hosts
            // are held as strings inside it.
            get { return this.vmmGroup; }
            set { this.vmmGroup = value; }
        }

        /// <summary>
        /// This is a list of all the cluster DTOs 
        /// It contains the cluster name, domain name, host group, Cluster reserve state, available storage node
        /// and the childs nodes
        /// </summary>
        [XmlArray("Clusters")]
        [XmlArrayItem("Cluster")]
        public List<SCVMMClustersDTO> VMMClustersList
        {
            // The XmlArray and XmlArrayItem attributes make this list serialize as a Clusters
            // element with one Cluster element per entry. Renaming either one changes the XML that
            // existing files and readers expect.
            get { return vmmClustersList; }
            set { vmmClustersList = value; }
        }

        /// <summary>
        /// This is a list of Host information DTOs
        /// This has all the Host information related to that VMM
        /// </summary>
        [XmlArray("VMHosts")]
        [XmlArrayItem("VMHost")]
        public List<SCVMMHostInfoDTO> HostInfo
        {
            // This serializes as VMHosts holding VMHost elements. An empty list still writes the
            // VMHosts wrapper because the constructor creates the list.
            get { return hostInfo; }
            set { hostInfo = value; }
        }

        /// <summary>
        /// This is a list of OS information DTOs
        /// This has all the OS information related to that VMM
        /// </summary>
        [XmlArray("OperatingSystems")]
        [XmlArrayItem("OperatingSystem")]
        public List<SCVMMOSDTO> OSList
        {
            // This serializes as OperatingSystems holding OperatingSystem elements. Entries are
            // kept in insertion order, and duplicates are not filtered here.
            get { return osList; }
            set { osList = value; }
        }

        /// <summary>
        /// Initializes all the members of the objects in this DTO
        /// </summary>
        public SCVMMDTO()
        {
            // Server and VMMGroup are created before the lists, but nothing here depends on that
            // order. Each assignment is independent and goes through the public setter.
            this.Server = new SCVMMServerDTO();
            this.VMMGroup = new SCVMMGroupDTO();
            // The lists start empty rather than null, so callers can Add straight away. An
            // inventory with no clusters, hosts or systems still has valid, empty collections.
            this.VMMClustersList = new List<SCVMMClustersDTO>();
            this.HostInfo = new List<SCVMMHostInfoDTO>();
            this.OSList = new List<SCVMMOSDTO>();
        }
    }

    /// <summary>
    /// Host-group record. IsRoot is a string, not a bool, so it holds whatever text was captured.
    /// Any true/false reading of it has to be parsed by the consumer, and an empty value means it
    /// was not set.
    /// </summary>
    [Serializable]
    public class SCVMMGroupDTO : IDTOObject
    {
        /// <summary>
        /// To store if the group information is root
        /// </summary>
        private String isRoot;
        /// <summary>
        /// To store the group name
        /// </summary>
        private String name;
        /// <summary>
        /// To store the Child groups information
        /// </summary>
        private String allChildGroups;
        /// <summary>
        /// To store the child hosts information
        /// </summary>
        private String allChildHosts;

        /// <summary>
        /// Get/Set the IsRoot value
        /// </summary>
        public string IsRoot
        {
            get { return isRoot; }
            set { isRoot = value; }
        }

        /// <summary>
        /// Get/Set the Name value
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
        /// <summary>
        /// Get/Set the AllChildGroups value
        /// </summary>
        public string AllChildGroups
        {
            // AllChildGroups and AllChildHosts each hold every child in one string. This record
            // keeps no separate entries for them.
            get { return allChildGroups; }
            set { allChildGroups = value; }
        }
        
        /// <summary>
        /// Get/Set the AllChildHosts value
        /// </summary>
        public string AllChildHosts
        {
            get { return allChildHosts; }
            set { allChildHosts = value; }
        }

        /// <summary>
        /// Intialize the members to string.empty.
        /// </summary>
        public SCVMMGroupDTO()
        {
            // An empty group still serializes with all four elements present, because none of the
            // values is null.
            IsRoot = string.Empty;
            Name = string.Empty;
            AllChildGroups = string.Empty;
            AllChildHosts = string.Empty;
        }
    }
    /// <summary>
    /// Physical disk seen by a host. VMHost repeats the owning host's name inside each disk, so a
    /// disk can be matched back to its host even when read outside the PhysicalDisks list.
    /// </summary>
    [Serializable]
    public class SCVMMHostDiskInfoDTO : IDTOObject
    {
        /// <summary>
        /// To store the Host name
        /// </summary>
        private String vmHost;
        /// <summary>
        /// To store the Physical Disk Name
        /// </summary>
        private String name;
        /// <summary>
        /// To store the Physical Disk status
        /// </summary>
        private String diskStatus;
        /// <summary>
        /// To store the physical disk capacity
        /// </summary>
        private String capacity;
        /// <summary>
        /// To store the Storage Manager Lun Id
        /// </summary>
        private String sMLunId;
        /// <summary>
        /// To store the volume associated with that physical disk
        /// </summary>
        private String volumeAssociations;

        /// <summary>
        /// Get/Set the Host Name
        /// </summary>
        public string VMHost
        {
            get { return vmHost; }
            set { vmHost = value; }
        }

        /// <summary>
        /// Get/Set the Physical Disk Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Get/Set the Physical Disk Status
        /// </summary>
        public string DiskStatus
        {
            get { return diskStatus; }
            set { diskStatus = value; }
        }

        /// <summary>
        /// Get/Set the Physical Disk Capacity
        /// </summary>
        public string Capacity
        {
            // Capacity is kept as captured text with no unit or numeric type. Comparing or summing
            // disk capacities requires parsing first, and an empty value has to be treated as
            // unknown rather than zero.
            get { return capacity; }
            set { capacity = value; }
        }

        /// <summary>
        /// Get/Set the Storage Manager Lund Id
        /// </summary>
        public string SMLunId
        {
            // SMLunId is the value used to tie this disk to a storage LUN. It is text, so two
            // identifiers match only when their strings are equal.
            get { return sMLunId; }
            set { sMLunId = value; }
        }

        /// <summary>
        /// Get/Set the Volume associations
        /// </summary>
        public string VolumeAssociations
        {
            get { return volumeAssociations; }
            set { volumeAssociations = value; }
        }

        /// <summary>
        /// Initialize the members to string.empty.
        /// </summary>
        public SCVMMHostDiskInfoDTO()
        {
            // VMHost is set last here. The order has no effect, because each property is a plain
            // field assignment.
            Name = string.Empty;
            DiskStatus = string.Empty;
            Capacity = string.Empty;
            SMLunId = string.Empty;
            VolumeAssociations = string.Empty;
            VMHost = string.Empty;
        }
    }
    /// <summary>
    /// Server and database details for the manager. The constructor comes before the properties,
    /// but it still assigns through them, and all ten values start empty.
    /// </summary>
    [Serializable]
    public class SCVMMServerDTO:IDTOObject
    {
        ///<summary>
        ///Get/Set the ServerInterfaceVersion
        ///</summary>
        private String serverInterfaceVersion;

        ///<summary>
        ///Get/Set the Physical Address Range Start
        ///</summary>
        private String physicalAddressRangeStart;

        ///<summary>
        ///Get/Set the Physical Address Range End
        ///</summary>
        private String physicalAddressRangeEnd;

        ///<summary>
        ///Get/Set the Database server name
        ///</summary>
        private String databaseServerName;

        ///<summary>
        ///Get/Set the Database instance name
        ///</summary>
        private String databaseInstanceName;

        ///<summary>
        ///Get/Set the Database Name
        ///</summary>
        private String databaseName;

        ///<summary>
        ///Get/Set the Company Name
        ///</summary>
        private String companyName;

        ///<summary>
        ///Get/Set the Product Version
        ///</summary>
        private String productVersion;

        ///<summary>
        ///Get/Set the Product Alias Name
        ///</summary>
        private String productAliasName;

        ///<summary>
        ///Get/Set the Product ID
        ///</summary>
        private String productID;

        ///<summary>
        ///Constructor
        ///Initilize all the member to String.Empty in the constructor
        ///</summary>
        public SCVMMServerDTO()
        {
            // Assigning through the properties rather than the fields keeps any future setter
            // logic in effect during construction. Today each setter only stores the value.
            this.ServerInterfaceVersion = string.Empty;
            this.PhysicalAddressRangeStart = string.Empty;
            this.PhysicalAddressRangeEnd = string.Empty;
            this.DatabaseServerName = string.Empty;
            this.DatabaseInstanceName = string.Empty;
            this.DatabaseName = string.Empty;
            this.CompanyName = string.Empty;
            this.ProductVersion = string.Empty;
            this.ProductAliasName = string.Empty;
            this.ProductID = string.Empty;
        }

        public string ServerInterfaceVersion
        {
            get
            {
                return serverInterfaceVersion;
            }
            set
            {
                serverInterfaceVersion = value;
            }
        }

        /// <summary>
        /// The start and end of the physical address range are separate strings. Nothing here
        /// checks that the start comes before the end or that both are set together.
        /// </summary>
        public string PhysicalAddressRangeStart
        {
            get
            {
                return physicalAddressRangeStart;
            }
            set
            {
                physicalAddressRangeStart = value;
            }
        }

        public string PhysicalAddressRangeEnd
        {
            get
            {
                return physicalAddressRangeEnd;
            }
            set
            {
                physicalAddressRangeEnd = value;
            }
        }

        /// <summary>
        /// The server, instance and database name together locate the database. They are three
        /// independent strings, so any of them may stay empty.
        /// </summary>
        public string DatabaseServerName
        {
            get
            {
                return databaseServerName;
            }
            set
            {
                databaseServerName = value;
            }
        }

        public string DatabaseInstanceName
        {
            get
            {
                return databaseInstanceName;
            }
            set
            {
                databaseInstanceName = value;
            }
        }

        public string DatabaseName
        {
            get
            {
                return databaseName;
            }
            set
            {
                databaseName = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }

        public string ProductVersion
        {
            get
            {
                return productVersion;
            }
            set
            {
                productVersion = value;
            }
        }

        public string ProductAliasName
        {
            get
            {
                return productAliasName;
            }
            set
            {
                productAliasName = value;
            }
        }
        

        public string ProductID
        {
            get
            {
                return productID;
            }
            set
            {
                productID = value;
            }
        }

    }
    /// <summary>
    /// One host with its hardware, and with the lists of disks, virtual machines and adapters that
    /// belong to it. Counts, sizes and speeds are stored as text, exactly as captured.
    /// </summary>
    [Serializable]
    public class SCVMMHostInfoDTO:IDTOObject
    {
        /// <summary>
        /// To store the Host name
        /// </summary>
        private String name;
        /// <summary>
        /// To store the state of the host related to the VMM.
        /// </summary>
        private String state;
        /// <summary>
        /// To store the number of physical cpu on this host
        /// </summary>
        private String physicalCPUCount;
        /// <summary>
        /// To store the number of cores on each cpu on this host.
        /// </summary>
        private String coresPerCPU;
        /// <summary>
        /// To Store the Procesor Manufacturer
        /// </summary>
        private String processorManufacturer;
        /// <summary>
        /// To Store the processor model
        /// </summary>
        private String processorModel;
        /// <summary>
        /// To store the Processor Speed
        /// </summary>
        private String processorSpeed;
        /// <summary>
        /// To store the available storage capacity
        /// </summary>
        private String availableStorageCapacity;
        /// <summary>
        /// To Store the total memory
        /// </summary>
        private String totalMemory;
        /// <summary>
        /// To store the host computer name
        /// </summary>
        private String computerName;
        /// <summary>
        /// Name of the operating system
        /// </summary>
        private String operatingSystem;
        /// <summary>
        /// To store the OS build #
        /// </summary>
        private String oSBuildNo;
        /// <summary>
        /// To store the VM list
        /// </summary>
        private String vMList;
        /// <summary>
        /// To store the List of physical disks on the Host
        /// </summary>
        private String physicalDisksList;
        /// <summary>
        /// To store the volumes along with their network paths
        /// </summary>
        private String diskVolumes;
        /// <summary>
        /// To store the no of VMs on this host
        /// </summary>
        private String noOfVMs;
        /// <summary>
        /// This List stores the physical disks present on this host
        /// </summary>
        private List<SCVMMHostDiskInfoDTO> physicalDisks;
        /// <summary>
        /// This list stores all the Virtual Machine Information related to each virtual machine on this host.
        /// </summary>
        private List<SCVMMVMInfo> vMInfoList;
        /// <summary>
        /// This list stores all the network adapters information on this host.
        /// </summary>
        private List<SCVMMAdaptersDTO> networkAdapters;
        /// <summary>
        /// This list stores all the VMAdapter information about each VM on this host.
        /// </summary>
        private List<SCVMMVMAdaptersDTO> vmAdapters;


        /// <summary>
        /// Get/Set the Host Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Get/Set the Host State
        /// </summary>
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Get/Set the Physical CPU Count
        /// </summary>
        public string PhysicalCPUCount
        {
            // PhysicalCPUCount and CoresPerCPU are strings. For example, "2" and "8" give 16 cores
            // only after both have been parsed as integers. Either being empty makes the product
            // undefined, so it cannot simply be taken as zero.
            get { return physicalCPUCount; }
            set { physicalCPUCount = value; }
        }

        /// <summary>
        /// Get/Set the Cores Per CPU 
        /// </summary>
        public string CoresPerCPU
        {
            get { return coresPerCPU; }
            set { coresPerCPU = value; }
        }

        /// <summary>
        /// Get/Set the Processor Manufacturer 
        /// </summary>
        public string ProcessorManufacturer
        {
            get { return processorManufacturer; }
            set { processorManufacturer = value; }
        }

        /// <summary>
        /// Get/Set the Procesor Model
        /// </summary>
        public string ProcessorModel
        {
            get { return processorModel; }
            set { processorModel = value; }
        }

        /// <summary>
        /// Get/Set the Processor Speed 
        /// </summary>
        public string ProcessorSpeed
        {
            // Speed, capacity and memory carry no unit in this record, so any unit has to come
            // from where the values were captured.
            get { return processorSpeed; }
            set { processorSpeed = value; }
        }

        /// <summary>
        /// Get/Set the Available Storage Capacity 
        /// </summary>
        public string AvailableStorageCapacity
        {
            get { return availableStorageCapacity; }
            set { availableStorageCapacity = value; }
        }

        /// <summary>
        /// Get/Set the Total Memory 
        /// </summary>
        public string TotalMemory
        {
            get { return totalMemory; }
            set { totalMemory = value; }
        }

        /// <summary>
        /// Get/Set the VMHost Computer Name
        /// </summary>
        public string ComputerName
        {
            get { return computerName; }
            set { computerName = value; }
        }

        /// <summary>
        /// Get/Set the Operating System name
        /// </summary>
        public string OperatingSystem
        {
            get { return operatingSystem; }
            set { operatingSystem = value; }
        }

        /// <summary>
        /// Get/Set the VMHost Operating System build number
        /// </summary>
        public string OSBuildNo
        {
            get { return oSBuildNo; }
            set { oSBuildNo = value; }
        }

        /// <summary>
        /// Get/Set the VM list
        /// </summary>
        public string VMList
        {
            // VMList, PhysicalDisksList and DiskVolumes are single summary strings. They sit
            // alongside the structured VMInfoList and PhysicalDisks lists, and nothing here keeps
            // the strings and the lists consistent with each other.
            get { return vMList; }
            set { vMList = value; }
        }

        /// <summary>
        /// Get/Set the physical disks list
        /// </summary>
        public string PhysicalDisksList
        {
            get { return physicalDisksList; }
            set { physicalDisksList = value; }
        }

        /// <summary>
        /// Get/Set the disk volume paths
        /// </summary>
        public string DiskVolumes
        {
            get { return diskVolumes; }
            set { diskVolumes = value; }
        }

        /// <summary>
        /// Get/Set the VM's count.
        /// </summary>
        public string NoOfVMs
        {
            // NoOfVMs is text and is not derived from VMInfoList.Count. The two can differ if only
            // one of them is filled in.
            get { return noOfVMs; }
            set { noOfVMs = value; }
        }

        /// <summary>
        /// This list serializes as PhysicalDisksInfo with Disk children. The element names differ
        /// from the property name, so readers must use the XML names.
        /// </summary>
        [XmlArray("PhysicalDisksInfo")]
        [XmlArrayItem("Disk")]
        public List<SCVMMHostDiskInfoDTO> PhysicalDisks
        {
            get { return physicalDisks; }
            set { physicalDisks = value; }
        }


       /// <summary>
       /// This list serializes as VirtualMachines with VirtualMachine children. Each entry can
       /// carry its own VirtualNetworks list, so the XML nests three levels below the host.
       /// </summary>
       [XmlArray("VirtualMachines")]
       [XmlArrayItem("VirtualMachine")]
        public List<SCVMMVMInfo> VMInfoList
        {
            get { return vMInfoList; }
            set { vMInfoList = value; }
        }

        /// <summary>
        /// HostAdapters holds the host's own network adapters, while VMAdapters below holds the
        /// virtual adapters. Both are kept per host under distinct element names.
        /// </summary>
        [XmlArray("HostAdapters")]
        [XmlArrayItem("HostAdapter")]
        public List<SCVMMAdaptersDTO> NetworkAdapters
        {
            get { return networkAdapters; }
            set { networkAdapters = value; }
        }

        [XmlArray("VMAdapters")]
        [XmlArrayItem("VMAdapter")]
        public List<SCVMMVMAdaptersDTO> VMAdapters
        {
            get { return vmAdapters; }
            set { vmAdapters = value; }
        }

        /// <summary>
        /// Initliaze all the members to string.empty
        /// and instantiate the lists
        /// </summary>
        public SCVMMHostInfoDTO()
        {
            // The sixteen strings are set to empty and the four lists are created, so a host with
            // no collected detail still serializes with every element present.
            Name = string.Empty;
            State = string.Empty;
            PhysicalCPUCount = string.Empty;
            CoresPerCPU = string.Empty;
            ProcessorManufacturer = string.Empty;
            ProcessorModel = string.Empty;
            ProcessorSpeed = string.Empty;
            AvailableStorageCapacity = string.Empty;
            TotalMemory = string.Empty;
            ComputerName = string.Empty;
            OperatingSystem = string.Empty;
            OSBuildNo = string.Empty;
            VMList = string.Empty;
            PhysicalDisksList = string.Empty;
            DiskVolumes = string.Empty;
            NoOfVMs = string.Empty;
            // The lists start empty rather than null, so the code filling this host can Add to
            // them without first creating them.
            PhysicalDisks = new List<SCVMMHostDiskInfoDTO>();
            VMInfoList = new List<SCVMMVMInfo>();
            NetworkAdapters = new List<SCVMMAdaptersDTO>();
            VMAdapters = new List<SCVMMVMAdaptersDTO>();

        }
    }
    /// <summary>
    /// Operating-system record. Architecture is free text, so "32/64bit" appears here only as a
    /// description; no value is enforced.
    /// </summary>
    [Serializable]
    public class SCVMMOSDTO:IDTOObject
    {
        /// <summary>
        /// To store the name of the OS
        /// </summary>
        private String name;
        /// <summary>
        /// To store the description of the Os.
        /// </summary>
        private String description;
        /// <summary>
        /// To store the version of the OS
        /// </summary>
        private String version;
        /// <summary>
        /// To store the architecture of the OS
        /// </summary>
        private String architecture;


        /// <summary>
        /// Get/Set the name of the OS
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Get/Set the os description
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Get/Set the os version
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Get/Set the architecture of the OS (this can be either 32/64bit)
        /// </summary>
        public string Architecture
        {
            get { return architecture; }
            set { architecture = value; }
        }

        /// <summary>
        /// Initialize the properties to String.Empty
        /// </summary>
        public SCVMMOSDTO()
        {
            // An empty OS entry still writes all four elements.
            Name = string.Empty;
            Description = string.Empty;
            Version = string.Empty;
            Architecture = string.Empty;
        }
    }
    /// <summary>
    /// One virtual network attached to a virtual machine. VLANId is a string, so an empty value
    /// means no ID was recorded, which is different from an ID of zero.
    /// </summary>
    [Serializable]
    public class SCVMMVirtualAdaptersVMMapDTO : IDTOObject
    {
        /// <summary>
        /// To store the Virtual Network
        /// </summary>
        private String virtualNetwork;
        /// <summary>
        /// To store the MAC Address
        /// </summary>
        private String mACAddress;
        /// <summary>
        /// To store the VLAN status
        /// </summary>
        private String vLANStatus;
        /// <summary>
        /// To Store the VLN ID
        /// </summary>
        private String vLANId;
        /// <summary>
        /// To store the compliance status
        /// </summary>
        private String complianceStatus;

        /// <summary>
        /// Get/Set the Virtual network
        /// </summary>
        public string VirtualNetwork
        {
            // VirtualNetwork names the network as text. The record does not link to any network
            // object.
            get { return virtualNetwork; }
            set { virtualNetwork = value; }
        }

        /// <summary>
        /// Get/Set MAC Address
        /// </summary>
        public string MACAddress
        {
            get { return mACAddress; }
            set { mACAddress = value; }
        }

        /// <summary>
        /// Get/Set the VLAN status
        /// </summary>
        public string VLANStatus
        {
            get { return vLANStatus; }
            set { vLANStatus = value; }
        }

        /// <summary>
        /// Get/Set the VLAN Id
        /// </summary>
        public string VLANId
        {
            get { return vLANId; }
            set { vLANId = value; }
        }

        /// <summary>
        /// Get/Set the compliance status
        /// </summary>
        public string ComplianceStatus
        {
            get { return complianceStatus; }
            set { complianceStatus = value; }
        }

        /// <summary>
        /// Initializes the members to string.empty.
        /// </summary>
        public SCVMMVirtualAdaptersVMMapDTO()
        {
            VirtualNetwork = string.Empty;
            MACAddress = string.Empty;
            VLANStatus = string.Empty;
            VLANId = string.Empty;
            ComplianceStatus = string.Empty;
        }
    }
    /// <summary>
    /// Virtual network adapter with its host binding. VMHost and VMHostID both identify the host,
    /// and the two are stored independently.
    /// </summary>
    [Serializable]
    public class SCVMMVMAdaptersDTO:IDTOObject
    {
        /// <summary>
        /// To store the virtual network adapter
        /// </summary>
        private String name;
        /// <summary>
        /// To store the Host Network Adapters
        /// </summary>
        private String vmHostNetworkAdapters;
        /// <summary>
        /// To store the Host on which the VM is present
        /// </summary>
        private String vmHost;
        /// <summary>
        /// To store the VM Host ID
        /// </summary>
        private String vmHostID;
        /// <summary>
        /// To store the VM's Starting IP Address
        /// </summary>
        private String startingIPAddress;
        /// <summary>
        /// To store the VM's Ending IP Address
        /// </summary>
        private String endingIPAddress;
        /// <summary>
        /// To store the Guest MAC Address
        /// </summary>
        private String guestMACAddresses;
        /// <summary>
        /// To store the Guest VM's List
        /// </summary>
        private String guestVMs;

        /// <summary>
        /// Get/Set the Virtual Network Adapter name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Get/Set the Host network network Adapter name
        /// </summary>
        public string VMHostNetworkAdapters
        {
            get { return vmHostNetworkAdapters; }
            set { vmHostNetworkAdapters = value; }
        }

        /// <summary>
        /// Get/Set the VM Host name
        /// </summary>
        public string VMHost
        {
            get { return vmHost; }
            set { vmHost = value; }
        }

        /// <summary>
        /// Get/Set the VM Host Id.
        /// </summary>
        public string VMHostID
        {
            get { return vmHostID; }
            set { vmHostID = value; }
        }

        /// <summary>
        /// Get/Set the Virtual Network Adapter starting IP address
        /// </summary>
        public string StartingIPAddress
        {
            // The starting and ending IP addresses bound a range held as two strings. Nothing
            // checks their format or order.
            get { return startingIPAddress; }
            set { startingIPAddress = value; }
        }

        /// <summary>
        /// Get/Set the ending IP Address
        /// </summary>
        public string EndingIPAddress
        {
            get { return endingIPAddress; }
            set { endingIPAddress = value; }
        }

        /// <summary>
        /// Get/Set the guest MAC Addresses
        /// </summary>
        public string GuestMACAddresses
        {
            // GuestMACAddresses and GuestVMs each hold several guests in one string. Pairing a MAC
            // address with its VM is left to whoever parses them.
            get { return guestMACAddresses; }
            set { guestMACAddresses = value; }
        }

        /// <summary>
        /// Get/Set the Guest VM's List.
        /// </summary>
        public string GuestVMs
        {
            get { return guestVMs; }
            set { guestVMs = value; }
        }

        /// <summary>
        /// Initializes all the properties to String.Empty
        /// </summary>
        public SCVMMVMAdaptersDTO()
        {
            Name = string.Empty;
            VMHostNetworkAdapters = string.Empty;
            VMHost = string.Empty;
            VMHostID = string.Empty;
            StartingIPAddress = string.Empty;
            EndingIPAddress = string.Empty;
            GuestMACAddresses = string.Empty;
            GuestVMs = string.Empty;
        }
    }
    /// <summary>
    /// One virtual machine on a host. VMHost repeats the host name so the record can be matched
    /// when read on its own.
    /// </summary>
    [Serializable]
    public class SCVMMVMInfo:IDTOObject
    {
        /// <summary>
        /// To store the VMName
        /// </summary>
        private String vMName;
        /// <summary>
        /// To Store the VM Configuration Path
        /// </summary>
        private String vMCPath;
        /// <summary>
        /// To store the VMID
        /// </summary>
        private String vMID;
        /// <summary>
        /// To store the disk space used by this VM
        /// </summary>
        private String totalUsedSpace;
        /// <summary>
        /// To store the assigned memory
        /// </summary>
        private String memoryAssignedMB;
        /// <summary>
        /// The operating system of this VM
        /// </summary>
        private String operatingSystem;
        /// <summary>
        /// To store the status of the VM
        /// </summary>
        private String status;
        /// <summary>
        /// To store the VM auto startup & startup delay actions
        /// </summary>
        private String startAction;
        /// <summary>
        /// To store the VM auto stop onHost unavialibilty actions
        /// </summary>
        private String stopAction;
        /// <summary>
        /// to store the CPU type
        /// </summary>
        private String cPUType;
        /// <summary>
        /// To store the VM CPU utilization
        /// </summary>
        private String cPUUtilization;
        /// <summary>
        /// To store the VHDs
        /// </summary>
        private String vHardDisk;
        /// <summary>
        /// to store the VDD
        /// </summary>
        private String vDiskDrive;
        /// <summary>
        /// to store the host type
        /// </summary>
        private String hostType;
        /// <summary>
        /// To store the VM Location
        /// </summary>
        private String location;
        /// <summary>
        /// To store the VM SAN Status
        /// </summary>
        private String sANStatus;
        /// <summary>
        /// To store if the host has pass through
        /// </summary>
        private String hasPassthrough;
        /// <summary>
        /// To store the passthrough disks information
        /// </summary>
        private String passthroughDisks;
        /// <summary>
        /// To store the VM Host
        /// </summary>
        private String vMHost;
        /// <summary>
        /// This list stores the list of Virtual Switches for each VM
        /// </summary>
        private List<SCVMMVirtualAdaptersVMMapDTO> vSwitchInfoList;

        /// <summary>
        /// To Store the VM Name
        /// </summary>
        public string VMName
        {
            get { return vMName; }
            set { vMName = value; }
        }

        /// <summary>
        /// To store the VM Configuration Path
        /// </summary>
        public string VMCPath
        {
            get { return vMCPath; }
            set { vMCPath = value; }
        }

        /// <summary>
        /// To Store the VM ID
        /// </summary>
        public string VMID
        {
            get { return vMID; }
            set { vMID = value; }
        }

        /// <summary>
        /// Get/Set the VM Used Space
        /// </summary>
        public string TotalUsedSpace
        {
            get { return totalUsedSpace; }
            set { totalUsedSpace = value; }
        }

        /// <summary>
        /// Get/Set the Memory assigned for this VM
        /// </summary>
        public string MemoryAssignedMB
        {
            // The name MemoryAssignedMB suggests megabytes, but the value is text that nothing
            // here converts or checks.
            get { return memoryAssignedMB; }
            set { memoryAssignedMB = value; }
        }

        /// <summary>
        /// Get/Set the Operating system of that VM
        /// </summary>
        public string OperatingSystem
        {
            get { return operatingSystem; }
            set { operatingSystem = value; }
        }

        /// <summary>
        /// Get/Set the VM status
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Get/Set the Virtual machines Startup action configurations
        /// </summary>
        public string StartAction
        {
            get { return startAction; }
            set { startAction = value; }
        }

        /// <summary>
        /// Get/Set the Virtual machines stop action configurations
        /// </summary>
        public string StopAction
        {
            get { return stopAction; }
            set { stopAction = value; }
        }

        /// <summary>
        /// Get/Set the CPU type
        /// </summary>
        public string CPUType
        {
            get { return cPUType; }
            set { cPUType = value; }
        }

        /// <summary>
        /// Get/Set the VM CPU utilization
        /// </summary>
        public string CPUUtilization
        {
            get { return cPUUtilization; }
            set { cPUUtilization = value; }
        }

        /// <summary>
        /// Get/Set the VHD
        /// </summary>
        public string VHardDisk
        {
            get { return vHardDisk; }
            set { vHardDisk = value; }
        }

        /// <summary>
        /// Get/Set the VDD
        /// </summary>
        public string VDiskDrive
        {
            get { return vDiskDrive; }
            set { vDiskDrive = value; }
        }

        /// <summary>
        /// Get/Set the host type
        /// </summary>
        public string HostType
        {
            get { return hostType; }
            set { hostType = value; }
        }

        /// <summary>
        /// Get/Set the VM Location
        /// </summary>
        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// Get/Set the VM SAN status
        /// </summary>
        public string SANStatus
        {
            get { return sANStatus; }
            set { sANStatus = value; }
        }

        /// <summary>
        /// Get/Set if the host has any passthrough
        /// </summary>
        public string HasPassthrough
        {
            // HasPassthrough is a string, not a bool. Readers have to interpret its text, and an
            // empty value means not recorded.
            get { return hasPassthrough; }
            set { hasPassthrough = value; }
        }

        /// <summary>
        /// Get/Set the passthrough disks list
        /// </summary>
        public string PassthroughDisks
        {
            // PassthroughDisks lists the disks in one string. Nothing here ties it to the host's
            // PhysicalDisks entries.
            get { return passthroughDisks; }
            set { passthroughDisks = value; }
        }

        /// <summary>
        /// Get/Set the VM Host
        /// </summary>
        public string VMHost
        {
            get { return vMHost; }
            set { vMHost = value; }
        }

        /// <summary>
        /// Get/Set the VirtualSwitch info list
        /// </summary>
        [XmlArray("VirtualNetworks")]
        [XmlArrayItem("VirtualNetwork")]
        public List<SCVMMVirtualAdaptersVMMapDTO> VSwitchInfoList
        {
            // This list serializes as VirtualNetworks with VirtualNetwork children, one per
            // attached network. It is empty when none is recorded.
            get { return vSwitchInfoList; }
            set { vSwitchInfoList = value; }
        }

        /// <summary>
        /// Initializes all the properties to String.Empty
        /// </summary>
        public SCVMMVMInfo()
        {
            // Nineteen strings are set to empty and the network list is created, so a VM with no
            // data still serializes in full.
            VMName = string.Empty;
            VMCPath = string.Empty;
            VMID = string.Empty;
            TotalUsedSpace = string.Empty;
            MemoryAssignedMB = string.Empty;
            OperatingSystem = string.Empty;
            Status = string.Empty;
            StartAction = string.Empty;
            StopAction = string.Empty;
            CPUType = string.Empty;
            CPUUtilization = string.Empty;
            VHardDisk = string.Empty;
            VDiskDrive = string.Empty;
            HostType = string.Empty;
            Location = string.Empty;
            SANStatus = string.Empty;
            HasPassthrough = string.Empty;
            PassthroughDisks = string.Empty;
            VMHost = string.Empty;
            VSwitchInfoList = new List<SCVMMVirtualAdaptersVMMapDTO>();
        }

    }


}
