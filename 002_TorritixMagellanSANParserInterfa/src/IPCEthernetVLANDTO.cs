using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// VLAN information for a PowerConnect Ethemet switch
    /// </summary>
    public interface IPCEthernetVLANDTO
    {
        /// <summary>
        /// VLAN ID
        /// </summary>
        int VLANID { get; set; }

        /// <summary>
        /// VLAN name
        /// </summary>
        string VLANName { get; set; }

        /// <summary>
        /// Vlan type
        /// </summary>
        string VLANType { get; set; }

        /// <summary>
        /// Ports on the VLAN
        /// </summary>
        List<string> PortList { get; set; }

        /// <summary>
        /// Interfaces within the VLAN
        /// </summary>
        List<PCEthernetInterfaceDTO> Interfaces { get; set; }
    }
}
