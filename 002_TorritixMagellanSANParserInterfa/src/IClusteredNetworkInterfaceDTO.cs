/*
 * Ties one adapter and its IP address to a node through the NodeName string.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredNetworkInterfaceDTO : IDTOObject
    {
        string AdapterID { get; set; }

        string AdapterName { get; set; }

        string IPAddress { get; set; }

        string NodeName { get; set; }
    }
}
