/*
 * One zone member, given by an Alias string and a PWWN string.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoZoneMemberDTO : IDTOObject
    {
        string Alias
        {
            get;
            set;
        }

        string PWWN
        {
            get;
            set;
        }
    }
}
