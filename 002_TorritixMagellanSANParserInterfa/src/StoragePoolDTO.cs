/*
 * Holds one storage pool's settings and space figures as a flat record with no collections. The
 * constructor marks every string "unknown", every size -1 and every flag false. The properties
 * store whatever they are given, so range checks and consistency between the sizes are left to the
 * code that fills them.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class StoragePoolDTO : IStoragePoolDTO, IDTOObject
    {
        private string mACL;
        private string mDefaultSlicevalue;
        private bool mIsGreedy;
        private bool mIsDynamic;
        private bool mIsInUse;
        private bool mIsUserDefined;
        private string mPoolID;
        private string mPoolName;
        private string mVPPoolName;
        /// <summary>
        /// Sizes are int megabytes, so the largest storable value is 2,147,483,647 MB, about 2,048
        /// TiB. A caller converting from a wider number must stay within that.
        /// </summary>
        private int mCapacityMB;
        private int mUsedMB;
        private int mPotentialMB;
        /// <summary>
        /// The member volume IDs are kept as a single string. Nothing in this type splits or checks
        /// it, so its format is whatever the filling code wrote.
        /// </summary>
        private string mMemberVolIDsCSV;

        #region IStoragePoolDTO Members
        public StoragePoolDTO()
        {
            mACL = "unknown";
            mDefaultSlicevalue = "unknown";
            mIsGreedy = false;
            mIsDynamic = false;
            mIsInUse = false;
            mIsUserDefined = false;
            mPoolID = "unknown";
            mPoolName = "unknown";
            mVPPoolName = "unknown";
            // -1 sizes mean not read. With UsedMB also -1, CapacityMB - UsedMB gives -1 - (-1) = 0
            // instead of signalling missing data, so test for -1 first.
            mCapacityMB = -1;
            mUsedMB = -1;
            mPotentialMB = -1;
            mMemberVolIDsCSV = "unknown";
        }

        public string ACL
        {
            get { return mACL; }
            set { mACL = value; }
        }

        public string DefaultSlicevalue
        {
            get { return mDefaultSlicevalue; }
            set { mDefaultSlicevalue = value; }
        }

        public bool IsGreedy
        {
            get { return mIsGreedy; }
            set { mIsGreedy = value; }
        }

        public bool IsDynamic
        {
            get { return mIsDynamic; }
            set { mIsDynamic = value; }
        }

        public bool IsInUse
        {
            get { return mIsInUse; }
            set { mIsInUse = value; }
        }

        public bool IsUserDefined
        {
            get { return mIsUserDefined; }
            set { mIsUserDefined = value; }
        }

        public string PoolID
        {
            get { return mPoolID; }
            set { mPoolID = value; }
        }

        public string PoolName
        {
            get { return mPoolName; }
            set { mPoolName = value; }
        }

        public string VPPoolName
        {
            get { return mVPPoolName; }
            set { mVPPoolName = value; }
        }

        public int CapacityMB
        {
            get { return mCapacityMB; }
            set { mCapacityMB = value; }
        }

        public int UsedMB
        {
            get { return mUsedMB; }
            set { mUsedMB = value; }
        }

        public int PotentialMB
        {
            get { return mPotentialMB; }
            set { mPotentialMB = value; }
        }
       
        public string MemberVolIDsCSV
        {
            get { return mMemberVolIDsCSV; }
            set { mMemberVolIDsCSV = value; }
        }
        #endregion
    }
}
