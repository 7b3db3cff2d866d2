/*
 * Holds one LUN number, a list of int controller numbers, an accessible host as text and a list of
 * virtual disks.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    public interface IMD3kV2HostGroupsInfoDTO : IDTOObject
    {
        int LUN { get; set; }

        List<int> Controller { get; set; }

        string AccessibleHost { get; set; }

        List<MD3kV2VirtualDiskDTO> VirtualDisks { get; set; }
    }
}
