/*
 * A named zone set that holds its zones in a list, with BoolActive as a real bool rather than
 * text.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoZoneSetDTO : IDTOObject
    {
        bool BoolActive
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        List<CiscoZoneDTO> Zones
        {
            get;
            set;
        }
    }
}
