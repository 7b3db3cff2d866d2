/*
 * Defines a settable property contract for one host port record: the port and channel identifiers
 * are integers, and every other field is held as text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2HostPortDTO : IDTOObject
    {
        int PortID { get; set; }
        string PortType { get; set; }
        int ChannelID { get; set; }
        string Status { get; set; }
        string WWN { get; set; }
        string MaxDataRate { get; set; }
        string CurrentDataRate { get; set; }
    }
}
