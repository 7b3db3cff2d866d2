/*
 * Records one volume's parsed settings, access entries, counts, and replication and deletion
 * state, together with a list of its connection objects, as a serializable set of strings and
 * integers. The constructor uses four kinds of placeholder: "unknown" for most text fields,
 * readable phrases for the CHAP, initiator and address fields, -1 for the three integer counts,
 * and an empty string for the snapshot, sync replication, deletion, Qerr and sector size fields.
 * Code that asks whether a field was filled in must know which placeholder that field starts with.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class EQLVolumeDTO : IEQLVolumeDTO, IDTOObject
    {
        string mVolumeName;
        string mACL;
        /// <summary>
        /// These three are single strings despite their plural names, and their defaults are
        /// display phrases such as "No CHAP User/s", so a missing-data check must compare against
        /// those exact phrases rather than "unknown".
        /// </summary>
        string mChapUsers;
        string mInitiatorNames;
        string mIPAddresses;
        string mSize;
        /// <summary>
        /// The three integer counts start at -1 for not parsed. A test like "has snapshots" should
        /// use NumberOfSnapshots &gt; 0, because -1 is also non-zero.
        /// </summary>
        int mNumberOfSnapshots;
        string mVolumeStatus;
        string mVolumePermission;
        int mNumberOfConnections;
        string mThin;
        string mMultiAccess;
        string mRaidPolicy;
        int mNumberOfReplicas;
        string mThinMinReserve;
        string mThinGrowthWarn;
        string mThinGrowthMax;
        /// <summary>
        /// Pool is the pool's name as text only; the volume holds no reference back to its
        /// EQLPoolDTO.
        /// </summary>
        string mPool;
        /// <summary>
        /// The list field is named lConnections but exposed as Connections; XmlSerializer uses the
        /// property name, BinaryFormatter the field name.
        /// </summary>
        List<EQLConnectionsDTO> lConnections;
        /// <summary>
        /// The fields from here on default to an empty string rather than "unknown", so
        /// string.IsNullOrEmpty is the test for "not set" on them.
        /// </summary>
        string mSnapshotReserve;
        string mSnapshotSpaceBorrow;
        string mIsVolumeSyncReplicated;
        string mSyncRepStatus;
        string mVolumeSyncStatus;
        /// <summary>
        /// Deletion state and dates are text, so VolumeDeletedDate must be parsed before any date
        /// comparison.
        /// </summary>
        string mIsVolumeDeleted;
        string mVolumeDeletedDate;
        string mVolumeDueToBePurged;
        string mQerrManagement;
        string mSectorSize;

        /// <summary>
        /// Every one of the 25 string fields, 3 integers and the list is assigned here, so no field
        /// of a new volume is null.
        /// </summary>
        public EQLVolumeDTO()
        {
            this.mVolumeName = "unknown";
            this.mACL = "unknown";
            this.mChapUsers = "No CHAP User/s";
            this.mInitiatorNames = "No Initiator Name/s";
            this.mIPAddresses = "No IPAddress/es";
            this.mSize = "unknown";
            this.mNumberOfSnapshots = -1;
            this.mVolumeStatus = "unknown";
            this.mVolumePermission = "unknown";
            this.mNumberOfConnections = -1;
            this.mThin = "unknown";
            this.mMultiAccess = "unknown";
            this.mRaidPolicy = "unknown";
            this.mNumberOfReplicas = -1;
            this.mPool = "unknown";
            this.mThinMinReserve = "unknown";
            this.mThinGrowthWarn = "unknown";
            this.mThinGrowthMax = "unknown";
            this.lConnections = new List<EQLConnectionsDTO>();
            this.mSnapshotReserve = "";
            this.mSnapshotSpaceBorrow = "";
            this.mIsVolumeSyncReplicated = "";
            this.mSyncRepStatus = "";
            this.mIsVolumeDeleted = "";
            this.mVolumeDeletedDate = "";
            this.mVolumeDueToBePurged = "";
            this.mVolumeSyncStatus = "";
            this.mQerrManagement = string.Empty;
            this.mSectorSize = string.Empty;
        }

        public string VolumeName
        {
            get { return this.mVolumeName; }
            set { this.mVolumeName = value; }
        }

        public string ACL
        {
            get { return this.mACL; }
            set { this.mACL = value; }
        }

        public string ChapUsers
        {
            get { return this.mChapUsers; }
            set { this.mChapUsers = value; }
        }

        public string InitiatorNames
        {
            get { return this.mInitiatorNames; }
            set { this.mInitiatorNames = value; }
        }

        public string IPAddresses
        {
            get { return this.mIPAddresses; }
            set { this.mIPAddresses = value; }
        }

        public string Size
        {
            get { return this.mSize; }
            set { this.mSize = value; }
        }

        public int NumberOfSnapshots
        {
            get { return this.mNumberOfSnapshots; }
            set { this.mNumberOfSnapshots = value; }
        }

        public string VolumeStatus
        {
            get { return this.mVolumeStatus; }
            set { this.mVolumeStatus = value; }
        }

        public string VolumePermission
        {
            get { return this.mVolumePermission; }
            set { this.mVolumePermission = value; }
        }

        public int NumberOfConnections
        {
            get { return this.mNumberOfConnections; }
            set { this.mNumberOfConnections = value; }
        }

        public string Thin
        {
            get { return this.mThin; }
            set { this.mThin = value; }
        }

        public string MultiAccess
        {
            get { return this.mMultiAccess; }
            set { this.mMultiAccess = value; }
        }

        public string RaidPolicy
        {
            get { return this.mRaidPolicy; }
            set { this.mRaidPolicy = value; }
        }

        public int NumberOfReplicas
        {
            get { return this.mNumberOfReplicas; }
            set { this.mNumberOfReplicas = value; }
        }

        public string Pool
        {
            get { return this.mPool; }
            set { this.mPool = value; }
        }

        public string ThinMinReserve
        {
            get { return this.mThinMinReserve; }
            set { this.mThinMinReserve = value; }
        }

        public string ThinGrowthWarn
        {
            get { return this.mThinGrowthWarn; }
            set { this.mThinGrowthWarn = value; }
        }

        public string ThinGrowthMax
        {
            get { return this.mThinGrowthMax; }
            set { this.mThinGrowthMax = value; }
        }

        public string SnapshotReserve
        {
            get { return this.mSnapshotReserve; }
            set { this.mSnapshotReserve = value; }
        }

        public string SnapshotSpaceBorrow
        {
            get { return this.mSnapshotSpaceBorrow; }
            set { this.mSnapshotSpaceBorrow = value; }
        }

        /// <summary>
        /// IsVolumeSyncReplicated is a string, not a bool, so callers compare text, and the empty
        /// default matches neither a yes nor a no value.
        /// </summary>
        public string IsVolumeSyncReplicated
        {
            get { return this.mIsVolumeSyncReplicated; }
            set { this.mIsVolumeSyncReplicated = value; }
        }

        public string SyncRepStatus
        {
            get { return this.mSyncRepStatus; }
            set { this.mSyncRepStatus = value; }
        }

        public string VolumeSyncStatus
        {
            get { return this.mVolumeSyncStatus; }
            set { this.mVolumeSyncStatus = value; }
        }

        public string IsVolumeDeleted
        {
            get { return this.mIsVolumeDeleted; }
            set { this.mIsVolumeDeleted = value; }
        }

        public string VolumeDeletedDate
        {
            get { return this.mVolumeDeletedDate; }
            set { this.mVolumeDeletedDate = value; }
        }

        public string VolumeDueToBePurged
        {
            get { return this.mVolumeDueToBePurged; }
            set { this.mVolumeDueToBePurged = value; }
        }

        /// <summary>
        /// The getter returns the live list, so connections a caller adds are stored on this
        /// volume; the setter swaps the reference and accepts null.
        /// </summary>
        public List<EQLConnectionsDTO> Connections
        {
            get { return this.lConnections; }
            set { this.lConnections = value; }
        }
        public string QerrManagement
        {
            get { return mQerrManagement; }
            set { mQerrManagement = value; }
        }

        public string SectorSize
        {
            get { return mSectorSize; }
            set { mSectorSize = value; }
        }
    }
}
