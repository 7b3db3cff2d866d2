/*
 * Carries one row of filesystem usage figures: block count, used, available, percent used and
 * mount point. It also records whether the row maps to a LUN and that LUN's identifiers. The
 * constructor sets numbers to -1, strings to lowercase "unknown" and IsLUN to false, and the
 * properties are plain field accessors.
 */
using System;

namespace Torritix.Magellan.SANParserInterface 
{
    [Serializable]
    public sealed class DiskFreeDTO : IDiskFreeDTO, IDTOObject
    {
        #region Private Variables

        private string m_strFileSystem;
        private long m_lKBlocks;
        private long m_lUsed;
        private long m_lAvailable;
        /// <summary>
        /// UsePercent is stored independently of Used and KBlocks, and nothing recomputes it. A
        /// caller that sets Used = 50 and KBlocks = 200 must set UsePercent = 25 itself.
        /// </summary>
        private int m_iUsePercent;
        private string m_strMountedOn;
        /// <summary>
        /// IsLUN is not tied to LunID or LogicalID. A true flag can coexist with both IDs still
        /// reading "unknown" until they are set.
        /// </summary>
        private bool m_boolIsLUN;
        private string m_strLunID;
        private string m_strLogicalID;
        #endregion

        #region Constructors
        public DiskFreeDTO()
        {
            this.m_strFileSystem = "unknown";
            this.m_lKBlocks = -1;
            this.m_lUsed = -1;
            this.m_lAvailable = -1;
            this.m_iUsePercent = -1;
            this.m_strMountedOn = "unknown";
            this.m_boolIsLUN = false;
            this.m_strLunID = "unknown";
            this.m_strLogicalID = "unknown";
        }
        #endregion

        #region Public Properties
        public string FileSystem
        {
            get { return m_strFileSystem; }
            set { m_strFileSystem = value; }
        }
        public long KBlocks
        {
            get { return m_lKBlocks; }
            set { m_lKBlocks = value; }
        }
        public long Used
        {
            get { return m_lUsed; }
            set { m_lUsed = value; }
        }
        public long Available
        {
            get { return m_lAvailable; }
            set { m_lAvailable = value; }
        }
        public int UsePercent
        {
            get { return m_iUsePercent; }
            set { m_iUsePercent = value; }
        }
        public string MountedOn
        {
            get { return m_strMountedOn; }
            set { m_strMountedOn = value; }
        }
        public bool IsLUN
        {
            get { return m_boolIsLUN; }
            set { m_boolIsLUN = value; }
        }
        public string LunID
        {
            get { return m_strLunID; }
            set { m_strLunID = value; }
        }
        public string LogicalID
        {
            get { return m_strLogicalID; }
            set { m_strLogicalID = value; }
        }
        #endregion
    }
}
