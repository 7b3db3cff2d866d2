/*
 * Snap LUN contract with name, state, target LUN and UID strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapLunDTO : IDTOObject
    {
        string Name { get; set; }
        string State { get; set; }
        string TargetLun { get; set; }
        string Uid { get; set; }
    }
}
