/*
 * One network's mask, name, priority and role, all text, so the priority needs parsing before
 * ordering.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredNetworkDTO : IDTOObject
    {
        string Mask { get; set; }

        string Name { get; set; }

        string Priority { get; set; }

        string Role { get; set; }
    }
}
