/*
 * Per-device record contract: array and logical device IDs, integer LUN number, current and
 * default owner, policy, priority, pseudo name and a list of host paths.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IPowerPathDevAllDTO : IDTOObject
    {
        string ClariionID { get; set; }
        List<HostPathDTO> HostPathCollection { get; set; }
        string LogicalDeviceID { get; set; }
        int  LUNID { get; set; }
        string OwnerCurrent { get; set; }
        string OwnerDefault { get; set; }
        string Policy { get; set; }
        string Priority { get; set; }
        string PseudoName { get; set; }
    }
}
