/*
 * One node's name, OS version and service pack, all as text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredNodeDTO : IDTOObject
    {
        string Name { get; set; }

        string OSVersion { get; set; }

        string ServicePack { get; set; }
    }
}
