/*
 * A named group whose PrimaryResource is a string and whose resources sit in a list of
 * ClusteredGroupResourceDTO.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredGroupDTO : IDTOObject
    {
        string Name { get; set; }

        string PrimaryResource { get; set; }

        List<ClusteredGroupResourceDTO> Resources { get; set; }
    }
}
