/*
 * Holds the settings and status of one virtual disk as plain strings, plus the list of physical
 * disk records that belong to it. Every text field starts as the lowercase sentinel "unknown" and
 * the disk list starts empty. A reader can therefore tell a value that was never filled in from
 * one that was set, and can iterate Disks without a null check. Properties are plain get/set pairs
 * with no validation or conversion, so any text a caller assigns, including null or an empty
 * string, comes back unchanged.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Marked serializable so the runtime's binary serialization can copy the whole object graph,
    /// including the disk list. Every type stored in its fields, MD3kV2DiskDTO included, must then
    /// be serializable too, or serialization fails at run time.
    /// </summary>
    [Serializable]
    public sealed class MD3kV2VirtualDiskDTO : IMD3kV2VirtualDiskDTO, IDTOObject
    {
        #region Member Variables
        /// <summary>
        /// Each value is kept as text rather than a number or enum, so sizes, levels and cache
        /// flags must be parsed by the consumer; nothing here checks their format.
        /// </summary>
        private string m_strName;
        private string m_strVirtualDiskStatus;
        private string m_strCapacity;
        private string m_strDriveType;
        private string m_strVirtualDiskWorldWideIdentifier;
        private string m_strSSID;
        private string m_strAssociatedDiskGroup;
        private string m_strRAIDLevel;
        private string m_strPhysicalDiskType;
        private string m_strEnclosureLossProtection;
        private string m_strPreferredOwner;
        private string m_strCurrentOwner;
        private string m_strSegmentSize;
        private string m_strModificationPriority;
        private string m_strReadCache;
        private string m_strWriteCache;
        private string m_strWriteCacheWithOutBatteries;
        private string m_strWriteCacheWithMirroring;
        private string m_strFlushWriteCacheAfter;
        private string m_strDynamicCacheReadPrefetch;
        private string m_strEnableBackgroundMediaScan;
        private string m_strMediaScanWithConsistencyCheck;
        private List<MD3kV2DiskDTO> m_oDisks;
        #endregion
        #region Constructors
        /// <summary>
        /// Sets every string to "unknown" before any caller fills it in. The sentinel is lowercase
        /// here, while the MetaLUN and mirror DTOs use "Unknown", so a comparison meant to work
        /// across these types must ignore case.
        /// </summary>
        public MD3kV2VirtualDiskDTO()
        {
            m_strName = "unknown";
            m_strVirtualDiskStatus = "unknown";
            m_strDriveType = "unknown";
            m_strCapacity = "unknown";
            m_strVirtualDiskWorldWideIdentifier = "unknown";
            m_strSSID = "unknown";
            m_strAssociatedDiskGroup = "unknown";
            m_strRAIDLevel = "unknown";
            m_strPhysicalDiskType = "unknown";
            m_strEnclosureLossProtection = "unknown";
            m_strPreferredOwner = "unknown";
            m_strCurrentOwner = "unknown";
            m_strSegmentSize = "unknown";
            m_strModificationPriority = "unknown";
            m_strReadCache = "unknown";
            m_strWriteCache = "unknown";
            m_strWriteCacheWithOutBatteries = "unknown";
            m_strWriteCacheWithMirroring = "unknown";
            m_strFlushWriteCacheAfter = "unknown";
            m_strDynamicCacheReadPrefetch = "unknown";
            m_strEnableBackgroundMediaScan = "unknown";
            m_strMediaScanWithConsistencyCheck = "unknown";
            // Creates the list up front so that Disks.Add works on a fresh object without first
            // assigning a list.
            m_oDisks = new List<MD3kV2DiskDTO>();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Status text is stored exactly as assigned; no state values are checked here.
        /// </summary>
        public string VirtualDiskStatus
        {
            get { return m_strVirtualDiskStatus; }
            set { m_strVirtualDiskStatus = value; }
        }
        public string Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public string Capacity
        {
            get { return m_strCapacity; }
            set { m_strCapacity = value; }
        }

        public string DriveType
        {
            get { return m_strDriveType; }
            set { m_strDriveType = value; }
        }

        public string VirtualDiskWorldWideIdentifier
        {
            get { return m_strVirtualDiskWorldWideIdentifier; }
            set { m_strVirtualDiskWorldWideIdentifier = value; }
        }

        public string SSID
        {
            get { return m_strSSID; }
            set { m_strSSID = value; }
        }

        public string AssociatedDiskGroup
        {
            get { return m_strAssociatedDiskGroup; }
            set { m_strAssociatedDiskGroup = value; }
        }

        public string RAIDLevel
        {
            get { return m_strRAIDLevel; }
            set { m_strRAIDLevel = value; }
        }

        public string PhysicalDiskType
        {
            get { return m_strPhysicalDiskType; }
            set { m_strPhysicalDiskType = value; }
        }

        public string EnclosureLossProtection
        {
            get { return m_strEnclosureLossProtection; }
            set { m_strEnclosureLossProtection = value; }
        }

        public string PreferredOwner
        {
            get { return m_strPreferredOwner; }
            set { m_strPreferredOwner = value; }
        }

        public string CurrentOwner
        {
            get { return m_strCurrentOwner; }
            set { m_strCurrentOwner = value; }
        }

        public string SegmentSize
        {
            get { return m_strSegmentSize; }
            set { m_strSegmentSize = value; }
        }

        public string ModificationPriority
        {
            get { return m_strModificationPriority; }
            set { m_strModificationPriority = value; }
        }

        public string ReadCache
        {
            get { return m_strReadCache; }
            set { m_strReadCache = value; }
        }

        public string WriteCache
        {
            get { return m_strWriteCache; }
            set { m_strWriteCache = value; }
        }

        public string WriteCacheWithOutBatteries
        {
            get { return m_strWriteCacheWithOutBatteries; }
            set { m_strWriteCacheWithOutBatteries = value; }
        }

        public string WriteCacheWithMirroring
        {
            get { return m_strWriteCacheWithMirroring; }
            set { m_strWriteCacheWithMirroring = value; }
        }

        public string FlushWriteCacheAfter
        {
            get { return m_strFlushWriteCacheAfter; }
            set { m_strFlushWriteCacheAfter = value; }
        }

        public string DynamicCacheReadPrefetch
        {
            get { return m_strDynamicCacheReadPrefetch; }
            set { m_strDynamicCacheReadPrefetch = value; }
        }

        public string EnableBackgroundMediaScan
        {
            get { return m_strEnableBackgroundMediaScan; }
            set { m_strEnableBackgroundMediaScan = value; }
        }

        public string MediaScanWithConsistencyCheck
        {
            get { return m_strMediaScanWithConsistencyCheck; }
            set { m_strMediaScanWithConsistencyCheck = value; }
        }

        /// <summary>
        /// Returns the stored list itself, so adding to the result changes this object. The setter
        /// accepts any list, including null, which makes later reads return null. With no XML
        /// attributes, XmlSerializer writes it under an element named Disks.
        /// </summary>
        public List<MD3kV2DiskDTO> Disks
        {
            get { return m_oDisks; }
            set { m_oDisks = value;}
        }        
        #endregion
    }
}
