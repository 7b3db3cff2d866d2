/*
 * Collects the settings and usage figures of one storage group as a flat set of properties, along
 * with nested lists of pools, parameters, partners, appliances, synchronized volumes, access rules
 * and monitoring details. Most values are kept as strings; six counts are ints. Every accessor
 * just stores or returns its field without checks. The constructor seeds most members with a
 * marker ("unknown", -1 or an empty string) or an empty list, but leaves several members null, so
 * readers must null-check those. Attributes on some list properties fix the element names
 * XmlSerializer writes, while [Serializable] covers field-based formatters.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region "EQLGroupDTO"
    /// <summary>
    /// [Serializable] lets field-based formatters copy the private fields by name, whereas
    /// XmlSerializer works through the public read/write properties and needs the public
    /// parameterless constructor below. Both the field names and the property names therefore shape
    /// stored data.
    /// </summary>
    [Serializable]
    public sealed class EQLGroupDTO : IEQLGroupDTO, IDTOObject
    {
        #region "Private Variables"

        /// <summary>
        /// Each field backs one property, and most share its name minus the m prefix. The
        /// exceptions are pingTest, mVolumeSync and the mGroupEmail fields, which map to PingTest,
        /// SyncVolumes and the Email properties, so trace values by property name.
        /// </summary>
        private string mGroupName;
        private string mGroupIPAddress;
        /// <summary>
        /// Counts are ints that start at -1 rather than 0, so a group whose pool count was read as
        /// 0 stays distinguishable from one whose count was never assigned (-1).
        /// </summary>
        private int mNumberOfMembers;
        private int mNumberOfPools;
        private int mNumberOfVolumes;
        private string mCapacity;
        private string mSnapshotReserveSpaceFree;
        private string mReplicationReserveSpace;
        private string mDelegatedSpace;
        private string mTimeZone;
        private int mNumberOfConnections;
        private string mDefaultSnapshotSize;
        private string mDefaultSnapshotDeletePolicy;
        private string mDefaultThinMaxGrowth;
        private string mSecureWebAccess;
        private string mUnsecureWebAccess;
        private string mSecureCLIAccess;
        private string mCLITelnetAccess;
        private string mSendEmailNotifications;
        private int mGroupVolumesInUse;
        private int mGroupSnapshotsInUse;
        private string mGroupFailbackReserve;
        private string mGroupDelegatedSpaceUsed;
        private string mGroupDefaultSnapshotWarningLevel;
        private string mGroupDefaultThinWarningLevel;
        /// <summary>
        /// List fields hold references, and the getters hand out that same list. A caller adding to
        /// Pools or Params therefore changes this object directly, while a setter swaps the whole
        /// list rather than copying its items.
        /// </summary>
        private List<EQLGroupParamsDTO> mParams;
        private List<EQLPoolDTO> mPools;
        /// <summary>
        /// Unlike the other lists, mRepPartners is not created in the constructor, so RepPartners
        /// reads null until a caller assigns a list.
        /// </summary>
        private List<EQLRepPartnerDTO> mRepPartners;
        private string mSyslogNotify;
        /// <summary>
        /// mPoolSpaceReserved, mReservedSpaceInUse and the three management fields below also get
        /// no starting value and read null on a new instance, unlike the "unknown" marker on the
        /// neighbouring strings.
        /// </summary>
        private string mPoolSpaceReserved;
        private string mReservedSpaceInUse;
        private string mManagementNetworkEnabled;
        private string mManagementIPAddress;
        private string mManagementGateway;
        /// <summary>
        /// Address lists keep one string per entry; a new instance holds empty lists here, not
        /// null.
        /// </summary>
        private List<string> mSMTPServerAddressList;
        private List<string> mSysLogAddressList;
        private List<string> mNTPServerAddressList;
        private string mGroupFreeSpace;
        /// <summary>
        /// pingTest is a single nested object, not a list, and starts null; XmlSerializer writes no
        /// element at all for a null member.
        /// </summary>
        private EQLPingTestDTO pingTest;
        private List<EQLApplianceDTO> mAppliances;
        /// <summary>
        /// From mSingleSignOnStatus onward, the string fields start as an empty string instead of
        /// "unknown", so an unset test for these fields compares against "".
        /// </summary>
        private string mSingleSignOnStatus;
        private string mSingleSignOnRegisteredGroupName;
        private string mSingleSignOnDomainName;
        private string mDefaultSnapshotSpaceBorrow;
        private string mVolumeRecoveryLifeTime;
        private List<EQLVolumeSyncDTO> mVolumeSync;

        private string mPerformanceLoadBalancing;
        /// <summary>
        /// Replica limits, window sizes, counts and sizes in this block are kept as text even where
        /// they look numeric. No parsing or range check happens in this type.
        /// </summary>
        private string mMaxConcurrentReplicas;
        private string mVirtualVolumeOnline;
        private string mReplicationWindowSize;
        private string mVirtualVolumeCount;
        private string mVirtualVolumeUse;
        private string mDefaultSectorSize;
        private string mRunCompressionScan;
        private string mStorageContainerVolumesOnline;
        private string mStorageContainerVolumesCount;
        private string mStorageContainerCompressedSpaceUsed;
        private string mCompressionScanFrequency;
        private string mStorageContainerSpaceReserved;
        private string mStorageContainerCount;
        private string mStorageContainerSnapCount;
        private string mVirtualSpaceSize;
        private List<EQLAccessRuleDTO> mAccessRules;
        private string mGroupEmailSrcDomain;
        private string mGroupEmailSrcUserName;
        private string mGroupEmailSupportContact;
        private List<string> mAlertEmailAddress;
        /// <summary>
        /// Monitoring details start as an empty list and are written under the element names given
        /// on MonitoringDetails.
        /// </summary>
        private List<EQLMonitoringDetail> mMonitoringDetails;
        #endregion

        #region Construction
        /// <summary>
        /// Each statement sets one independent field, so the order has no effect. Members not
        /// assigned here keep the runtime default of null, which matters for RepPartners, PingTest
        /// and the five strings noted at their fields.
        /// </summary>
        public EQLGroupDTO()
        {
            mGroupName = "unknown";
            mGroupIPAddress = "unknown";
            mNumberOfMembers = -1;
            mNumberOfPools = -1;
            mNumberOfVolumes = -1;
            mCapacity = "unknown";
            mSnapshotReserveSpaceFree = "unknown";
            mReplicationReserveSpace = "unknown";
            mDelegatedSpace = "unknown";
            mTimeZone = "unknown";
            mNumberOfConnections = -1;
            mDefaultSnapshotSize = "unknown";
            mDefaultSnapshotDeletePolicy = "unknown";
            mDefaultThinMaxGrowth = "unknown";
            mSecureWebAccess = "unknown";
            mUnsecureWebAccess = "unknown";
            mSecureCLIAccess = "unknown";
            mCLITelnetAccess = "unknown";
            mSendEmailNotifications = "unknown";
            mGroupVolumesInUse = -1;
            mGroupSnapshotsInUse = -1;
            mGroupFailbackReserve = "unknown";
            mGroupDelegatedSpaceUsed = "unknown";
            mGroupDefaultSnapshotWarningLevel = "unknown";
            mGroupDefaultThinWarningLevel = "unknown";
            // Every list except mRepPartners is created empty here, so a loop over one of these
            // lists on a new instance runs zero times instead of throwing.
            mParams = new List<EQLGroupParamsDTO>();
            mPools = new List<EQLPoolDTO>();
            mSyslogNotify = "unknown";
            mSMTPServerAddressList = new List<string>();
            mSysLogAddressList = new List<string>();
            mNTPServerAddressList = new List<string>();
            mGroupFreeSpace = "unknown";
            mAppliances = new List<EQLApplianceDTO>(); ;
            mSingleSignOnStatus = "";
            mSingleSignOnRegisteredGroupName = "";
            mSingleSignOnDomainName = "";
            mDefaultSnapshotSpaceBorrow = "";
            mVolumeRecoveryLifeTime = "";
            mVolumeSync = new List<EQLVolumeSyncDTO>();
            mPerformanceLoadBalancing = string.Empty;
            mAccessRules = new List<EQLAccessRuleDTO>();
            mMaxConcurrentReplicas = string.Empty;
            mVirtualVolumeOnline = string.Empty;
            mReplicationWindowSize = string.Empty;
            mVirtualVolumeCount = string.Empty;
            mVirtualVolumeUse = string.Empty;
            mDefaultSectorSize = string.Empty;
            mRunCompressionScan = string.Empty;
            mStorageContainerVolumesOnline = string.Empty;
            mStorageContainerVolumesCount = string.Empty;
            mStorageContainerCompressedSpaceUsed = string.Empty;
            mCompressionScanFrequency = string.Empty;
            mStorageContainerSpaceReserved = string.Empty;
            mStorageContainerCount = string.Empty;
            mStorageContainerSnapCount = string.Empty;
            mVirtualSpaceSize = string.Empty;
            mGroupEmailSrcDomain =string.Empty;
            mGroupEmailSrcUserName = string.Empty;
            mGroupEmailSupportContact = string.Empty;
            mAlertEmailAddress = new List<string>();
            mMonitoringDetails = new List<EQLMonitoringDetail>();
        }
        #endregion

        #region Public Interace
        /// <summary>
        /// The properties are plain pass-throughs: a setter accepts null or any text, and once a
        /// value is assigned the constructor's marker is gone for that field.
        /// </summary>
        public string GroupName
        {
            get { return mGroupName; }
            set { mGroupName = value; }
        }
        public string SyslogNotify
        {
            get { return mSyslogNotify; }
            set { mSyslogNotify = value; }
        }
        public string GroupIPAddress
        {
            get { return mGroupIPAddress; }
            set { mGroupIPAddress = value; }
        }
        /// <summary>
        /// The six int properties accept any value, negative included, so an explicitly assigned -1
        /// looks the same as one never set.
        /// </summary>
        public int NumberOfMembers
        {
            get { return mNumberOfMembers; }
            set { mNumberOfMembers = value; }
        }
        public int NumberOfPools
        {
            get { return mNumberOfPools; }
            set { mNumberOfPools = value; }
        }
        public int NumberOfVolumes
        {
            get { return mNumberOfVolumes; }
            set { mNumberOfVolumes = value; }
        }
        public string Capacity
        {
            get { return mCapacity; }
            set { mCapacity = value; }
        }
        public string SnapshotReserveSpaceFree
        {
            get { return mSnapshotReserveSpaceFree; }
            set { mSnapshotReserveSpaceFree = value; }
        }
        public string ReplicationReserveSpace
        {
            get { return mReplicationReserveSpace; }
            set { mReplicationReserveSpace = value; }
        }
        public string DelegatedSpace
        {
            get { return mDelegatedSpace; }
            set { mDelegatedSpace = value; }
        }
        public string TimeZone
        {
            get { return mTimeZone; }
            set { mTimeZone = value; }
        }
        public int NumberOfConnections
        {
            get { return mNumberOfConnections; }
            set { mNumberOfConnections = value; }
        }
        public string DefaultSnapshotSize
        {
            get { return mDefaultSnapshotSize; }
            set { mDefaultSnapshotSize = value; }
        }
        public string DefaultSnapshotDeletePolicy
        {
            get { return mDefaultSnapshotDeletePolicy; }
            set { mDefaultSnapshotDeletePolicy = value; }
        }
        public string DefaultThinMaxGrowth
        {
            get { return mDefaultThinMaxGrowth; }
            set { mDefaultThinMaxGrowth = value; }
        }
        public string SecureWebAccess
        {
            get { return mSecureWebAccess; }
            set { mSecureWebAccess = value; }
        }
        public string UnsecureWebAccess
        {
            get { return mUnsecureWebAccess; }
            set { mUnsecureWebAccess = value; }
        }
        public string SecureCLIAccess
        {
            get { return mSecureCLIAccess; }
            set { mSecureCLIAccess = value; }
        }
        public string CLITelnetAccess
        {
            get { return mCLITelnetAccess; }
            set { mCLITelnetAccess = value; }
        }
        public string SendEmailNotifications
        {
            get { return mSendEmailNotifications; }
            set { mSendEmailNotifications = value; }
        }
        public int GroupVolumesInUse
        {
            get { return mGroupVolumesInUse; }
            set { mGroupVolumesInUse = value; }
        }
        public int GroupSnapshotsInUse
        {
            get { return mGroupSnapshotsInUse; }
            set { mGroupSnapshotsInUse = value; }
        }
        public string GroupFailbackReserve
        {
            get { return mGroupFailbackReserve; }
            set { mGroupFailbackReserve = value; }
        }
        public string GroupDelegatedSpaceUsed
        {
            get { return mGroupDelegatedSpaceUsed; }
            set { mGroupDelegatedSpaceUsed = value; }
        }
        public string GroupFreeSpace
        {
            get { return mGroupFreeSpace; }
            set { mGroupFreeSpace = value; }
        }
        public string GroupDefaultSnapshotWarningLevel
        {
            get { return mGroupDefaultSnapshotWarningLevel; }
            set { mGroupDefaultSnapshotWarningLevel = value; }
        }
        public string GroupDefaultThinWarningLevel
        {
            get { return mGroupDefaultThinWarningLevel; }
            set { mGroupDefaultThinWarningLevel = value; }
        }
        /// <summary>
        /// PoolSpaceReserved and ReservedSpaceInUse return null until set, because their fields are
        /// not seeded, unlike the neighbouring properties.
        /// </summary>
        public string PoolSpaceReserved
        {
            get { return mPoolSpaceReserved; }
            set { mPoolSpaceReserved = value; }
        }
        public string ReservedSpaceInUse
        {
            get { return mReservedSpaceInUse; }
            set { mReservedSpaceInUse = value; }
        }
        /// <summary>
        /// The three management properties likewise return null on a new instance, and
        /// XmlSerializer writes no element for them until they are assigned.
        /// </summary>
        public string ManagementNetworkEnabled
        {
            get { return mManagementNetworkEnabled; }
            set { mManagementNetworkEnabled = value; }
        }
        public string ManagementIPAddress
        {
            get { return mManagementIPAddress; }
            set { mManagementIPAddress = value; }
        }
        public string ManagementGateway
        {
            get { return mManagementGateway; }
            set { mManagementGateway = value; }
        }

        public string SingleSignOnStatus
        {
            get { return mSingleSignOnStatus; }
            set { mSingleSignOnStatus = value; }
        }
        public string SingleSignOnRegisteredGroupName
        {
            get { return mSingleSignOnRegisteredGroupName; }
            set { mSingleSignOnRegisteredGroupName = value; }
        }
        public string SingleSignOnDomainName
        {
            get { return mSingleSignOnDomainName; }
            set { mSingleSignOnDomainName = value; }
        }
        public string DefaultSnapshotSpaceBorrow
        {
            get { return mDefaultSnapshotSpaceBorrow; }
            set { mDefaultSnapshotSpaceBorrow = value; }
        }

        public string VolumeRecoveryLifeTime
        {
            get { return mVolumeRecoveryLifeTime; }
            set { mVolumeRecoveryLifeTime = value; }
        }

        /// <summary>
        /// The properties from here to VirtualSpaceSize return string.Empty when unset. Counts such
        /// as VirtualVolumeCount are still text, so comparing or summing them needs a conversion
        /// outside this type.
        /// </summary>
        public string PerformanceLoadBalancing
        {
            get
            {
                return mPerformanceLoadBalancing;
            }
            set
            {
                mPerformanceLoadBalancing = value;
            }
        }

        public string MaxConcurrentReplicas
        {
            get
            {
                return mMaxConcurrentReplicas;
            }
            set
            {
                mMaxConcurrentReplicas = value;
            }
        }

        public string VirtualVolumeOnline
        {
            get
            {
                return mVirtualVolumeOnline;
            }
            set
            {
                mVirtualVolumeOnline = value;
            }
        }

        public string ReplicationWindowSize
        {
            get
            {
                return mReplicationWindowSize;
            }
            set
            {
                mReplicationWindowSize = value;
            }
        }

        public string VirtualVolumeCount
        {
            get
            {
                return mVirtualVolumeCount;
            }
            set
            {
                mVirtualVolumeCount = value;
            }
        }

        public string VirtualVolumeUse
        {
            get
            {
                return mVirtualVolumeUse;
            }
            set
            {
                mVirtualVolumeUse = value;
            }
        }

        public string DefaultSectorSize
        {
            get
            {
                return mDefaultSectorSize;
            }
            set
            {
                mDefaultSectorSize = value;
            }
        }

        public string RunCompressionScan
        {
            get
            {
                return mRunCompressionScan;
            }
            set
            {
                mRunCompressionScan = value;
            }
        }

        public string StorageContainerVolumesOnline
        {
            get
            {
                return mStorageContainerVolumesOnline;
            }
            set
            {
                mStorageContainerVolumesOnline = value;
            }
        }

        public string StorageContainerVolumesCount
        {
            get
            {
                return mStorageContainerVolumesCount;
            }
            set
            {
                mStorageContainerVolumesCount = value;
            }
        }

        public string StorageContainerCompressedSpaceUsed
        {
            get
            {
                return mStorageContainerCompressedSpaceUsed;
            }
            set
            {
                mStorageContainerCompressedSpaceUsed = value;
            }
        }

        public string CompressionScanFrequency
        {
            get
            {
                return mCompressionScanFrequency;
            }
            set
            {
                mCompressionScanFrequency = value;
            }
        }

        public string StorageContainerSpaceReserved
        {
            get
            {
                return mStorageContainerSpaceReserved;
            }
            set
            {
                mStorageContainerSpaceReserved = value;
            }
        }

        public string StorageContainerCount
        {
            get
            {
                return mStorageContainerCount;
            }
            set
            {
                mStorageContainerCount = value;
            }
        }

        public string StorageContainerSnapCount
        {
            get
            {
                return mStorageContainerSnapCount;
            }
            set
            {
                mStorageContainerSnapCount = value;
            }
        }

        public string VirtualSpaceSize
        {
            get
            {
                return mVirtualSpaceSize;
            }
            set
            {
                mVirtualSpaceSize = value;
            }
        }

        /// <summary>
        /// List setters store the reference they are given, so two DTOs assigned the same list
        /// share it. Assigning null makes a later Add on the getter's result throw a
        /// NullReferenceException.
        /// </summary>
        public List<string> SMTPServerAddressList
        {
            get
            {
                return mSMTPServerAddressList;
            }
            set
            {
                mSMTPServerAddressList = value;
            }
        }

        /// <summary>
        /// Without XmlArray attributes, XmlSerializer names the wrapper element after the property
        /// and writes each entry as a string element.
        /// </summary>
        public List<string> SysLogAddressList
        {
            get
            {
                return mSysLogAddressList;
            }
            set
            {
                mSysLogAddressList = value;
            }
        }

        public List<string> NTPServerAddressList
        {
            get
            {
                return mNTPServerAddressList;
            }
            set
            {
                mNTPServerAddressList = value;
            }
        }

        /// <summary>
        /// Nothing here limits the number of entries or removes duplicates.
        /// </summary>
        public List<EQLGroupParamsDTO> Params
        {
            get
            {
                return mParams;
            }
            set
            {
                mParams = value;
            }
        }

        public List<EQLPoolDTO> Pools
        {
            get
            {
                return mPools;
            }
            set
            {
                mPools = value;
            }
        }

        /// <summary>
        /// RepPartners is the one list property that returns null on a new instance, so callers
        /// check it before iterating or adding.
        /// </summary>
        public List<EQLRepPartnerDTO> RepPartners
        {
            get
            {
                return mRepPartners;
            }
            set
            {
                mRepPartners = value;
            }
        }

        /// <summary>
        /// PingTest has no XML attributes, so XmlSerializer uses the element name PingTest and
        /// omits the element while the value is null.
        /// </summary>
        public EQLPingTestDTO PingTest
        {
            get { return pingTest; }
            set { pingTest = value; }
        }

        /// <summary>
        /// XmlArray names the wrapping element and XmlArrayItem names each entry, giving an
        /// Appliances element that contains Appliance elements. Changing either string changes
        /// which existing XML deserializes into this list.
        /// </summary>
        [XmlArray("Appliances")]
        [XmlArrayItem("Appliance")]
        public List<EQLApplianceDTO> Appliances
        {
            get
            {
                return mAppliances;
            }
            set
            {
                mAppliances = value;
            }
        }

        /// <summary>
        /// The property is named SyncVolumes, but the XML wrapper is VolumesSynchronized with
        /// VolumeSynchronized items, so the C# name never appears in XML output.
        /// </summary>
        [XmlArrayItem("VolumeSynchronized")]
        [XmlArray("VolumesSynchronized")]
        public List<EQLVolumeSyncDTO> SyncVolumes
        {
            get
            {
                return mVolumeSync;
            }
            set
            {
                mVolumeSync = value;
            }
        }

        /// <summary>
        /// Access rules are written as AccessRule elements inside an AccessRules wrapper.
        /// </summary>
        [XmlArray("AccessRules")]
        [XmlArrayItem("AccessRule")]
        public List<EQLAccessRuleDTO> AccessRules 
        { 
            get 
            { 
                return mAccessRules; 
            } 
            set 
            { 
                mAccessRules = value; 
            } 
        }

        /// <summary>
        /// The three email properties drop the Group prefix their fields use; XmlSerializer writes
        /// the property names, while field-based formatters write the field names.
        /// </summary>
        public string EmailSrcDomain
        {
            get { return mGroupEmailSrcDomain; }
            set { mGroupEmailSrcDomain = value; }
        }

        public string EmailSrcUserName
        {
            get { return mGroupEmailSrcUserName; }
            set { mGroupEmailSrcUserName = value; }
        }

        public string EmailSupportContact
        {
            get { return mGroupEmailSupportContact; }
            set { mGroupEmailSupportContact = value; }
        }

        /// <summary>
        /// AlertEmailAddress has no XmlArray attributes, so each address is written as a string
        /// element inside an AlertEmailAddress wrapper.
        /// </summary>
        public List<string> AlertEmailAddress
        {
            get { return mAlertEmailAddress; }
            set { mAlertEmailAddress = value; }
        }

        /// <summary>
        /// MonitoringDetails uses the same wrapper-and-item naming as Appliances and AccessRules,
        /// and it starts empty rather than null.
        /// </summary>
        [XmlArray("MonitoringDetails")]
        [XmlArrayItem("MonitoringDetail")]
        public List<EQLMonitoringDetail> MonitoringDetails
        {
            get { return mMonitoringDetails; }
            set { mMonitoringDetails = value; }
        }
        #endregion
    }
    #endregion
}
