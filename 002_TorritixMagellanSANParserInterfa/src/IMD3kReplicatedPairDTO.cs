/*
 * Describes one replicated pair. Its name, status, write mode, priority and resynchronization
 * setting are text, and it holds local and remote disk info objects.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using Torritix.Magellan.SANParserInterface;

    public interface IMD3kReplicatedPairDTO : IDTOObject
    {
        string PairName { get; set; }

        string ReplicationStatus { get; set; }

        string WriteMode { get; set; }

        string SynchronizationPriority { get; set; }

        string Resynchronization { get; set; }

        MD3kV2ReplicationLocalDiskInfo LocalDiskInfo { get; set; }

        MD3kV2ReplicationRemoteDiskInfo RemoteDiskInfo { get; set; }

    }
}
