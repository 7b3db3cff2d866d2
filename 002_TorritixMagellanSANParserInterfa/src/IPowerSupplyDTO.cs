/*
 * Power supply record contract with settable name and state strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IPowerSupplyDTO : IDTOObject
    {
        string Name{get;set;}
        string State { get; set; }
    }
}
