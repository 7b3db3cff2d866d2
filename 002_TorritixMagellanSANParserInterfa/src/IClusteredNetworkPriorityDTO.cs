/*
 * A name and priority pair, both strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredNetworkPriorityDTO : IDTOObject
    {
        string Name { get; set; }

        string Priority { get; set; }
    }
}
