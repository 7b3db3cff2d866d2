/*
 * Stack member contract: integer member ID, lists of Ethernet and FCoE switches, and one DCB
 * settings object.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IStackMemberDTO : IDTOObject
    {
        int StackMemberID { get; set; }
        List<EthernetSwitchDTO> EthernetSwitches { get; set; }
        List<PowerConnectFCoESwitchDTO> PCFCoESwitches { get; set; }
        PCEthernetDCBDTO DCB { get; set; }
    }
}
