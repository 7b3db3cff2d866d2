/*
 * Describes one copy pair between a source and a target virtual disk. Status, priority,
 * timestamps, identifiers and the read-only setting are all text, so the timestamps and ReadOnly
 * need parsing before use.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2CopyPairDTO : IDTOObject
    {
        string CopyPair { get; set; }

        string CopyStatus { get; set; }

        string StartTimeStamp { get; set; }

        string CompletionTimestamp { get; set; }

        string CopyPriority { get; set; }

        string SourceVirtualDisk { get; set; }

        string SourceVirtualDiskWorldWideIdentifier { get; set; }

        string TargetVirtualDisk { get; set; }

        string TargetVirtualDiskWorldWideIdentifier { get; set; }

        string ReadOnly { get; set; }
    }
}
