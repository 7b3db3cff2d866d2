/*
 * Holds one file system group's identity and state: ID, name, ACL text, a type string, and hidden
 * and in-use flags. Each property reads or writes its own field with no checks.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class FileSystemGroupDTO : IFileSystemGroupDTO, IDTOObject
    {
        #region Member Variables

        private string mFSGroupID;
        private string mFSGroupName;
        private string mFSGroupACL;
        private bool mFSGroupIsHidden;
        private bool mFSGroupInUse;
        /// <summary>
        /// Has the same property name as FileSystemGeneralDTO.FSType but is a separate value;
        /// nothing copies one to the other.
        /// </summary>
        private string mFSType;

        #endregion

        #region Constructors

        /// <summary>
        /// Strings start as "unknown" and both flags as false, so a new group never reads null. An
        /// unset flag, however, can't be told from a reported false.
        /// </summary>
        public FileSystemGroupDTO()
        {
            mFSGroupID = "unknown";
            mFSGroupName = "unknown";
            mFSGroupACL = "unknown";
            mFSGroupIsHidden = false;
            mFSGroupInUse = false;
            mFSType = "unknown";
        }

        #endregion

        #region IFileSystemGroupDTO Members

        public string FSGroupID
        {
            get { return mFSGroupID; }
            set { mFSGroupID = value; }
        }

        public string FSGroupName
        {
            get { return mFSGroupName; }
            set { mFSGroupName = value; }
        }

        public string FSGroupACL
        {
            get { return mFSGroupACL; }
            set { mFSGroupACL = value; }
        }

        public bool FSGroupIsHidden
        {
            get { return mFSGroupIsHidden; }
            set { mFSGroupIsHidden = value; }
        }

        public bool FSGroupInUse
        {
            get { return mFSGroupInUse; }
            set { mFSGroupInUse = value; }
        }

        public string FSType
        {
            get { return mFSType; }
            set { mFSType = value; }
        }

        #endregion
    }
}
