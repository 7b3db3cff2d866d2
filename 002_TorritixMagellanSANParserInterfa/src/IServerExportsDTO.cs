/*
 * Export or share contract: name, path, share name, an IsShare flag and a list of option pairs.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IServerExportsDTO : IDTOObject
    {
        string Name { get; set; }
        string Path { get; set; }
        string ShareName { get; set; }
        bool IsShare { get; set; }
        List<OptionsDTO> Options { get; set; }
    }
}
