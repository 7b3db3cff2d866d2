/*
 * Groups a set of file system records into three lists: group entries, general settings and
 * capacity figures. The constructor gives each list an empty instance, so callers can add to it
 * straight away. Nothing here links an entry in one list to an entry in another, so any matching
 * is left to the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class FileSystemDTO : IFileSystemDTO, IDTOObject
    {
        #region Member Variables

        private List<FileSystemGroupDTO> mGroups;
        private List<FileSystemGeneralDTO> mGeneral;
        private List<FileSystemCapacityDTO> mCapacity;

        #endregion

        #region Constructors

        public FileSystemDTO()
        {
            mGroups = new List<FileSystemGroupDTO>();
            mGeneral = new List<FileSystemGeneralDTO>();
            mCapacity = new List<FileSystemCapacityDTO>();
        }

        #endregion

        #region IFileSystemDTO Members

        public List<FileSystemGroupDTO> Groups
        {
            get { return mGroups; }
            // Assigning null replaces the constructor's empty list, and later reads then return
            // null.
            set { mGroups = value; }
        }

        public List<FileSystemGeneralDTO> General
        {
            get { return mGeneral; }
            set { mGeneral = value; }
        }

        public List<FileSystemCapacityDTO> Capacity
        {
            get { return mCapacity; }
            set { mCapacity = value; }
        }

        #endregion
    }
}
