/*
 * Holds one IPv6 routable address with its configuration status, both as text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2RoutableIPAddressDTO : IDTOObject
    {
        string IPV6RoutableIPAddress { get; set; }
        string IPV6ConfigurationStatus { get; set; }
    }
}
