/*
 * Describes one port on a channel: the channel id is an int, and the port name, status and maximum
 * and current data rates are text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ExpansionPortDTO : IDTOObject
    {
        int ChannelID { get; set; }

        string Port { get; set; }

        string Status { get; set; }

        string MaxDataRate { get; set; }

        string CurrentDataRate { get; set; }      
    }
}
