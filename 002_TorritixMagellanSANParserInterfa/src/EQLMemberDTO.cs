/*
 * Holds one storage array member's parsed properties, plus the per-port network records attached
 * to it, as serializable objects made of plain strings and lists. A parser creates an
 * EQLMemberDTO, sets its text fields, and fills its Disk, NetworkInfo and Enclosures lists, adding
 * one EQLNetworkConnectionDTO per port; each port object in turn carries its own DCB and SFP
 * objects. Both constructors give every field a non-null starting value, so a field the parser
 * never reached reads as a placeholder rather than null. No property converts or checks its value:
 * numbers, flags and sizes stay as the text they were parsed from.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// [Serializable] marks the type for runtime formatters such as BinaryFormatter, which write
    /// every field in the object graph, so the list element types must also be serializable for
    /// that to succeed.
    /// </summary>
    [Serializable]
    public sealed class EQLMemberDTO :IEQLMemberDTO, IDTOObject
    {
        /// <summary>
        /// Every string field starts as the lowercase literal "unknown", so a consumer can tell a
        /// value the parser never set from a real one; that comparison is case-sensitive by
        /// default, which matters because some sibling types use "Unknown" instead.
        /// </summary>
        string mMemberName;
        string mStatus;
        string mVersion;
        string mPool;
        /// <summary>
        /// Capacity and free space are the parsed text, not numbers, so a caller that compares or
        /// adds sizes must parse them first.
        /// </summary>
        string mCapacity;
        string mFreeSpace;
        string mRaid;
        string mSerialNumber;
        string mFamilyType;
        string mHealthStatus;
        /// <summary>
        /// The health flag fields are single strings, not flag enums, so testing for a particular
        /// flag means inspecting the text.
        /// </summary>
        string mHealthCriticalFlags;
        string mHealthWarningFlags;
        string mGatewayAddress;
        string mCacheMode;
        /// <summary>
        /// Percent complete is text as well; a numeric check such as "finished when 100" needs the
        /// string parsed, and the "unknown" default fails that parse.
        /// </summary>
        string mRAIDOperationPercentComplete;
        string mLostRAIDBlocks;
        string mServiceTag;
        string mNumberOfDisks;
        string mCompressionCapable;
        string mVirtualStorage;
        string mCompressStackStorage;
        /// <summary>
        /// The three lists start empty rather than null, so callers can Add to them or iterate them
        /// without a null check, as long as nothing assigns null through a setter.
        /// </summary>
        List<EQLDiskDTO> mDisk;
        List<EQLNetworkConnectionDTO> mNetworkInfo;
        List<EQLEnclosureDTO> mEnclosures;
        string mRaidStatus;
        string mChassisDiskSectorSize;

        /// <summary>
        /// Assigns all 23 string fields and all three lists, so no field of a new object is null; a
        /// field added later but not set here would start as null instead of "unknown" and break
        /// the placeholder rule consumers rely on.
        /// </summary>
        public EQLMemberDTO()
        {
            this.mMemberName = "unknown";
            this.mStatus = "unknown";
            this.mVersion = "unknown";
            this.mPool = "unknown";
            this.mCapacity = "unknown";
            this.mFreeSpace = "unknown";
            this.mRaid = "unknown";
            this.mSerialNumber = "unknown";
            this.mFamilyType = "unknown";
            this.mHealthStatus = "unknown";
            this.mHealthCriticalFlags = "unknown";
            this.mHealthWarningFlags = "unknown";
            this.mGatewayAddress = "unknown";
            this.mCacheMode = "unknown";
            this.mRAIDOperationPercentComplete = "unknown";
            this.mServiceTag = "unknown";
            this.mDisk = new List<EQLDiskDTO>();
            this.mNetworkInfo = new List<EQLNetworkConnectionDTO>();
            this.mRaidStatus = "unknown";
            this.mEnclosures = new List<EQLEnclosureDTO>();
            this.mLostRAIDBlocks = "unknown";
            this.mNumberOfDisks = "unknown";
            this.mCompressionCapable = "unknown";
            this.mVirtualStorage = "unknown";
            this.mCompressStackStorage = "unknown";
            this.mChassisDiskSectorSize = "unknown"; 
        }

        public string MemberName
        {
            get { return this.mMemberName; }
            set { this.mMemberName = value; }
        }

        /// <summary>
        /// RaidStatus and Raid are separate fields, and setting one leaves the other untouched.
        /// </summary>
        public string RaidStatus
        {
            get { return this.mRaidStatus; }
            set { this.mRaidStatus = value; }
        }

        public string Status
        {
            get { return this.mStatus; }
            set { this.mStatus = value; }
        }

        public string Version
        {
            get { return this.mVersion; }
            set { this.mVersion = value; }
        }

        /// <summary>
        /// Pool is kept only as text: this object holds no reference to an EQLPoolDTO, while
        /// EQLPoolDTO.Members holds member objects, so the object link runs from pool to member
        /// only.
        /// </summary>
        public string Pool
        {
            get { return this.mPool; }
            set { this.mPool = value; }
        }

        public string Capacity
        {
            get { return this.mCapacity; }
            set { this.mCapacity = value; }
        }

        public string FreeSpace
        {
            get { return this.mFreeSpace; }
            set { this.mFreeSpace = value; }
        }

        public string Raid
        {
            get { return this.mRaid; }
            set { this.mRaid = value; }
        }

        public string SerialNumber
        {
            get { return this.mSerialNumber; }
            set { this.mSerialNumber = value; }
        }

        public string FamilyType
        {
            get { return this.mFamilyType; }
            set { this.mFamilyType = value; }
        }

        public string HealthStatus
        {
            get { return this.mHealthStatus; }
            set { this.mHealthStatus = value; }
        }

        public string HealthCriticalFlags
        {
            get { return this.mHealthCriticalFlags; }
            set { this.mHealthCriticalFlags = value; }
        }

        public string HealthWarningFlags
        {
            get { return this.mHealthWarningFlags; }
            set { this.mHealthWarningFlags = value; }
        }

        public string GatewayAddress
        {
            get { return this.mGatewayAddress; }
            set { this.mGatewayAddress = value; }
        }

        public string CacheMode
        {
            get { return this.mCacheMode; }
            set { this.mCacheMode = value; }
        }

        public string RAIDOperationPercentComplete
        {
            get { return this.mRAIDOperationPercentComplete; }
            set { this.mRAIDOperationPercentComplete = value; }
        }

        public string LostRAIDBlocks
        {
            get { return this.mLostRAIDBlocks; }
            set { this.mLostRAIDBlocks = value; }
        }
        public string ServiceTag
        {
            get { return this.mServiceTag; }
            set { this.mServiceTag = value; }
        }


        /// <summary>
        /// NumberOfDisks is text stored apart from the Disk list, and nothing keeps it equal to
        /// Disk.Count.
        /// </summary>
        public string	NumberOfDisks
        {
            get { return this.mNumberOfDisks; }
            set { this.mNumberOfDisks = value; }
        }

        public string CompressionCapable
        {
            get { return this.mCompressionCapable; }
            set { this.mCompressionCapable = value; }
        }

        public string VirtualStorage
        {
            get { return this.mVirtualStorage; }
            set { this.mVirtualStorage = value; }
        }

        public string CompressStackStorage
        {
            get { return this.mCompressStackStorage; }
            set { this.mCompressStackStorage = value; }
        }
        public string ChassisDiskSectorSize
        {
            get { return this.mChassisDiskSectorSize; }
            set { this.mChassisDiskSectorSize = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so items a caller adds appear in this object;
        /// the setter replaces the reference outright and accepts null.
        /// </summary>
        public List<EQLDiskDTO> Disk
        {
            get { return this.mDisk; }
            set { this.mDisk = value; }
        }

        public List<EQLNetworkConnectionDTO> NetworkInfo
        {
            get { return this.mNetworkInfo; }
            set { this.mNetworkInfo = value; }
        }

        public List<EQLEnclosureDTO> Enclosures
        {
            get { return this.mEnclosures; }
            set { this.mEnclosures = value; }
        }
    }

    /// <summary>
    /// Describes one network port of a member and is reached through EQLMemberDTO.NetworkInfo;
    /// unlike EQLMemberDTO, it declares no interfaces.
    /// </summary>
    [Serializable]
    public sealed class EQLNetworkConnectionDTO
    {
        string mInterface;
        string mSpeed;
        string mIPAddress;
        string mNetMask;
        string mDefaultGateway;
        string mStatus;
        string mPortRole;
        string mPhyAddr;
        string mMTUSize;
        string mPortID;
        /// <summary>
        /// These LLDP fields are all plain strings; the first three default to "unknown", the rest
        /// to an empty string.
        /// </summary>
        string mLldpRemotePortDesc;
        string mLldpRemoteSysName;
        string mLldpRemoteSysDesc;
        string mLldpRemoteMacAddress;
        string mLldpState;
        string mLldpRemoteChassis;
        string mRemoteManagementAddress;
        EQLNetworkDCBDTO mDCB;
        EQLNetworkSFPDTO mSFP;

        /// <summary>
        /// The first thirteen strings default to "unknown", but the last four (remote MAC address,
        /// state, chassis, management address) default to string.Empty, so a check for missing data
        /// on this type must handle both placeholders.
        /// </summary>
        public EQLNetworkConnectionDTO()
        {
            this.mInterface = "unknown";
            this.mSpeed = "unknown";
            this.mIPAddress = "unknown";
            this.mNetMask = "unknown";
            this.mDefaultGateway = "unknown";
            this.mStatus = "unknown";
            this.mPortRole = "unknown";
            this.mPhyAddr = "unknown";
            this.mMTUSize = "unknown";
            this.mPortID = "unknown";
            this.mLldpRemotePortDesc = "unknown";
            this.mLldpRemoteSysName = "unknown";
            this.mLldpRemoteSysDesc = "unknown";
            this.mLldpRemoteMacAddress = string.Empty;
            this.mLldpState = string.Empty;
            this.mLldpRemoteChassis = string.Empty;
            this.mRemoteManagementAddress = string.Empty;
            // DCB and SFP objects are created up front, so a port with no such data still exposes
            // non-null objects holding whatever defaults those types set.
            this.mDCB = new EQLNetworkDCBDTO();
            this.mSFP = new EQLNetworkSFPDTO();
        }

        public string Interface
        {
            get { return this.mInterface; }
            set { this.mInterface = value; }
        }

        public string Speed
        {
            get { return this.mSpeed; }
            set { this.mSpeed = value; }
        }

        public string IPAddress
        {
            get { return this.mIPAddress; }
            set { this.mIPAddress = value; }
        }

        public string NetMask
        {
            get { return this.mNetMask; }
            set { this.mNetMask = value; }
        }

        public string DefaultGateway
        {
            get { return this.mDefaultGateway; }
            set { this.mDefaultGateway = value; }
        }

        public string Status
        {
            get { return this.mStatus; }
            set { this.mStatus = value; }
        }

        public string PortRole
        {
            get { return this.mPortRole; }
            set { this.mPortRole = value; }
        }

        /// <summary>
        /// MACAddress is backed by the field mPhyAddr. XmlSerializer names the element after the
        /// property (MACAddress), while BinaryFormatter stores it under the field name, so renaming
        /// either one changes a different serialized form.
        /// </summary>
        public string MACAddress
        {
            get { return this.mPhyAddr; }
            set { this.mPhyAddr = value; }
        }

        public string MTUSize
        {
            get { return this.mMTUSize; }
            set { this.mMTUSize = value; }
        }

        public string PortID
        {
            get { return this.mPortID; }
            set { this.mPortID = value; }
        }

        public string LldpRemotePortDesc
        {
            get { return mLldpRemotePortDesc; }
            set { mLldpRemotePortDesc = value; }
        }
        public string LldpRemoteSysName
        {
            get { return mLldpRemoteSysName; }
            set { mLldpRemoteSysName = value; }
        }
        public string LldpRemoteSysDesc
        {
            get { return mLldpRemoteSysDesc; }
            set { mLldpRemoteSysDesc = value; }
        }

        public string LldpRemoteMacAddress
        {
            get { return mLldpRemoteMacAddress; }
            set { mLldpRemoteMacAddress = value; }
        }

        public string LldpState
        {
            get { return mLldpState; }
            set { mLldpState = value; }
        }

        public string LldpRemoteChassis
        {
            get { return mLldpRemoteChassis; }
            set { mLldpRemoteChassis = value; }
        }

        public string RemoteManagementAddress
        {
            get { return mRemoteManagementAddress; }
            set { mRemoteManagementAddress = value; }
        }

        /// <summary>
        /// The DCB and SFP setters replace the object eagerly created in the constructor and accept
        /// null, which removes the non-null guarantee for that port.
        /// </summary>
        public EQLNetworkDCBDTO DCB
        {
           get { return mDCB; }
            set { mDCB = value; }
        }

        public EQLNetworkSFPDTO SFP
        {
            get { return mSFP; }
            set { mSFP = value; }
        }

    }
}
