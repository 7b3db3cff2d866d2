/*
 * SPS record contract with settable name and state strings.
 */
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISPSDTO : IDTOObject
    {
        string Name { get; set; }
        string State { get; set; }
    }
}
