/*
 * Declares the property contracts for data-transfer objects that carry volume, disk, enclosure,
 * controller, switch, host-adapter, contact and contact-out settings data. Every interface except
 * IEQLConnectionsDTO derives from IDTOObject, and every property has both get and set except Guid
 * on IEnclosureDTO, so implementers are mutable holders with no behaviour declared here. Nesting
 * is expressed through properties typed with concrete DTO classes or generic lists of them: a
 * volumes object holds folders that hold volumes, a fabric holds switches, configs and blades, and
 * a port pairs general and media information. Most values are typed string, so parsing of sizes,
 * ports, counts and flags falls to the code that reads them.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    /// <summary>
    /// One volume as flat text fields plus the servers mapped to it. Size and Index are strings, so
    /// comparing two of them compares characters: "9" sorts after "10" under ordinal comparison,
    /// and a reader that needs numeric order or arithmetic must parse first. Nothing here fixes a
    /// unit or format for Size.
    /// </summary>
    public interface IGalnorenVolumeDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Name
        {
            get;
            set;
        }

        string Index
        {
            get;
            set;
        }

        string Size
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string Folder
        {
            get;
            set;
        }

        string VolumeType
        {
            get;
            set;
        }

        string DiskFolder
        {
            get;
            set;
        }

        string StorageType
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string ReplayProfile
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
        /// Typed as a concrete List of GalnorenMappedServerDTO rather than an interface, so
        /// implementers must use that exact class. The setter lets any holder replace the whole
        /// list, and nothing in the contract promises it is non-null, so readers should check
        /// before iterating.
        /// </summary>
        System.Collections.Generic.List<GalnorenMappedServerDTO> MappedServers
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Groups volumes under one folder name. Its Volumes list holds the concrete class
    /// GalnorenVolumeDTO rather than IGalnorenVolumeDTO, so code building a folder must create
    /// instances of that class.
    /// </summary>
    public interface IGalnorenVolumeFolderDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Name
        {
            get;
            set;
        }

        System.Collections.Generic.List<GalnorenVolumeDTO> Volumes
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Top-level volume container with two lists: folders, each carrying its own Volumes, and a
    /// separate Volumes list. The contract doesn't say whether a volume inside a folder also
    /// appears in the top-level list, so code totalling volumes across both lists can count one
    /// twice unless the producer keeps them apart.
    /// </summary>
    public interface IGalnorenVolumesDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        System.Collections.Generic.List<GalnorenVolumeFolderDTO> VolumeFolders
        {
            get;
            set;
        }

        System.Collections.Generic.List<GalnorenVolumeDTO> Volumes
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Per-port iSCSI card settings, all held as strings, including the Enable* members and the
    /// timeouts. A flag keeps whatever text the producer wrote, so a test such as value == "true"
    /// depends on that exact spelling and case, and a timeout must be parsed before it can be
    /// compared or added.
    /// </summary>
    public interface IGalnoreniSCSIAdvancedIOCardDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string PortNumber
        {
            get;
            set;
        }

        string EnableDataDigest
        {
            get;
            set;
        }

        string EnableHeadderDigest
        {
            get;
            set;
        }

        string EnableImmediateWrData
        {
            get;
            set;
        }

        string WindowSize
        {
            get;
            set;
        }

        string KeepAliveTimeOut
        {
            get;
            set;
        }

        string SCSICommandDataTimeOut
        {
            get;
            set;
        }

        string DefaultTimeToWait
        {
            get;
            set;
        }

        string DefaultTimeToRetain
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One connectivity entry for an iSCSI card: identifying names (WorldWideName, iSCSIName,
    /// Alias), Server and Role, and an address made of IPAddress and TCPPort. TCPPort is a string,
    /// so a value like "3260" must be parsed to an int before use, and int.Parse on an empty string
    /// throws FormatException.
    /// </summary>
    public interface IGalnoreniSCSICardConnectivityDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string WorldWideName
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Server
        {
            get;
            set;
        }

        string Role
        {
            get;
            set;
        }

        string IPAddress
        {
            get;
            set;
        }

        string TCPPort
        {
            get;
            set;
        }

        string iSCSIName
        {
            get;
            set;
        }

        string Alias
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Contact-out settings grouped into email, FTP and modem blocks, each with its own priority
    /// string, plus primary and secondary pairs for email servers, FTP endpoints and modem phones.
    /// Only DialinEnabled and EncryptionEnabled are bool; every other member is a string,
    /// priorities included, so ordering the channels needs parsing.
    /// </summary>
    public interface IConnectHomeDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        bool DialinEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Sits beside PrimaryModemPhone and SecondaryModemPhone; the contract keeps all three as
        /// separate members and doesn't define which one a reader should prefer when more than one
        /// is filled.
        /// </summary>
        string ModemPhone
        {
            get;
            set;
        }

        string ServiceProvider
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        string SiteID
        {
            get;
            set;
        }

        string CelerraSerialNumber
        {
            get;
            set;
        }

        string EmailPriority
        {
            get;
            set;
        }

        string EmailFrom
        {
            get;
            set;
        }

        string EmailTo
        {
            get;
            set;
        }

        string EmailSubject
        {
            get;
            set;
        }

        string PrimaryEmailServer
        {
            get;
            set;
        }

        string SecondaryEmailServer
        {
            get;
            set;
        }

        /// <summary>
        /// The primary and secondary FTP blocks that follow carry the same six members each
        /// (address, port, user name, password, folder, transfer mode), so code mapping one block
        /// can mirror the other field for field.
        /// </summary>
        string FTPPriority
        {
            get;
            set;
        }

        string PrimaryFTPAddress
        {
            get;
            set;
        }

        string PrimaryFTPPort
        {
            get;
            set;
        }

        string PrimaryFTPUserName
        {
            get;
            set;
        }

        string PrimaryFTPPassword
        {
            get;
            set;
        }

        string PrimaryFTPFolder
        {
            get;
            set;
        }

        string PrimaryFTPTransferMode
        {
            get;
            set;
        }

        string SecondaryFTPAddress
        {
            get;
            set;
        }

        string SecondaryFTPPort
        {
            get;
            set;
        }

        string SecondaryFTPUserName
        {
            get;
            set;
        }

        string SecondaryFTPPassword
        {
            get;
            set;
        }

        string SecondaryFTPFolder
        {
            get;
            set;
        }

        string SecondaryFTPTransferMode
        {
            get;
            set;
        }

        string ModemPriority
        {
            get;
            set;
        }

        string PrimaryModemPhone
        {
            get;
            set;
        }

        string SecondaryModemPhone
        {
            get;
            set;
        }

        bool EncryptionEnabled
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One contact with a main number and an alternate number with its type, plus Title, Email,
    /// Type and a nested account object typed as a concrete DTO class. UniqueId is the one numeric
    /// member, so unlike the string fields it can't be null; a producer with no id still has to
    /// store some int.
    /// </summary>
    public interface IContactDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string AltNumber
        {
            get;
            set;
        }

        string AltType
        {
            get;
            set;
        }

        string Email
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string Number
        {
            get;
            set;
        }

        PowerLinkAccountDTO PowerLinkAccount
        {
            get;
            set;
        }

        string Title
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        int UniqueId
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One control station: identifiers, channel, device, name, network path, owner, type and
    /// product text, with ACL, CSSlots and DMSlots as ints, plus lists of slot items and CSDF data.
    /// The slot counts stand apart from SlotItems; the contract allows, for example, CSSlots of 2
    /// with an empty SlotItems list, so a reader must not assume the list length equals either
    /// count.
    /// </summary>
    public interface IControlStationDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        int ACL
        {
            get;
            set;
        }

        string CelerraID
        {
            get;
            set;
        }

        string Channel
        {
            get;
            set;
        }

        string Device
        {
            get;
            set;
        }

        string ControlStationID
        {
            get;
            set;
        }

        /// <summary>
        /// The only bool on this interface; being a value type it can't be left unset the way the
        /// string members can be null.
        /// </summary>
        bool IsLocal
        {
            get;
            set;
        }

        string CSName
        {
            get;
            set;
        }

        string NetPath
        {
            get;
            set;
        }

        string Owner
        {
            get;
            set;
        }

        string CSType
        {
            get;
            set;
        }

        string CSProduct
        {
            get;
            set;
        }

        int CSSlots
        {
            get;
            set;
        }

        int DMSlots
        {
            get;
            set;
        }

        System.Collections.Generic.List<SlotItemsDTO> SlotItems
        {
            get;
            set;
        }

        System.Collections.Generic.List<CSDFDataDTO> CSDFData
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One controller with identity, state and network fields as text, and its hardware: lists of
    /// fans and power supplies plus single cache-card and IO-card objects. IPAddress, NetMask,
    /// Gateway, both DNS servers and DomainName are plain strings, so any checking of address
    /// format is left to callers.
    /// </summary>
    public interface IControllerDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ControllerID
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string Memory
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Leader
        {
            get;
            set;
        }

        string Version
        {
            get;
            set;
        }

        string LocalPortCondition
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, not a DateTime, so sorting controllers by this member compares
        /// characters rather than moments; the result only matches time order if the producer's
        /// format happens to sort that way.
        /// </summary>
        string LastBootTime
        {
            get;
            set;
        }

        string IPAddress
        {
            get;
            set;
        }

        string NetMask
        {
            get;
            set;
        }

        string Gateway
        {
            get;
            set;
        }

        string PrimaryDNSServer
        {
            get;
            set;
        }

        string SecondaryDNSServer
        {
            get;
            set;
        }

        string DomainName
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        System.Collections.Generic.List<GalnorenFanDTO> Fans
        {
            get;
            set;
        }

        System.Collections.Generic.List<GalnorenPowerSupplyDTO> PowerSupplies
        {
            get;
            set;
        }

        /// <summary>
        /// A single object rather than a list, unlike Fans and PowerSupplies; the contract doesn't
        /// say whether a controller without a cache card leaves this null or holds an empty object,
        /// so readers should handle both.
        /// </summary>
        GalnorenCacheCardDTO CacheCard
        {
            get;
            set;
        }

        GalnorenIOCardsDTO IOCards
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Describes one component through part, artwork, assembly and serial fields, the matching
    /// vendor fields, manufacture place, split manufacture date, assembly name and program name
    /// with revision. Year, month and day are three separate strings, so building a date means
    /// parsing each one, and an empty or non-numeric part makes that build fail.
    /// </summary>
    public interface ICrusResumeDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Name
        {
            get;
            set;
        }

        string MajorCompName
        {
            get;
            set;
        }

        string SubCompName
        {
            get;
            set;
        }

        string RENRILIOPartNum
        {
            get;
            set;
        }

        string RENRILIOArtworkRev
        {
            get;
            set;
        }

        string RENRILIOAssRev
        {
            get;
            set;
        }

        string RENRILIOSerialNum
        {
            get;
            set;
        }

        string VendorPartNum
        {
            get;
            set;
        }

        string VendorAssNum
        {
            get;
            set;
        }

        string VendorSerialNum
        {
            get;
            set;
        }

        string VendorName
        {
            get;
            set;
        }

        string LocOfManufacture
        {
            get;
            set;
        }

        string YearOfManufacture
        {
            get;
            set;
        }

        string MonthOfManufacture
        {
            get;
            set;
        }

        string DayOfManufacture
        {
            get;
            set;
        }

        string AssemblyName
        {
            get;
            set;
        }

        string ProgName
        {
            get;
            set;
        }

        string ProgRev
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A small disk reference: Name plus int Bus, Enclosure and Slot, the same three location
    /// members IDiskDTO carries, so the two can be matched on that triple. Nothing here makes the
    /// triple unique within a list.
    /// </summary>
    public interface IDDisksDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Name
        {
            get;
            set;
        }

        int Bus
        {
            get;
            set;
        }

        int Enclosure
        {
            get;
            set;
        }

        int Slot
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Key and Name only, the same two members as IDThinPoolsDTO; the two types are distinct, so
    /// the Pools and ThinPools lists on IDiskpoolsDTO keep regular and thin pools apart by type
    /// alone.
    /// </summary>
    public interface IDPoolsDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Key
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Carries just an int ID; a RAID group reference inside a disk pool is therefore a number, not
    /// a name.
    /// </summary>
    public interface IDRAIDGroupsDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        int ID
        {
            get;
            set;
        }
    }

    public interface IDThinPoolsDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Key
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Dedup results for one file system: FSID and state as text, with ScannedFiles,
    /// SpaceReducedFiles, UnreducedSize and SpaceSaved as int. An int holds at most 2,147,483,647,
    /// so any value above that can't be stored here; the unit of the two size members isn't fixed
    /// by the contract.
    /// </summary>
    public interface IDeduplicationDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string FSID
        {
            get;
            set;
        }

        string RdeState
        {
            get;
            set;
        }

        int ScannedFiles
        {
            get;
            set;
        }

        int SpaceReducedFiles
        {
            get;
            set;
        }

        int UnreducedSize
        {
            get;
            set;
        }

        int SpaceSaved
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A second contact shape with phone, alt phone, badge number, person id, position and two type
    /// strings. It is unrelated by inheritance to IContactDTO even though both have Name and Email,
    /// so code that handles both kinds must map each separately.
    /// </summary>
    public interface ITorritixContactDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string AltPhone
        {
            get;
            set;
        }

        string BadgeNumber
        {
            get;
            set;
        }

        string Email
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string PersonID
        {
            get;
            set;
        }

        string Phone
        {
            get;
            set;
        }

        string Position
        {
            get;
            set;
        }

        /// <summary>
        /// Type1 and Type2 are independent strings; the contract sets no order or precedence
        /// between them.
        /// </summary>
        string Type1
        {
            get;
            set;
        }

        string Type2
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One chassis: name, model, service tag, midplane version, IP address, CMC location and a MAC
    /// address, plus lists of switch slots, chassis slots and MAC addresses. The single MacAddress
    /// string and the MacAddresses list are separate members, and nothing here keeps them
    /// consistent.
    /// </summary>
    public interface ITorritixM1000eChassisDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ChassisName
        {
            get;
            set;
        }

        string SystemModel
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        string MidplaneVersion
        {
            get;
            set;
        }

        string IpAddress
        {
            get;
            set;
        }

        string CMCLocation
        {
            get;
            set;
        }

        string MacAddress
        {
            get;
            set;
        }

        System.Collections.Generic.List<SwitchSlotDTO> SwitchSlots
        {
            get;
            set;
        }

        System.Collections.Generic.List<ChassisSlotDTO> ChassisSlots
        {
            get;
            set;
        }

        System.Collections.Generic.List<ChassisMacAddress> MacAddresses
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One physical disk located by int Bus, Enclosure and Slot, with array and enclosure names,
    /// vendor and part identity, revision, serial, size, state and RAID group. Types are mixed:
    /// Index, Size, Slot and TLANumber are int and Speed is decimal, while BusSpeed and
    /// RotationalSpeed are strings, so only Speed can be compared numerically without parsing.
    /// </summary>
    public interface IDiskDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ArrayName
        {
            get;
            set;
        }

        int Bus
        {
            get;
            set;
        }

        string ClariionPartNumber
        {
            get;
            set;
        }

        string DriveVendor
        {
            get;
            set;
        }

        int Enclosure
        {
            get;
            set;
        }

        string EnclosureName
        {
            get;
            set;
        }

        int Index
        {
            get;
            set;
        }

        /// <summary>
        /// A non-generic ArrayList, so every element is typed object; readers must cast each entry,
        /// and a wrong element type only shows up at run time as an InvalidCastException.
        /// </summary>
        System.Collections.ArrayList LUNs
        {
            get;
            set;
        }

        /// <summary>
        /// RaidGroup is a string here, while IDRAIDGroupsDTO uses an int ID, so matching a disk to
        /// a group means converting one side; "05" and 5 only match after parsing.
        /// </summary>
        string RaidGroup
        {
            get;
            set;
        }

        string Replacing
        {
            get;
            set;
        }

        string Revision
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        /// <summary>
        /// An int, so the largest size this member can hold is 2,147,483,647 in whatever unit the
        /// producer uses.
        /// </summary>
        int Size
        {
            get;
            set;
        }

        int Slot
        {
            get;
            set;
        }

        int TLANumber
        {
            get;
            set;
        }

        decimal Speed
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }

        bool Wizard
        {
            get;
            set;
        }

        string BusSpeed
        {
            get;
            set;
        }

        string RotationalSpeed
        {
            get;
            set;
        }

        string DriveType
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One row of file-system space usage: KBlocks, Used and Available as long, UsePercent as int,
    /// the mount point, and an IsLUN flag with LunID and LogicalID. UsePercent is stored, not
    /// computed, so with Used 30 and Available 70 nothing here makes it 30; a reader who needs
    /// consistency must derive it.
    /// </summary>
    public interface IDiskFreeDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string FileSystem
        {
            get;
            set;
        }

        long KBlocks
        {
            get;
            set;
        }

        long Used
        {
            get;
            set;
        }

        long Available
        {
            get;
            set;
        }

        int UsePercent
        {
            get;
            set;
        }

        string MountedOn
        {
            get;
            set;
        }

        /// <summary>
        /// The contract doesn't tie LunID or LogicalID to this flag, so either can hold a value
        /// while IsLUN is false; filter rows by the flag rather than by a non-empty id.
        /// </summary>
        bool IsLUN
        {
            get;
            set;
        }

        string LunID
        {
            get;
            set;
        }

        string LogicalID
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Carries a single Key string and nothing else.
    /// </summary>
    public interface IDiskPoolKeysDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Key
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Links a server name to a disk address and a director type and number, all strings.
    /// DirectorNum as text keeps leading zeros, so "01" and "1" are different values under string
    /// comparison.
    /// </summary>
    public interface IDiskServerDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ServerName
        {
            get;
            set;
        }

        string DiskAddress
        {
            get;
            set;
        }

        string DirectorType
        {
            get;
            set;
        }

        string DirectorNum
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One disk pool: Key, Name, int Number, four long capacity members, int RGFreeCapacity, and
    /// lists of pools, thin pools, disks and RAID groups built from the small D-prefixed DTOs. The
    /// lists are independent; the contract doesn't require a disk in Disks to belong to any RAID
    /// group in RAIDGroups.
    /// </summary>
    public interface IDiskpoolsDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Key
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        int Number
        {
            get;
            set;
        }

        long RawCapacity
        {
            get;
            set;
        }

        long UserCapacity
        {
            get;
            set;
        }

        long RGRawCapacity
        {
            get;
            set;
        }

        long RGUserCapacity
        {
            get;
            set;
        }

        int RGFreeCapacity
        {
            get;
            set;
        }

        System.Collections.Generic.List<DPoolsDTO> Pools
        {
            get;
            set;
        }

        System.Collections.Generic.List<DThinPoolsDTO> ThinPools
        {
            get;
            set;
        }

        System.Collections.Generic.List<DDisksDTO> Disks
        {
            get;
            set;
        }

        System.Collections.Generic.List<DRAIDGroupsDTO> RAIDGroups
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds only a list of groups, so everything else about the array hangs off EQLGroupDTO
    /// instances.
    /// </summary>
    public interface IEQLArrayDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        System.Collections.Generic.List<EQLGroupDTO> Groups
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The one interface here that doesn't derive from IDTOObject, so an object seen only through
    /// this interface can't be passed where IDTOObject is required. It carries the connecting
    /// initiator name and source IP address, both as strings.
    /// </summary>
    public interface IEQLConnectionsDTO
    {

        string InitiatorNameConnectedFrom
        {
            get;
            set;
        }

        string IPAddressConnectedFrom
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One controller slot: SlotID is the only int; status, model, both battery fields, serial,
    /// revisions, boot ROM, cache mode and the two safe-mode fields are strings. BatteryStatus and
    /// NVRAMBattery are separate members with no link between them.
    /// </summary>
    public interface IEQLControllerDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        int SlotID
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string BatteryStatus
        {
            get;
            set;
        }

        string NVRAMBattery
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string CMRev
        {
            get;
            set;
        }

        string FWRev
        {
            get;
            set;
        }

        string BootROMVersion
        {
            get;
            set;
        }

        string CacheMode
        {
            get;
            set;
        }

        string ControllerSafe
        {
            get;
            set;
        }

        string LowBatterySafe
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One disk in a group member: DiskNumber is int, and MemberName ties the disk to its member by
    /// name only. Nothing here checks that the name exists among IEQLMemberDTO entries, and ordinal
    /// comparison treats "member1" and "Member1" as different.
    /// </summary>
    public interface IEQLDiskDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        int DiskNumber
        {
            get;
            set;
        }

        string MemberName
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string FirmwareRevision
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string Size
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }

        string Error
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Controller facts flattened into Controller-prefixed strings, alongside the member name, RAM,
    /// type, service notes and update version. Each enclosure carries one set of controller fields,
    /// not a list.
    /// </summary>
    public interface IEQLEnclosureDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ControllerModel
        {
            get;
            set;
        }

        string ControllerCMRevision
        {
            get;
            set;
        }

        string ControllerSWRevision
        {
            get;
            set;
        }

        string ControllerBatteryStatus
        {
            get;
            set;
        }

        string ControllerPorS
        {
            get;
            set;
        }

        string ControllerUpTime
        {
            get;
            set;
        }

        string ControllerSerialNumber
        {
            get;
            set;
        }

        string NVRAMBattery
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string PhysicalRAM
        {
            get;
            set;
        }

        string MemberName
        {
            get;
            set;
        }

        string ArrayUpdateVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Set independently of ArrayUpdateVersion; the contract doesn't require that string to be
        /// filled when this flag is true, so readers acting on the flag should check it.
        /// </summary>
        bool UpdateArrayVersion
        {
            get;
            set;
        }

        string ServiceNotes
        {
            get;
            set;
        }

        string ControllerSlotNo
        {
            get;
            set;
        }

        string ControllerBootROM
        {
            get;
            set;
        }

        string ControllerBootTime
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The largest group record: name and IP, int counts of members, pools, volumes, connections
    /// and in-use volumes and snapshots, space figures and defaults as strings, access and
    /// notification settings, single-sign-on fields, a ping-test object, and lists of sync volumes
    /// and access rules. Summing space figures needs parsing, as they are text.
    /// </summary>
    public interface IEQLGroupDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string GroupName
        {
            get;
            set;
        }

        string GroupIPAddress
        {
            get;
            set;
        }

        /// <summary>
        /// A stored count; this interface holds no list of members, so the value can't be checked
        /// against a collection here and is only as current as the producer made it.
        /// </summary>
        int NumberOfMembers
        {
            get;
            set;
        }

        int NumberOfPools
        {
            get;
            set;
        }

        int NumberOfVolumes
        {
            get;
            set;
        }

        string Capacity
        {
            get;
            set;
        }

        string SnapshotReserveSpaceFree
        {
            get;
            set;
        }

        string ReplicationReserveSpace
        {
            get;
            set;
        }

        string DelegatedSpace
        {
            get;
            set;
        }

        string TimeZone
        {
            get;
            set;
        }

        int NumberOfConnections
        {
            get;
            set;
        }

        string DefaultSnapshotSize
        {
            get;
            set;
        }

        string DefaultSnapshotDeletePolicy
        {
            get;
            set;
        }

        string DefaultThinMaxGrowth
        {
            get;
            set;
        }

        /// <summary>
        /// The four access settings are strings rather than bool, so what counts as enabled depends
        /// on the producer's wording; compare against the exact text it writes.
        /// </summary>
        string SecureWebAccess
        {
            get;
            set;
        }

        string UnsecureWebAccess
        {
            get;
            set;
        }

        string SecureCLIAccess
        {
            get;
            set;
        }

        string CLITelnetAccess
        {
            get;
            set;
        }

        string SendEmailNotifications
        {
            get;
            set;
        }

        int GroupVolumesInUse
        {
            get;
            set;
        }

        int GroupSnapshotsInUse
        {
            get;
            set;
        }

        string GroupFailbackReserve
        {
            get;
            set;
        }

        string GroupDelegatedSpaceUsed
        {
            get;
            set;
        }

        string GroupDefaultSnapshotWarningLevel
        {
            get;
            set;
        }

        string GroupDefaultThinWarningLevel
        {
            get;
            set;
        }

        /// <summary>
        /// Typed with the concrete EQLPingTestDTO class, whose interface IEQLPingTestDTO is
        /// internal, while this interface is public.
        /// </summary>
        EQLPingTestDTO PingTest
        {
            get;
            set;
        }

        string SingleSignOnStatus
        {
            get;
            set;
        }

        string SingleSignOnRegisteredGroupName
        {
            get;
            set;
        }

        string SingleSignOnDomainName
        {
            get;
            set;
        }

        string DefaultSnapshotSpaceBorrow
        {
            get;
            set;
        }

        string VolumeRecoveryLifeTime
        {
            get;
            set;
        }

        System.Collections.Generic.List<EQLVolumeSyncDTO> SyncVolumes
        {
            get;
            set;
        }

        System.Collections.Generic.List<EQLAccessRuleDTO> AccessRules
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Group-wide parameters, every member a string. List-like members such as iSNSServerList,
    /// EmailList, NtpServers, SmtpServerList, SyslogServerList, RadiusAuthList, RadiusAcctList and
    /// SnmpManagers hold one string each rather than a List, so any separator is the producer's
    /// choice and readers must split the text themselves.
    /// </summary>
    public interface IEQLGroupParamsDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string IscsiPrefix
        {
            get;
            set;
        }

        string IscsiAlias
        {
            get;
            set;
        }

        string InfoMessages
        {
            get;
            set;
        }

        string SyslogNotify
        {
            get;
            set;
        }

        string iSNSServerList
        {
            get;
            set;
        }

        string EmailList
        {
            get;
            set;
        }

        string NtpServers
        {
            get;
            set;
        }

        string SmtpServerList
        {
            get;
            set;
        }

        string SyslogServerList
        {
            get;
            set;
        }

        string TargetAuthUserName
        {
            get;
            set;
        }

        string EmailFrom
        {
            get;
            set;
        }

        string Location
        {
            get;
            set;
        }

        string ConnBalancing
        {
            get;
            set;
        }

        string DiscoveryUseChap
        {
            get;
            set;
        }

        string EmailContact
        {
            get;
            set;
        }

        string PerfBalancing
        {
            get;
            set;
        }

        string DisallowDowngrades
        {
            get;
            set;
        }

        string ManagementIpaddress
        {
            get;
            set;
        }

        string RadiusAuthList
        {
            get;
            set;
        }

        string LoginRadiusAuth
        {
            get;
            set;
        }

        /// <summary>
        /// Retry and timeout settings are strings too; a reader must parse them before using them
        /// as counts or durations, and an empty value fails int.Parse.
        /// </summary>
        string RadiusAuthRetries
        {
            get;
            set;
        }

        string RadiusAuthTimeout
        {
            get;
            set;
        }

        string LoginRadiusAcct
        {
            get;
            set;
        }

        string RadiusAcctRetries
        {
            get;
            set;
        }

        string RadiusAcctTimeout
        {
            get;
            set;
        }

        string IscsiLocalAuth
        {
            get;
            set;
        }

        string RadiusAcctList
        {
            get;
            set;
        }

        string LoginRadiusAttr
        {
            get;
            set;
        }

        string ReadOnlyComms
        {
            get;
            set;
        }

        string ReadWriteComms
        {
            get;
            set;
        }

        string TrapCommunity
        {
            get;
            set;
        }

        string SnmpManagers
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One group member. Pool is a pool name, linking the member to IEQLPoolDTO by text only;
    /// Capacity and FreeSpace are strings, so computing used space means parsing both.
    /// </summary>
    public interface IEQLMemberDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string MemberName
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Version
        {
            get;
            set;
        }

        string Pool
        {
            get;
            set;
        }

        string Capacity
        {
            get;
            set;
        }

        string FreeSpace
        {
            get;
            set;
        }

        string Raid
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One network interface row: interface name, speed, IP address, net mask, default gateway and
    /// status, all strings.
    /// </summary>
    public interface IEQLNetworkConnectionDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Interface
        {
            get;
            set;
        }

        string Speed
        {
            get;
            set;
        }

        string IPAddress
        {
            get;
            set;
        }

        string NetMask
        {
            get;
            set;
        }

        string DefaultGateway
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Internal, so visible only inside its own assembly. It holds the group lead name and a list
    /// of ping results.
    /// </summary>
    internal interface IEQLPingTestDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string GroupLead
        {
            get;
            set;
        }

        System.Collections.Generic.List<EQLPingTestResultDTO> PingTestResults
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Each result pairs a source and a destination side, each with member name, interface name,
    /// interface IP address and port role, plus PingResult as text. The two sides have matching
    /// members, so a reader can swap them to view the reverse direction.
    /// </summary>
    internal interface IEQLPingTestResultDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string SourceMemberName
        {
            get;
            set;
        }

        string SourceInterfaceName
        {
            get;
            set;
        }

        string SourceInterfaceIPAddress
        {
            get;
            set;
        }

        string SourcePortRole
        {
            get;
            set;
        }

        string DestinationMemberName
        {
            get;
            set;
        }

        string DestinationInterfaceName
        {
            get;
            set;
        }

        string DestinationInterfaceIPAddress
        {
            get;
            set;
        }

        string DestinationPortRole
        {
            get;
            set;
        }

        string PingResult
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One storage pool: counts as int, capacity and free space as strings, and a list of storage
    /// containers. Default is a string rather than bool, so testing for the default pool means
    /// comparing text.
    /// </summary>
    public interface IEQLPoolDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string PoolName
        {
            get;
            set;
        }

        string Default
        {
            get;
            set;
        }

        int NumberOfMembers
        {
            get;
            set;
        }

        int NumberOfVolumes
        {
            get;
            set;
        }

        string Capacity
        {
            get;
            set;
        }

        string FreeSpace
        {
            get;
            set;
        }

        int NumberOfConnections
        {
            get;
            set;
        }

        string SnapshotSpaceBorrow
        {
            get;
            set;
        }

        System.Collections.Generic.List<EQLStorageContainerDTO> StorageContainers
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Five space members (received, received used, delegated, delegated used, outbound) all held
    /// as strings; arithmetic between them requires parsing each first.
    /// </summary>
    public interface IEQLRepPartnerDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Received
        {
            get;
            set;
        }

        string RecvUsed
        {
            get;
            set;
        }

        string Delegated
        {
            get;
            set;
        }

        string DelegUsed
        {
            get;
            set;
        }

        string Outbound
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One volume: NumberOfSnapshots, NumberOfConnections and NumberOfReplicas are int, while Thin,
    /// MultiAccess, IsVolumeSyncReplicated and IsVolumeDeleted are yes/no-style strings and
    /// VolumeDeletedDate is text, not a DateTime.
    /// </summary>
    public interface IEQLVolumeDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string VolumeName
        {
            get;
            set;
        }

        string Size
        {
            get;
            set;
        }

        int NumberOfSnapshots
        {
            get;
            set;
        }

        string VolumeStatus
        {
            get;
            set;
        }

        string VolumePermission
        {
            get;
            set;
        }

        int NumberOfConnections
        {
            get;
            set;
        }

        string Thin
        {
            get;
            set;
        }

        string MultiAccess
        {
            get;
            set;
        }

        string RaidPolicy
        {
            get;
            set;
        }

        int NumberOfReplicas
        {
            get;
            set;
        }

        string SnapshotSpaceBorrow
        {
            get;
            set;
        }

        /// <summary>
        /// A string, not bool, so a check such as equality with "true" depends on the producer's
        /// exact text and case.
        /// </summary>
        string IsVolumeSyncReplicated
        {
            get;
            set;
        }

        string SyncRepStatus
        {
            get;
            set;
        }

        string VolumeSyncStatus
        {
            get;
            set;
        }

        string IsVolumeDeleted
        {
            get;
            set;
        }

        string VolumeDeletedDate
        {
            get;
            set;
        }

        string VolumeDueToBePurged
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One sync-replication entry with active and alternate pool names and a status. SyncRepStatus
    /// also appears on IEQLVolumeDTO; the contract doesn't keep the two copies equal.
    /// </summary>
    public interface IEQLVolumeSyncDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string SyncRepVolumes
        {
            get;
            set;
        }

        string ActivePoolName
        {
            get;
            set;
        }

        string AlternatePoolName
        {
            get;
            set;
        }

        string SyncRepStatus
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One process row with CPU and memory percentages held as strings. Parsing them depends on
    /// culture: in a culture whose decimal separator is a comma, double.Parse("12.5") treats the
    /// dot as a group separator and returns 125, so an invariant-culture parse is needed for
    /// dot-separated text.
    /// </summary>
    public interface IEhcmProcessDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ProcessID
        {
            get;
            set;
        }

        string CPUPercentage
        {
            get;
            set;
        }

        string MemPercentage
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One enclosure carrying both per-side string members (FanA to FanC, PowerA and PowerB, LCC,
    /// SPS and state fields for sides A and B) and the lists Fans, PowerSupplies and SPSs. Nothing
    /// here links a list entry to the matching flat member, so the two forms can disagree.
    /// </summary>
    public interface IEnclosureDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ArrayName
        {
            get;
            set;
        }

        string AssemblyName
        {
            get;
            set;
        }

        int AutoID
        {
            get;
            set;
        }

        string CurrentSpeed
        {
            get;
            set;
        }

        string DriveType
        {
            get;
            set;
        }

        string RENRILIOSerialNumber
        {
            get;
            set;
        }

        string EnclosureType
        {
            get;
            set;
        }

        string FanA
        {
            get;
            set;
        }

        string FanB
        {
            get;
            set;
        }

        string FanC
        {
            get;
            set;
        }

        System.Collections.Generic.List<FanDTO> Fans
        {
            get;
            set;
        }

        string LCCRevA
        {
            get;
            set;
        }

        string LCCRevB
        {
            get;
            set;
        }

        string LCCSerialA
        {
            get;
            set;
        }

        string LCCSerialB
        {
            get;
            set;
        }

        string LCCStateA
        {
            get;
            set;
        }

        string LCCStateB
        {
            get;
            set;
        }

        string MaxSpeed
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string PowerA
        {
            get;
            set;
        }

        string PowerB
        {
            get;
            set;
        }

        System.Collections.Generic.List<PowerSupplyDTO> PowerSupplies
        {
            get;
            set;
        }

        System.Collections.Generic.List<SPSDTO> SPSs
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        string SizeOfDrives
        {
            get;
            set;
        }

        string SPSCablingStateA
        {
            get;
            set;
        }

        string SPSCablingStateB
        {
            get;
            set;
        }

        string SPSStateA
        {
            get;
            set;
        }

        string SPSStateB
        {
            get;
            set;
        }

        string StateA
        {
            get;
            set;
        }

        string StateB
        {
            get;
            set;
        }

        bool Wizard
        {
            get;
            set;
        }

        string RENRILIOServiceTag
        {
            get;
            set;
        }

        /// <summary>
        /// The only get-only member in these contracts: a holder of the interface can read but not
        /// assign it, and how the value is produced is left to the implementing class.
        /// </summary>
        System.Guid Guid
        {
            get;
        }
    }

    /// <summary>
    /// Management-switch firmware and boot-block text for sides A and B, in upper-case member
    /// names, plus a list of the concrete ResumeDTO class; its relation to ICrusResumeDTO isn't set
    /// here.
    /// </summary>
    public interface IEnclosureInventoryDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string MGMT_SWITCH_A_FIRMWARE
        {
            get;
            set;
        }

        string MGMT_SWITCH_A_BOOTBLOCK
        {
            get;
            set;
        }

        string MGMT_SWITCH_B_FIRMWARE
        {
            get;
            set;
        }

        string MGMT_SWITCH_B_BOOTBLOCK
        {
            get;
            set;
        }

        System.Collections.Generic.List<ResumeDTO> EnclosureResumes
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Does not inherit IEthernetSwitchDTOBase despite sharing many members. A class implementing
    /// both gets one public property per shared name serving both interfaces unless it implements
    /// them explicitly. This one adds ServiceNotes, PortAggregatorGroup and Mode; the base adds
    /// root ports, unit number, statuses, code version, uptime and members.
    /// </summary>
    public interface IEthernetSwitchDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Description
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string Make
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string SpanningTree
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        string IPAddress
        {
            get;
            set;
        }

        string ServiceNotes
        {
            get;
            set;
        }

        string SwitchUpdateVersion
        {
            get;
            set;
        }

        string SwitchName
        {
            get;
            set;
        }

        /// <summary>
        /// Set independently of SwitchUpdateVersion; nothing in the contract requires the version
        /// text to be present when this flag is true.
        /// </summary>
        bool UpdateSwitchVersion
        {
            get;
            set;
        }

        System.Collections.Generic.List<PCEthernetAggregatorGroupDTO> PortAggregatorGroup
        {
            get;
            set;
        }

        string Mode
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A switch with identity, a list of root ports, int UnitNo, management and switch status,
    /// detected code version, uptime, IP address, member names and update fields. Members is a
    /// plain List of string, so entries are names with no link to other DTOs.
    /// </summary>
    public interface IEthernetSwitchDTOBase : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Description
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string Make
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string SpanningTree
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string ServiceTag
        {
            get;
            set;
        }

        System.Collections.Generic.List<RootPortDTO> RootPort
        {
            get;
            set;
        }

        int UnitNo
        {
            get;
            set;
        }

        string ManagementStatus
        {
            get;
            set;
        }

        string SwitchStatus
        {
            get;
            set;
        }

        string DetectedCodeVersion
        {
            get;
            set;
        }

        string UpTime
        {
            get;
            set;
        }

        string IPAddress
        {
            get;
            set;
        }

        System.Collections.Generic.List<string> Members
        {
            get;
            set;
        }

        string SwitchUpdateVersion
        {
            get;
            set;
        }

        bool UpdateSwitchVersion
        {
            get;
            set;
        }

        string SwitchName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Internal view of one Fibre Channel switch: fabric and domain id as strings, switch role, and
    /// lists of ports and configs built from the FC-prefixed DTOs.
    /// </summary>
    internal interface IFCDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Fabric
        {
            get;
            set;
        }

        string DomainID
        {
            get;
            set;
        }

        string SwitchRole
        {
            get;
            set;
        }

        System.Collections.Generic.List<FCSwitchPortDTO> SwitchPorts
        {
            get;
            set;
        }

        System.Collections.Generic.List<FCSwitchCfgDTO> Cfgs
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Internal; one config named by ZoneName that holds a list of zones.
    /// </summary>
    internal interface IFCSwitchCfgDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string ZoneName
        {
            get;
            set;
        }

        System.Collections.Generic.List<FCZoneDTO> Zones
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Internal; one switch port identified by PortID and WWN, with its state as text.
    /// </summary>
    internal interface IFCSwitchPortDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string PortID
        {
            get;
            set;
        }

        string WWN
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Internal; one zone entry with an alias and the same PortID and WWN members as
    /// IFCSwitchPortDTO, the only fields the two share, so entries can be matched to ports by
    /// either value.
    /// </summary>
    internal interface IFCZoneDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string AliasName
        {
            get;
            set;
        }

        string PortID
        {
            get;
            set;
        }

        string WWN
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Public fabric record: int FabricID plus lists of switches, configs and blades typed with
    /// SwitchDTO, SwitchCfgDTO and SwitchBladeDTO. These are not the FC-prefixed types used by the
    /// internal IFCDTO, so the two describe fabric data through separate shapes.
    /// </summary>
    public interface IFabricDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        int FabricID
        {
            get;
            set;
        }

        System.Collections.Generic.List<SwitchDTO> Switches
        {
            get;
            set;
        }

        System.Collections.Generic.List<SwitchCfgDTO> Cfgs
        {
            get;
            set;
        }

        System.Collections.Generic.List<SwitchBladeDTO> SwitchBlades
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Internal; extends IFanDTO with an int Bay, inheriting Name and State. Listing IDTOObject
    /// again has no effect, since IFanDTO already derives from it.
    /// </summary>
    internal interface IFanBayDTO : Torritix.Magellan.SANParserInterface.IFanDTO, Torritix.Magellan.SANParserInterface.IDTOObject
    {

        int Bay
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A fan reduced to its name and state, both strings.
    /// </summary>
    public interface IFanDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Name
        {
            get;
            set;
        }

        string State
        {
            get;
            set;
        }
    }

    /// <summary>
    /// General information for one Fibre Channel adapter port: host, model and identity, names and
    /// ids, versions, actual link results and configured settings. Every member is a string,
    /// including the Enable* flags and counts such as TargetCount, LoginRetryCount and
    /// LUNsPerTarget, so readers must parse them before numeric or boolean use.
    /// </summary>
    public interface IFcHBAPortGeneralInfoDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string HostName
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string Description
        {
            get;
            set;
        }

        string PortName
        {
            get;
            set;
        }

        string NodeName
        {
            get;
            set;
        }

        string PortNumber
        {
            get;
            set;
        }

        string PortId
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }

        string Manufacturer
        {
            get;
            set;
        }

        string DriverVersion
        {
            get;
            set;
        }

        string FirmwareVersion
        {
            get;
            set;
        }

        /// <summary>
        /// ActualConnectionMode and ActualDataRate sit beside ConnectionOption and DataRate; the
        /// contract keeps them as separate members and doesn't require the actual values to match
        /// the configured ones.
        /// </summary>
        string ActualConnectionMode
        {
            get;
            set;
        }

        string ActualDataRate
        {
            get;
            set;
        }

        string PortType
        {
            get;
            set;
        }

        string FrameSize
        {
            get;
            set;
        }

        string BIOSVersion
        {
            get;
            set;
        }

        string TargetCount
        {
            get;
            set;
        }

        string ConnectionOption
        {
            get;
            set;
        }

        string DataRate
        {
            get;
            set;
        }

        string HardLoopID
        {
            get;
            set;
        }

        string LoopResetDelay
        {
            get;
            set;
        }

        string EnableHostHBABIOS
        {
            get;
            set;
        }

        string EnableHardLoopID
        {
            get;
            set;
        }

        string EnableFCTapeSupport
        {
            get;
            set;
        }

        string OperationMode
        {
            get;
            set;
        }

        string InterruptDelayTimer
        {
            get;
            set;
        }

        string ExecutionThrottle
        {
            get;
            set;
        }

        string LoginRetryCount
        {
            get;
            set;
        }

        string PortDownRetryCount
        {
            get;
            set;
        }

        string EnableLIPFullLogin
        {
            get;
            set;
        }

        string LinkDownTimeout
        {
            get;
            set;
        }

        string EnableTargetReset
        {
            get;
            set;
        }

        string LUNsPerTarget
        {
            get;
            set;
        }

        string OutOfOrderFrameAssembly
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Media information for one port: vendor, type, part number, speed, revision and serial, all
    /// strings.
    /// </summary>
    public interface IFcHBAPortMediaInfoDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string Vendor
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string PartNumber
        {
            get;
            set;
        }

        string Speed
        {
            get;
            set;
        }

        string Revision
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs one general-information object and one media-information object for a single port;
    /// either can be set without the other.
    /// </summary>
    public interface IFcHBAPortsDTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        FcHBAPortGeneralInfoDTO GeneralInformation
        {
            get;
            set;
        }

        FcHBAPortMediaInfoDTO MediaInformation
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adapter summary: CLI software presence and version as strings, an int count of adapters
    /// connected to the host, and a list of ports. The count is stored, not derived, so a value of
    /// 2 with four entries in Ports is allowed by the contract; nothing ties it to Ports.Count.
    /// </summary>
    public interface IFibreChannelHBADTO : Torritix.Magellan.SANParserInterface.IDTOObject
    {

        string CLISoftwareInstalled
        {
            get;
            set;
        }

        string CLISoftwareVersion
        {
            get;
            set;
        }

        int NumberOfFcHBAConnectedToHost
        {
            get;
            set;
        }

        System.Collections.Generic.List<FcHBAPortsDTO> Ports
        {
            get;
            set;
        }
    }
}
