/*
 * Describes one replicated pair by its name, replication status, write mode, synchronization
 * priority and resynchronization setting, all strings. It also holds one
 * MD3kV2ReplicationLocalDiskInfo and one MD3kV2ReplicationRemoteDiskInfo object. The class has no
 * constructor, so every field stays null until set, unlike the "unknown" defaults of the EQL
 * types.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable class for replicated pair information
    /// </summary>
    [Serializable()]
    public sealed class MD3kReplicatedPairDTO : IMD3kReplicatedPairDTO, IDTOObject
    {
        /// <summary>
        /// XmlSerializer leaves out a null string property, so a pair whose fields were never set
        /// writes no element for them.
        /// </summary>
        private string m_iName = null;
        private string m_iReplicationStatus = null;
        private string m_iWriteMode = null;
        private string m_iSynchPriority = null;
        private string m_iResynch = null;
        /// <summary>
        /// Nothing here creates the disk info objects, so callers must assign them before reading
        /// their members, or handle null.
        /// </summary>
        private MD3kV2ReplicationLocalDiskInfo m_oLocalDiskInfo = null;
        private MD3kV2ReplicationRemoteDiskInfo m_oRemoteDiskInfo = null;

        /// <summary>
        /// Pair Name
        /// </summary>
        public string PairName
        {
            set { this.m_iName = value; }
            get { return this.m_iName; }
        }

        /// <summary>
        /// Replication Status
        /// </summary>
        public string ReplicationStatus
        {
            set { this.m_iReplicationStatus = value; }
            get { return this.m_iReplicationStatus; }
        }

        /// <summary>
        /// Write Mode
        /// </summary>
        public string WriteMode
        {
            set { this.m_iWriteMode = value; }
            get { return this.m_iWriteMode; }
        }

        /// <summary>
        /// Sync. Priority
        /// </summary>
        public string SynchronizationPriority
        {
            set { this.m_iSynchPriority = value; }
            get { return this.m_iSynchPriority; }
        }

        /// <summary>
        /// Resynchronization
        /// </summary>
        public string Resynchronization
        {
            set { this.m_iResynch = value; }
            get { return this.m_iResynch; }
        }

        /// <summary>
        /// Returns the reference held, so changes made through it alter this pair's local disk data
        /// directly.
        /// </summary>
        public MD3kV2ReplicationLocalDiskInfo LocalDiskInfo
        {
            set { this.m_oLocalDiskInfo = value; }
            get { return this.m_oLocalDiskInfo; }
        }

        public MD3kV2ReplicationRemoteDiskInfo RemoteDiskInfo
        {
            set { this.m_oRemoteDiskInfo = value; }
            get { return this.m_oRemoteDiskInfo; }
        }
    }
}
