/*
 * A fan's name and status, both strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenFanDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }
    }
}
