/*
 * One blade as listed in ICiscoDTO.Blades, with a name, its ports in a list, and a Guid that can
 * be read but not set through this interface.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoBladeDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        List<CiscoPortDTO> Ports
        {
            get;
            set;
        }

        Guid Guid { get; }
    }
}
