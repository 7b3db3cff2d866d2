/*
 * Network card record contract with five settable strings covering name, description, address,
 * subnet and gateway.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface INetworkCardDTO : IDTOObject
    {
        string Description { get; set; }
        string Gateway { get; set; }
        string IPAddress { get; set; }
        string Name { get; set; }
        string Subnet { get; set; }
    }
}
