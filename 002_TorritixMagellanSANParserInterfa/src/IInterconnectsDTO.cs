/*
 * Describes one link between a source and a destination server. Ids, names and status are text,
 * and each side's interfaces are a single string. It also has a CRC flag and active and configured
 * session counts as ints.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IInterconnectsDTO : IDTOObject
    {
        string ID { get; set; }

        string Name { get; set; }

        string SourceServerName { get; set; }

        string RemoteSystemID { get; set; }

        string DestinationServerName { get; set; }

        bool CRCEnabled { get; set; }

        int ActiveSessions { get; set; }

        int ConfiguredSessions { get; set; }

        string Status { get; set; }

        string DestinationInterfaces { get; set; }

        string SourceInterfaces { get; set; }
    }
}
