/*
 * Reserved snap session contract: integer ID plus name, snap LUN and target LU strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IReservedSnapSessionDTO: IDTOObject
    {
        int ID { get; set; }
        string RsrvdName { get; set; }
        string SnapLUN { get; set; }
        string TrgtLUs { get; set; }
    }
}
