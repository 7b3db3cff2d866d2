/*
 * Associates a server name with a disk address and a director type and number, all kept as
 * strings. Every field starts as lowercase "unknown", and each property simply reads or replaces
 * its field.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class DiskServerDTO : IDiskServerDTO, IDTOObject
    {
        #region private variables
        private string mServerName;
        private string mDiskAddress;
        private string mDirectorType;
        /// <summary>
        /// DirectorNum is a string, not an int. Values are kept exactly as given, and numeric
        /// ordering needs a parse by the caller.
        /// </summary>
        private string mDirectorNum;

        #endregion

        #region constructors
        public DiskServerDTO()
        {
            this.mServerName = "unknown";
            this.mDiskAddress = "unknown";
            this.mDirectorType = "unknown";
            this.mDirectorNum = "unknown";
        }
        #endregion constructors

        #region Public Properties
        public string ServerName
        {
            get { return this.mServerName; }
            set { this.mServerName = value; }
        }
        public string DiskAddress
        {
            get { return this.mDiskAddress; }
            set { this.mDiskAddress = value; }
        }
        public string DirectorType
        {
            get { return this.mDirectorType; }
            set { this.mDirectorType = value; }
        }
        public string DirectorNum
        {
            get { return this.mDirectorNum; }
            set { this.mDirectorNum = value; }
        }
        #endregion Public Properties
    }
}
