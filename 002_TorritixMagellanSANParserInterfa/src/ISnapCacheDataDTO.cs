/*
 * Snap cache contract: integer LUN, a percent-used string and an untyped ArrayList of cache LUNs.
 */
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapCacheDataDTO : IDTOObject
    {
        ArrayList CacheLuns { get; set; }
        int Lun { get; set; }
        string PercentUsed { get; set; }
    }
}
