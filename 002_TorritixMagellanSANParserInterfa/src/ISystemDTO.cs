/*
 * Declares a storage system summary with a name, storage center id and management IP. Read cache
 * and write cache are each split into a Setting and a Status string, so the two can be read and
 * reported separately.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISystemDTO : IDTOObject
    {
        #region Properties
        
        /// <summary>
        /// name of the storage center
        /// </summary>
        string Name { get; set; }
        string StorageCenterId { get; set; }
        string ManagementIP { get; set; }
        string ReadCacheSetting { get; set; }
        string ReadCacheStatus { get; set; }
        string WriteCacheSetting { get; set; }
        string WriteCacheStatus { get; set; }


        #endregion
    }
}
