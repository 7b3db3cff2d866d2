/*
 * Describes the local side of a replication pair as four strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ReplicationLocalDiskInfo : IDTOObject
    {
        string Name { get; set; }
        string Role { get; set; }
        string VDiskWWI { get; set; }
        string Capacity { get; set; }
    }
}
