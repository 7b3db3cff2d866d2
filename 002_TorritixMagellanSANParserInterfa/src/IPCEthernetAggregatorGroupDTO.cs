using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// An Ethernet aggregation group. GroupId is an int, but both VLAN fields are strings, so VLAN
    /// values are stored as text. The group holds its member interfaces.
    /// </summary>
    public interface IPCEthernetAggregatorGroupDTO : IDTOObject
    {
        /// <summary>
        /// Aggregator Group ID
        /// </summary>
        int GroupId { get; set; }

        /// <summary>
        /// Default VLAN ID
        /// </summary>
        string DefaultVLAN { get; set; }

        /// <summary>
        /// Group VLAN
        /// </summary>
        string GroupVLAN { get; set; }

        /// <summary>
        /// Aggregation-Group Ethernet Intefaces
        /// </summary>
        List<PCEthernetAggregatorGroupInterfaceDTO> Interfaces { get; set; }


    }
}
