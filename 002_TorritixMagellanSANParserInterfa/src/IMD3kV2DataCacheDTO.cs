/*
 * Holds present and used cache totals as text, not numbers.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2DataCacheDTO : IDTOObject
    {
        string TotalPresent { get; set; }
    
        string TotalUsed { get; set; }
    }
}
