/*
 * Holds one file system's capacity figures as a plain settable record: a name, size and used
 * amounts kept as strings, and a used percent and inode counts kept as ints. Each property reads
 * and writes only its own field, so no value is ever recomputed from another; setting FSUsedMB,
 * for example, leaves FSUsedPercent unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class FileSystemCapacityDTO : IFileSystemCapacityDTO, IDTOObject
    {
        #region Member Variables
        private string mFSName;
        /// <summary>
        /// This is a string, not a number: it holds the "unknown" placeholder until set, so callers
        /// must parse it before doing arithmetic.
        /// </summary>
        private string mFSSizeMB;
        private string mFSUsedMB;
        private int mFSUsedPercent;
        private int mFSSizeInodes;
        private int mFSUsedInodes;
        private int mFSUsedPercentInodes;
        #endregion

        #region Constructors

        /// <summary>
        /// Sets every field to a placeholder, "unknown" for the strings and -1 for the ints, so a
        /// reader can tell an unfilled count from a real zero.
        /// </summary>
        public FileSystemCapacityDTO()
        {
            mFSName = "unknown";
            mFSSizeMB = "unknown";
            mFSUsedMB = "unknown";
            mFSUsedPercent = -1;
            mFSSizeInodes = -1;
            mFSUsedInodes = -1;
            mFSUsedPercentInodes = -1;
        }

        #endregion

        #region IFSCapacityDTOObject Members

        public string FSName
        {
            get { return mFSName; }
            set { mFSName = value; }
        }

        public string FSSizeMB
        {
            get { return mFSSizeMB; }
            set { mFSSizeMB = value; }
        }

        public string FSUsedMB
        {
            get { return mFSUsedMB; }
            set { mFSUsedMB = value; }
        }

        public int FSUsedPercent
        {
            get { return mFSUsedPercent; }
            set { mFSUsedPercent = value; }
        }

        public int FSSizeInodes
        {
            get { return mFSSizeInodes; }
            set { mFSSizeInodes = value; }
        }

        public int FSUsedInodes
        {
            get { return mFSUsedInodes; }
            set { mFSUsedInodes = value; }
        }

        public int FSUsedPercentInodes
        {
            get { return mFSUsedPercentInodes; }
            set { mFSUsedPercentInodes = value; }
        }

        #endregion
    }
}
