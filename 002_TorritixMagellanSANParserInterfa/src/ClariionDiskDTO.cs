/*
 * Holds one disk's description as plain properties: identity, size, owners, grouping, protection
 * and remote-mirror fields, plus a list of DiskServerDTO records. The constructor sets every
 * string to "unknown", every flag to false, SizeMb to -1 and the list to an empty list. These
 * defaults let a value that was never filled in be told apart from a real one. Readers should test
 * for these markers before using a value: for example, a SizeMb of -1 means no size was set, not a
 * disk of negative size.
 */
using System;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ClariionDiskDTO : IClariionDiskDTO
    {
        #region Initialization
        /// <summary>
        /// Booleans start false, which is also a real value. Unlike the "unknown" strings, a false
        /// DiskInUse, IsLocal, IsRoot or IsMirrorOn cannot tell unset from reported false.
        /// </summary>
        public ClariionDiskDTO()
        {
            mACL                        = "unknown";
            mDiskID                     = "unknown";
            mDiskInUse                  = false;
            mDiskName                   = "unknown";
            mStorageProfile                 = "unknown";
            // The int field cannot hold "unknown", so -1 serves as the unset marker; a zero would
            // look like a real value.
            mSizeMb                     = -1;
            mDeviceType                 = "unknown";
            mBus                        = "unknown";
            mCondition                  = "unknown";
            mIsLocal                    = false;
            mIsRoot                     = false;
            mCurrentOwner               = "unknown";
            mDefaultOwner               = "unknown";
            mDeviceGroup                = "unknown";
            mDiskGroup                  = "unknown";
            mDiskType                   = "unknown";
            mProtection                 = "unknown";
            mSpindleType                = "unknown";
            mStorageDevice              = "unknown";
            mStorageID                  = "unknown";
            mVolumeID                   = "unknown";
            mIsMirrorOn                 = false;
            mRemoteMirrorName           = "unknown";
            mRemoteStorageDevice        = "unknown";
            mRemoteStorageID            = "unknown";
            // An empty list rather than null lets callers add DiskServerDTO entries straight away
            // and loop over them with no null check, unless a caller later assigns null through
            // DiskServerData.
            mDiskServerData             = new List<DiskServerDTO>();

        }
        #endregion

        #region Interface Properties 

        /// <summary>
        /// The DiskServerData setter replaces the list wholesale, so entries added to the old list
        /// are not carried over.
        /// </summary>
        private List<DiskServerDTO> mDiskServerData;
        public List<DiskServerDTO> DiskServerData
        {
            get { return mDiskServerData; }
            set { mDiskServerData = value; }
        }

        private string mACL;
        public string ACL 
        {
            get { return mACL; }
            set { mACL = value; }
        }

        /// <summary>
        /// DiskID, DiskName, StorageID and VolumeID are all free text, and the class checks none of
        /// them for format or uniqueness.
        /// </summary>
        private string mDiskID;
        public string DiskID 
        {
            get { return mDiskID; }
            set { mDiskID = value; }
        }

        private bool mDiskInUse;
        public bool DiskInUse 
        {
            get { return mDiskInUse; }
            set { mDiskInUse = value; }
        }

        private string mDiskName;
        public string DiskName 
        {
            get { return mDiskName; }
            set { mDiskName = value; }
        }

        private string mStorageProfile;
        public string StorageProfile 
        {
            get { return mStorageProfile; }
            set { mStorageProfile = value; }
        }

        /// <summary>
        /// Stored as an int, so the largest value is int.MaxValue (2147483647); -1 is the
        /// constructor's unset marker.
        /// </summary>
        private int mSizeMb;
        public int SizeMb 
        {
            get { return mSizeMb; }
            set { mSizeMb = value; }
        }

        private string mDeviceType;
        public string DeviceType 
        {
            get { return mDeviceType; }
            set { mDeviceType = value; }
        }

        /// <summary>
        /// Bus is a string here, while ClariionDiskInventoryDTO keeps Bus as an int with -1 as its
        /// unset marker, so matching the two needs a conversion.
        /// </summary>
        private string mBus;
        public string Bus 
        {
            get { return mBus; }
            set { mBus = value; }
        }
        private string mCondition;
        public string Condition 
        {
            get { return mCondition; }
            set { mCondition = value; }
        }

        private bool mIsLocal;
        public bool IsLocal 
        {
            get { return mIsLocal; }
            set { mIsLocal = value; }
        }

        private bool mIsRoot;
        public bool IsRoot
        {
            get { return mIsRoot; }
            set { mIsRoot = value; }
        }

        private string mCurrentOwner;
        public string CurrentOwner 
        {
            get { return mCurrentOwner; }
            set { mCurrentOwner = value; }
        }

        private string mDefaultOwner;
        public string DefaultOwner 
        {
            get { return mDefaultOwner; }
            set { mDefaultOwner = value; }
        }

        private string mDeviceGroup;
        public string DeviceGroup {
            get { return mDeviceGroup; }
            set { mDeviceGroup = value; }
        }

        private string mDiskGroup;
        public string DiskGroup {
            get { return mDiskGroup; }
            set { mDiskGroup = value; }
        }

        private string mDiskType;
        public string DiskType {
            get { return mDiskType; }
            set { mDiskType = value; }
        }

        private string mProtection;
        public string Protection {
            get { return mProtection; }
            set { mProtection = value; }
        }

        private string mSpindleType;
        public string SpindleType {
            get { return mSpindleType; }
            set { mSpindleType = value; }
        }

        private string mStorageDevice;
        public string StorageDevice {
            get { return mStorageDevice; }
            set { mStorageDevice = value; }
        }

        private string mStorageID;
        public string StorageID {
            get { return mStorageID; }
            set { mStorageID = value; }
        }

        private string mVolumeID;
        public string VolumeID {
            get { return mVolumeID; }
            set { mVolumeID = value; }
        }

        /// <summary>
        /// IsMirrorOn and the three Remote properties have independent setters, and the class does
        /// not tie the remote values to the flag.
        /// </summary>
        private bool mIsMirrorOn;
        public bool IsMirrorOn 
        {
            get { return mIsMirrorOn; }
            set { mIsMirrorOn = value; }
        }

        private string mRemoteMirrorName;
        public string RemoteMirrorName 
        {
            get { return mRemoteMirrorName; }
            set { mRemoteMirrorName = value; }
        }

        private string mRemoteStorageDevice;
        public string RemoteStorageDevice 
        {
            get { return mRemoteStorageDevice; }
            set { mRemoteStorageDevice = value; }
        }

        private string mRemoteStorageID;
        public string RemoteStorageID 
        {
            get { return mRemoteStorageID; }
            set { mRemoteStorageID = value; }
        }

        #endregion
    }
}
