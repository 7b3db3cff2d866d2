/*
 * Names a host group and holds its list of hosts plus a single groups-info object.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2HostGroupDTO : IDTOObject
    {
        string HostGroupName { get; set; }

        List<MD3kV2HostDTO> Hosts { get; set; }

        MD3kV2HostGroupsInfoDTO V2HostGroupsInfo { get; set; }
    }
}
