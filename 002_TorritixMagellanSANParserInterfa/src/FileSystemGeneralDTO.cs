/*
 * Records the general settings of one file system as a flat set of settable values. These cover
 * identity fields such as name, ID, volume and storage pool; auto-extension settings; backup and
 * replica details; and yes/no flags such as in-use, local, root, hidden and quota state. Every
 * property reads or writes its own private field with no checks or conversion. Whatever a caller
 * assigns, including null or an empty string, is stored and returned as is.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class FileSystemGeneralDTO : IFileSystemGeneralDTO, IDTOObject
    {
        #region Member Variables

        private string mFSACL;
        private string mFSAutoExt;
        private string mFSAutoExtProvision;
        /// <summary>
        /// Numeric-looking settings such as FSAutoExtHWM and FSAutoExtMaxSizeMB are kept as strings
        /// so they can carry the "unknown" placeholder; parse them before comparing them as
        /// numbers.
        /// </summary>
        private string mFSAutoExtHWM;
        private string mFSAutoExtMaxSizeMB;
        private string mFSID;
        /// <summary>
        /// The flags have no placeholder: false stands both for "not set" and for a real false, so
        /// a reader can't tell an unfilled flag from one reported as false.
        /// </summary>
        private bool mFSInUse;
        private bool mFSIsLocal;
        private string mFSMPDType;
        /// <summary>
        /// Shares its name with FileSystemCapacityDTO.FSName, but the two are separate fields, and
        /// nothing here makes them agree for one file system.
        /// </summary>
        private string mFSName;
        private string mFSVolumeID;
        private string mFSType;
        private string mFSGIDSize;
        private bool mFSIsRoot;
        private string mFSBackupOf;
        private string mFSBackupType;
        private bool mFSIsTimefinder;
        /// <summary>
        /// A plain string; it isn't checked against any FileSystemGroupDTO's FSGroupID or
        /// FSGroupName.
        /// </summary>
        private string mFSGroup;
        private bool mFSUserQuotasEnabled;
        private bool mFSGroupQuotasEnabled;
        private string mFSStoragePoolID;
        private bool mFSIsHidden;
        private string mFSReplica;
        private string mFSBaselineCkptName;

        #endregion

        #region Constructors

        /// <summary>
        /// Fills each string with "unknown" and each flag with false, so no property reads as null
        /// on a new object. Code that tests for an unfilled string must compare against this
        /// lowercase literal.
        /// </summary>
        public FileSystemGeneralDTO()
        {
            mFSACL = "unknown";
            mFSAutoExt = "unknown";
            mFSAutoExtProvision = "unknown";
            mFSAutoExtHWM = "unknown";
            mFSAutoExtMaxSizeMB = "unknown";
            mFSID = "unknown";
            mFSInUse = false;
            mFSIsLocal = false;
            mFSMPDType = "unknown";
            mFSName = "unknown";
            mFSVolumeID = "unknown";
            mFSType = "unknown";
            mFSGIDSize = "unknown";
            mFSIsRoot = false;
            mFSBackupOf = "unknown";
            mFSBackupType = "unknown";
            mFSIsTimefinder = false;
            mFSGroup = "unknown";
            mFSUserQuotasEnabled = false;
            mFSGroupQuotasEnabled = false;
            mFSStoragePoolID = "unknown";
            mFSIsHidden = false;
            mFSReplica = "unknown";
            mFSBaselineCkptName = "unknown";
        }

        #endregion

        #region IFSGeneralDTO Members

        #region Non-Specific

        public string FSACL
        {
            get { return mFSACL; }
            set { mFSACL = value; }
        }

        public string FSAutoExt
        {
            get { return mFSAutoExt; }
            set { mFSAutoExt = value; }
        }

        public string FSAutoExtProvision
        {
            get { return mFSAutoExtProvision; }
            set { mFSAutoExtProvision = value; }
        }

        public string FSAutoExtHWM
        {
            get { return mFSAutoExtHWM; }
            set { mFSAutoExtHWM = value; }
        }

        public string FSAutoExtMaxSizeMB
        {
            get { return mFSAutoExtMaxSizeMB; }
            set { mFSAutoExtMaxSizeMB = value; }
        }

        public string FSID
        {
            get { return mFSID; }
            set { mFSID = value; }
        }

        public bool FSInUse
        {
            get { return mFSInUse; }
            set { mFSInUse = value; }
        }

        public bool FSIsLocal
        {
            get { return mFSIsLocal; }
            set { mFSIsLocal = value; }
        }

        public string FSMPDType
        {
            get { return mFSMPDType; }
            set { mFSMPDType = value; }
        }

        public string FSName
        {
            get { return mFSName; }
            set { mFSName = value; }
        }

        public string FSVolumeID
        {
            get { return mFSVolumeID; }
            set { mFSVolumeID = value; }
        }

        public string FSType
        {
            get { return mFSType; }
            set { mFSType = value; }
        }

        public string FSGIDSize
        {
            get { return mFSGIDSize; }
            set { mFSGIDSize = value; }
        }

        public bool FSIsRoot
        {
            get { return mFSIsRoot; }
            set { mFSIsRoot = value; }
        }

        public string FSBackupOf
        {
            get { return mFSBackupOf; }
            set { mFSBackupOf = value; }
        }

        public string FSBackupType
        {
            get { return mFSBackupType; }
            set { mFSBackupType = value; }
        }

        public bool FSIsTimefinder
        {
            get { return mFSIsTimefinder; }
            set { mFSIsTimefinder = value; }
        }

        public string FSGroup
        {
            get { return mFSGroup; }
            set { mFSGroup = value; }
        }

        public bool FSUserQuotasEnabled
        {
            get { return mFSUserQuotasEnabled; }
            set { mFSUserQuotasEnabled = value; }
        }

        public bool FSGroupQuotasEnabled
        {
            get { return mFSGroupQuotasEnabled; }
            set { mFSGroupQuotasEnabled = value; }
        }

        public string FSStoragePoolID
        {
            get { return mFSStoragePoolID; }
            set { mFSStoragePoolID = value; }
        }

        public bool FSIsHidden
        {
            get { return mFSIsHidden; }
            set { mFSIsHidden = value; }
        }

        public string FSReplica
        {
            get { return mFSReplica; }
            set { mFSReplica = value; }
        }

        /// <summary>
        /// Like every other setter here, this stores the value as given, so assigning null makes
        /// later reads return null rather than the "unknown" placeholder.
        /// </summary>
        public string FSBaselineCkptName
        {
            get { return mFSBaselineCkptName; }
            set { mFSBaselineCkptName = value; }
        }

        #endregion

        #endregion
    }
}
