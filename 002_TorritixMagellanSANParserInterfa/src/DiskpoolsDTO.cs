/*
 * Models disk pool data for both XML and field-based serialization. DiskpoolsDTO is the container:
 * it keeps identity (Key, Name, Number), capacity totals and four child lists for pools, thin
 * pools, disks and RAID groups. DiskPoolKeysDTO, DPoolsDTO and DRAIDGroupsDTO are small records
 * that default to "Unknown" or -1. The XmlArray attributes fix the element names each list gets
 * when written with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Holds only a Key, which stays "Unknown" until a value is assigned.
    /// </summary>
    [Serializable]
    public sealed class DiskPoolKeysDTO : IDiskPoolKeysDTO, IDTOObject
    {
        #region Private Variables
        private string m_strKey;
        #endregion Private Variables

        #region Constructors

        public DiskPoolKeysDTO()
        {
            this.m_strKey = "Unknown";
        }
        #endregion

        #region Public Properties
        public string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; }
        }
        #endregion Public Properties
    }

    [Serializable]
    public sealed class DiskpoolsDTO : IDiskpoolsDTO, IDTOObject
    {
        #region Private Variables
        private string m_strKey;
        private string m_strName;
        private int m_intNumber;
        private long m_longRawCapacity;
        private long m_longUserCapacity;
        private long m_longRGRawCapacity;
        private long m_longRGUserCapacity;
        /// <summary>
        /// RGFreeCapacity is an int while the other capacity fields are long, so it holds at most
        /// 2,147,483,647. Its -1 default marks it as unset.
        /// </summary>
        private int m_intRGFreeCapacity;
        private List<DPoolsDTO> m_oDPools;
        private List<DThinPoolsDTO> m_oThinPools;
        private List<DDisksDTO> m_oDDisks;
        private List<DRAIDGroupsDTO> m_oDRAIDGroups;
        #endregion Private Variables

        #region Constructors

        /// <summary>
        /// All four lists start empty, never null, so callers can Add without a null check and
        /// XmlSerializer writes an empty wrapper element for each. Every list setter may still
        /// store null.
        /// </summary>
        public DiskpoolsDTO()
        {
            this.m_intNumber = -1;
            this.m_intRGFreeCapacity = -1;
            this.m_longRawCapacity = -1;
            this.m_longRGRawCapacity = -1;
            this.m_longRGUserCapacity = -1;
            this.m_longUserCapacity = -1;
            this.m_strKey = "Unknown";
            this.m_strName = "Unknown";
            this.m_oDDisks = new List<DDisksDTO>();
            this.m_oDPools = new List<DPoolsDTO>();
            this.m_oThinPools = new List<DThinPoolsDTO>();
            this.m_oDRAIDGroups = new List<DRAIDGroupsDTO>();
        }
        #endregion

        #region Public Properties
        public string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public int Number
        {
            get { return m_intNumber; }
            set { m_intNumber = value; }
        }

        public long RawCapacity
        {
            get { return m_longRawCapacity; }
            set { m_longRawCapacity = value; }
        }

        public long UserCapacity
        {
            get { return m_longUserCapacity; }
            set { m_longUserCapacity = value; }
        }

        public long RGRawCapacity
        {
            get { return m_longRGRawCapacity; }
            set { m_longRGRawCapacity = value; }
        }
        public long RGUserCapacity
        {
            get { return m_longRGUserCapacity; }
            set { m_longRGUserCapacity = value; }
        }
        public int RGFreeCapacity
        {
            get { return m_intRGFreeCapacity; }
            set { m_intRGFreeCapacity = value; }
        }
        /// <summary>
        /// Serialized as a &lt;Pools&gt; wrapper with one &lt;Pool&gt; element per item. For
        /// example, two DPoolsDTO entries become
        /// &lt;Pools&gt;&lt;Pool&gt;…&lt;/Pool&gt;&lt;Pool&gt;…&lt;/Pool&gt;&lt;/Pools&gt;.
        /// Changing these names stops XML written with the current names from reading back into
        /// this list.
        /// </summary>
        [XmlArray("Pools"), XmlArrayItem("Pool")]
        public List<DPoolsDTO> Pools
        {
            get { return m_oDPools; }
            set { m_oDPools = value; }
        }
        /// <summary>
        /// ThinPools follows the same wrapper-and-item pattern as Pools: a &lt;ThinPools&gt;
        /// wrapper holding one &lt;ThinPool&gt; per entry.
        /// </summary>
        [XmlArray("ThinPools"), XmlArrayItem("ThinPool")]
        public List<DThinPoolsDTO> ThinPools
        {
            get { return m_oThinPools; }
            set { m_oThinPools = value; }
        }

        [XmlArray("Disks"), XmlArrayItem("Disk")]
        public List<DDisksDTO> Disks
        {
            get { return m_oDDisks; }
            set { m_oDDisks = value; }
        }

        /// <summary>
        /// Each DRAIDGroupsDTO entry is written as a &lt;RAIDGroup&gt; element inside a
        /// &lt;RAIDGroups&gt; wrapper.
        /// </summary>
        [XmlArray("RAIDGroups"), XmlArrayItem("RAIDGroup")]
        public List<DRAIDGroupsDTO> RAIDGroups
        {
            get { return m_oDRAIDGroups; }
            set { m_oDRAIDGroups = value; }
        }

        #endregion

    }
    /// <summary>
    /// A named pool entry held in DiskpoolsDTO.Pools; both Key and Name start as "Unknown".
    /// </summary>
    [Serializable]
    public sealed class DPoolsDTO : IDPoolsDTO, IDTOObject
    {
        #region Private Variables
        private string m_strKey;
        private string m_strName;
        #endregion Private Variables

        #region Constructors
        public DPoolsDTO()
        {
            this.m_strKey = "Unknown";
            this.m_strName = "Unknown";
        }
        #endregion

        #region Public Properties
        public string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; }
        }

        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        #endregion Public Properties

    }

    /// <summary>
    /// A RAID group entry held in DiskpoolsDTO.RAIDGroups that carries only an ID, which is -1
    /// until set.
    /// </summary>
    [Serializable]
    public sealed class DRAIDGroupsDTO : IDRAIDGroupsDTO, IDTOObject
    {
        #region Private Variables
        private int m_intID;
        #endregion

        #region Constructors
        public DRAIDGroupsDTO()
        {
            this.m_intID = -1;
        }
        #endregion
        #region Public Properties
        public int ID
        {
            get { return m_intID; }
            set { m_intID = value; }
        }
        #endregion

    }
}
