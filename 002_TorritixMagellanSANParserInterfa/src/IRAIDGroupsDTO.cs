/*
 * Minimal RAID group contract carrying only an integer ID.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IRAIDGroupsDTO : IDTOObject
    {
        int ID { get; set; }
    }
}
