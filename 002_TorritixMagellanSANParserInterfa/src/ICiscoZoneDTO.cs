/*
 * A named zone whose members are CiscoZoneMemberDTO items held in a settable list.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoZoneDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        List<CiscoZoneMemberDTO> ZoneMembers
        {
            get;
            set;
        }
    }
}
