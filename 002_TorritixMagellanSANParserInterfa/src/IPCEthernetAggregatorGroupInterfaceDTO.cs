using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Extends the Ethernet interface contract. DefaultVLAN here is an int, which conflicts with
    /// the string DefaultVLAN on the group contract.
    /// </summary>
    public interface IPCEthernetAggregatorGroupInterfaceDTO : IPCEthernetInterfaceDTO, IDTOObject
    {
        /// <summary>
        /// Default VLAN ID
        /// </summary>
        int DefaultVLAN { get; set; }
        
        /// <summary>
        /// List of tagged VLANs
        /// </summary>
        string TaggedVLAN { get; set; }

    }
}
