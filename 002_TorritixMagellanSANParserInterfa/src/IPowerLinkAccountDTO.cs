/*
 * Account contract holding an email address and an initial password, both strings.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IPowerLinkAccountDTO : IDTOObject
    {
        string Email { get; set; }
        string InitialPassword { get; set; }
    }
}
