/*
 * Holds one license as a name and a status, both text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ILicenseDTO : IDTOObject
    {
        string Name { get; set; }

        string Status { get; set; }
    }
}
