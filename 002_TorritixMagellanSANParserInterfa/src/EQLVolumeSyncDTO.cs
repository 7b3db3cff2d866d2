namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The serializable class used to persist the Volume Sync details in the xml
    /// </summary>
    [Serializable()]
    public sealed class EQLVolumeSyncDTO : IEQLVolumeSyncDTO, IDTOObject
    {
        /// <summary>
        /// The pool and status fields are all plain strings with empty defaults, so an absent sync
        /// setup writes empty elements.
        /// </summary>
        private string m_sSyncRepVolumes;
        private string m_sActivePoolName;
        private string m_sAlternatePoolName;
        private string m_sSyncRepStatus;

        /// <summary>
        /// Empty strings, not "unknown", are the defaults here, unlike the appliance records.
        /// </summary>
        public EQLVolumeSyncDTO()
        {
            this.m_sSyncRepVolumes = "";
            this.m_sActivePoolName = "";
            this.m_sAlternatePoolName = "";
            this.m_sSyncRepStatus = "";
        }
        /// <summary>
        /// Gets/Sets the m_sSyncRepVolumes
        /// </summary>
        public string SyncRepVolumes
        {
            get { return this.m_sSyncRepVolumes; }
            set { this.m_sSyncRepVolumes = value; }
        }

        /// <summary>
        /// Gets/Sets the m_sActivePoolName
        /// </summary>
        public string ActivePoolName
        {
            get { return this.m_sActivePoolName; }
            set { this.m_sActivePoolName = value; }
        }

        /// <summary>
        /// Gets/Sets the m_sAlternatePoolName
        /// </summary>
        public string AlternatePoolName
        {
            get { return this.m_sAlternatePoolName; }
            set { this.m_sAlternatePoolName = value; }
        }

        /// <summary>
        /// Gets/Sets the m_sSyncRepStatus
        /// </summary>
        public string SyncRepStatus
        {
            get { return this.m_sSyncRepStatus; }
            set { this.m_sSyncRepStatus = value; }
        }
    }
}
