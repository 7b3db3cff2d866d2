/*
 * Reserved LUN pool contract for one array and SP: size, chunk and usage strings, integer LUN
 * counts, and untyped lists of allocated and unallocated LUNs.
 */
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Interface of Reserved Lun PoolDTO.
    /// </summary>
    public interface IReservedLUNPoolDTO :IDTOObject
    {
        /// <summary>
        /// ArrayList holds object elements, so readers must cast each entry they take out.
        /// </summary>
        ArrayList AllocatedLUNs { get; set; }
        string ArrayName { get; set; }
        string ChunkSize { get; set; }
        string PercentUsed { get; set; }
        string SerialNumber { get; set; }
        string SP { get; set; }
        int TotalLUNCount { get; set; }
        string TotalSize { get; set; }
        string UnallocatedGB { get; set; }
        int UnallocatedLUNCount { get; set; }
        ArrayList UnallocatedLUNs { get; set; }
        string UsedLUNPoolGB { get; set; }
    }
}
