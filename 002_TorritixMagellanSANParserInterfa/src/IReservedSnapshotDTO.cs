/*
 * Reserved snapshot contract: integer ID plus LUN, session name and target LU strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IReservedSnapshotDTO : IDTOObject
    {

        int ID { get; set; }
        string LUN { get; set; }
        string SessName { get; set; }
        string TrgtLU { get; set; }
    }
}
