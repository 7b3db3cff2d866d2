/*
 * Contract for a pair of text values, Admin and Current.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IFlowControlDTO
    {
        string Admin    { get; set; }
        string Current  { get; set; }
    }
}
