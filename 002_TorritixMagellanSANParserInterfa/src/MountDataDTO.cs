/*
 * Holds one mount record: three text values defaulting to "unknown" and three flags defaulting to
 * false. The properties only store and return their fields, and nothing relates one field to
 * another.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Has no Guid property, so instances carry no generated identifier of their own.
    /// </summary>
    [Serializable]
    public sealed class MountDataDTO : IMountDataDTO, IDTOObject
    {
        private string mFSID;
        private string mPath;
        /// <summary>
        /// The flags start false, so an unfilled record reads as IsLocal, IsPerm and IsRW all
        /// false, and nothing records whether a flag was actually set.
        /// </summary>
        private bool mIsLocal;
        private bool mIsPerm;
        private bool mIsRW;
        /// <summary>
        /// Kept as one unparsed string. This class never splits it into separate options, so the
        /// text comes back exactly as stored.
        /// </summary>
        private string mOptions;
        public MountDataDTO()
        {
            this.mFSID = "unknown";
            this.mPath = "unknown";
            this.mIsLocal = false;
            this.mIsPerm = false;
            this.mIsRW = false;
            this.mOptions = "unknown";
        }
        #region IMountDataDTO Members

        public string FSID
        {
            get
            {
                return this.mFSID;
            }
            set
            {
              this.mFSID=value;
            }
        }

        public string Path
        {
            get
            {
                return this.mPath;
            }
            set
            {
                this.mPath = value;
            }
        }

        public bool IsLocal
        {
            get
            {
                return this.mIsLocal;
            }
            set
            {
                this.mIsLocal = value;
            }
        }

        public bool IsPerm
        {
            get
            {
                return this.mIsPerm;
            }
            set
            {
                this.mIsPerm = value;
            }
        }

        public bool IsRW
        {
            get
            {
                return this.mIsRW;
            }
            set
            {
                this.mIsRW = value;
            }
        }

        public string Options
        {
            get
            {
                return this.mOptions;
            }
            set
            {
                this.mOptions = value;
            }
        }

        #endregion
    }
}
