/*
 * Holds one fan's status and location, both as text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2FanDTO : IDTOObject
    {
        string Status { get; set; }

        string Location { get; set; }
    }
}
