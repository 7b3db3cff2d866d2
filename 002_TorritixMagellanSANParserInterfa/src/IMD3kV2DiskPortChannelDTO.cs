/*
 * Pairs a port id with a channel id, both ints.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2DiskPortChannelDTO : IDTOObject
    {
        int PortID { get; set; }

        int ChannelID { get; set; }
    }
}
