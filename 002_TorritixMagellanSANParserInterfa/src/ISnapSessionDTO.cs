/*
 * Snap session contract: name, state, creation time, persistence and consistency fields, target
 * LUNs, cache capacity and many read and write request counters.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapSessionDTO : IDTOObject
    {
        /// <summary>
        /// Every member here, counters included, is a string, so numeric use needs parsing first.
        /// </summary>
        string CacheCOWTrgrdWriteReq { get; set; }
        string CachePoolReadReq { get; set; }
        string Consistent { get; set; }
        string COWTrgrdWriteReq { get; set; }
        string CreationTime { get; set; }
        string Name { get; set; }
        string Persistent { get; set; }
        string RsrvdLUNPoolReadReq { get; set; }
        string SessionUsage { get; set; }
        string SessState { get; set; }
        string SessWriteReq { get; set; }
        string Simulated { get; set; }
        string SnapLUName { get; set; }
        string SnapLUUID { get; set; }
        string SnapTargetLUWriteReq { get; set; }
        string SnapviewReadReq { get; set; }
        string SPACacheCapacity { get; set; }
        string TargetLuns { get; set; }
        string TLUReads { get; set; }
        string WriteReqLgrThanChunkSz { get; set; }
    }
}
