/*
 * One schedule text and its expiration text, neither parsed into a time.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenReplyProfSchedule : IDTOObject
    {
        string Schedule
        {
            get;
            set;
        }

        string Expiration
        {
            get;
            set;
        }
    }
}
