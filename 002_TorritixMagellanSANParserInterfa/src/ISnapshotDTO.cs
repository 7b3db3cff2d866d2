/*
 * Snapshot contract: integer ID plus name, state, target and UID strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapshotDTO : IDTOObject
    {
        int ID { get; set; }
        string Name { get; set; }
        string State { get; set; }
        string Target { get; set; }
        string UID { get; set; }
    }
}
