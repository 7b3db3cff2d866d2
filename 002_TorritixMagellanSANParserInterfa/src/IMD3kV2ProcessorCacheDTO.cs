/*
 * Holds a single text value for the processor cache total.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ProcessorCacheDTO : IDTOObject
    {
        string TotalPresent { get; set; }
    }
}
