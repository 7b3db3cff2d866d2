/*
 * Pairs two text settings, Admin and Current, for flow control.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IFlowControlDTO : IDTOObject
    {
        string Admin { get; set; }
        string Current { get; set; }
    }
}
