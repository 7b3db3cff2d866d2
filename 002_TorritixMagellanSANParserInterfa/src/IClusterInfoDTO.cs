/*
 * Gathers disks, groups, networks, network interfaces, network priorities and nodes as six
 * independent lists. Links between them, such as a resource's Node or an interface's NodeName, are
 * plain strings matched by name, not object references.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IClusterInfoDTO : IDTOObject
    {
        List<ClusteredDiskDTO> ClusteredDisks {get; set;}

        List<ClusteredGroupDTO> ClusteredGroups { get; set; }

        List<ClusteredNetworkInterfaceDTO> ClusteredNetworkInterfaceCollection { get; set; }

        List<ClusteredNetworkPriorityDTO> ClusteredNetworkPriorities { get; set; }

        List<ClusteredNetworkDTO> ClusteredNetworks { get; set; }

        List<ClusteredNodeDTO> ClusteredNodes { get; set; }

        string Name { get; set; }

        Guid Guid { get; }
    }
}
