/*
 * Internal status contract holding process count and CPU percentage as strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    internal interface IStatusDTO : IDTOObject
    {
        string ProcessCount { get; set; }
         string CPUPercentage { get; set; }
    }
}
