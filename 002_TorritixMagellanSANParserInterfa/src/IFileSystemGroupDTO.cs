/*
 * Describes one file system group: its id, name, access-list text and type as strings, plus hidden
 * and in-use flags.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IFileSystemGroupDTO : IDTOObject
    {
        string FSGroupID { get; set; }
        string FSGroupName { get; set; }
        string FSGroupACL { get; set; }
        bool FSGroupIsHidden { get; set; }
        bool FSGroupInUse { get; set; }
        string FSType { get; set; }
    }
}
