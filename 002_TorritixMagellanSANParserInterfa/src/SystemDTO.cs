/*
 * Holds summary values for one storage system: name, storage center id, management IP, and the
 * setting and status of both the read and the write cache. All seven strings start empty and are
 * stored as given.
 */
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public sealed class SystemDTO : ISystemDTO, IDTOObject
    {
        /// <summary>
        /// m_SystemName is exposed as Name and m_ManagementIPAddress as ManagementIP. XmlSerializer
        /// output would use these property names, while [Serializable] field serialization uses the
        /// field names.
        /// </summary>
        private string m_SystemName;
        private string m_StorageCenterId;
        private string m_ManagementIPAddress;
        private string m_ReadCacheSetting;
        private string m_ReadCacheStatus;
        private string m_WriteCacheSetting;
        private string m_WriteCacheStatus;

        public SystemDTO()
        {
            m_SystemName = string.Empty;
            m_StorageCenterId = string.Empty;
            m_ManagementIPAddress = string.Empty;
            m_ReadCacheSetting = string.Empty;
            m_ReadCacheStatus = string.Empty;
            m_WriteCacheSetting = string.Empty;
            m_WriteCacheStatus = string.Empty;
        }

        public string Name
        {
            get { return m_SystemName; }
            set { m_SystemName = value; }
        }

        public string StorageCenterId
        {
            get { return m_StorageCenterId; }
            set { m_StorageCenterId = value; }
        }

        public string ManagementIP
        {
            get { return m_ManagementIPAddress; }
            set { m_ManagementIPAddress = value; }
        }
        /// <summary>
        /// Each cache has a Setting and a Status string in separate fields. Neither is derived from
        /// the other, and nothing checks that they agree.
        /// </summary>
        public string ReadCacheSetting
        {
            get { return m_ReadCacheSetting; }
            set { m_ReadCacheSetting = value; }
        }

        public string ReadCacheStatus
        {
            get { return m_ReadCacheStatus; }
            set { m_ReadCacheStatus = value; }
        }

        public string WriteCacheSetting
        {
            get { return m_WriteCacheSetting; }
            set { m_WriteCacheSetting = value; }
        }

        public string WriteCacheStatus
        {
            get { return m_WriteCacheStatus; }
            set { m_WriteCacheStatus = value; }
        }
    }
}
