/*
 * Holds iSCSI target settings entirely as strings, including the TCP listening port, which the
 * host interface contract stores as an integer instead.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ISCSIDTO : IDTOObject
    {
        string TargetName { get; set; }
        string TargetAlias { get; set; }
        string TargetAuthentication { get; set; }
        string ChapSecretDefined { get; set; }
        string ISNSServerRegistration { get; set; }
        string IPV4Configuration { get; set; }
        string IPV4Address { get; set; }
        string IPV6Address { get; set; }
        string TCPListeningPort { get; set; }
        string DisAllowUNNamedDiscoverySessions { get; set; }
    }
}
