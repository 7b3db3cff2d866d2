/*
 * One resource as four strings. Node names its node by text rather than referencing a
 * ClusteredNodeDTO.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusteredGroupResourceDTO : IDTOObject
    {
        string Name { get; set; }

        string Node { get; set; }

        string Status { get; set; }

        string Type { get; set; }
    }
}
