/*
 * Has the same four string fields as the local disk contract, plus the name of the remote storage
 * array.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2ReplicationRemoteDiskInfo : IDTOObject
    {
        string Name { get; set; }
        string Role { get; set; }
        string VDiskWWI { get; set; }
        string Capacity { get; set; }
        string RemoteStorageArray { get; set; }
    }
}
