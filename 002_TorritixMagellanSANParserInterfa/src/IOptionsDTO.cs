/*
 * Contract for one option name paired with its value, both settable strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IOptionsDTO : IDTOObject
    {
        string Option { get; set; }
        string value { get; set; }
    }
}
