using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// interface class of switch blades. 
    /// </summary>
    public interface ISwitchBladeDTO : IDTOObject
    {
        #region IDTOObject

        // The 'guid' property is intentionally excluded form the interface to prevent repetitious
        // definitions of this property across multiple interfaces, as well as the resulting friction.

        #endregion

        /// <summary>
        /// The description for the blade. Same as ItemName
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Model number
        /// </summary>
        int Model { get; set; }

        /// <summary>
        /// The chassis SN
        /// </summary>
        string ChassisSerialNumber { get; set; }

        /// <summary>
        /// Timestamp of the capture
        /// </summary>
        string TimeStamp { get; set; }

        /// <summary>
        /// Service tag
        /// </summary>
        string ServiceTag { get; set; }

        /// <summary>
        /// Contact
        /// </summary>
        string Contact { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        string Location { get; set; }

        /// <summary>
        /// IP address
        /// </summary>
        string IPAddress { get; set; }

        /// <summary>
        /// the kernal OS
        /// </summary>
        string KernalOS { get; set; }

        /// <summary>
        /// subnet mask
        /// </summary>
        string SubnetMask { get; set; }
        /// <summary>
        /// gateway address
        /// </summary>
        string GatewayAddress { get; set; }
        /// <summary>
        /// switch state
        /// </summary>
        string State { get; set; }

        /// <summary>
        /// R_A_TOV value
        /// </summary>
        int RATOV { get; set; }
        /// <summary>
        /// E_D_TOV value
        /// </summary>
        int EDTOV { get; set; }
        /// <summary>
        /// wehter it requires interop mode
        /// </summary>
        string InteropMode { get; set; }
        /// <summary>
        /// the switch name
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// the WWN
        /// </summary>
        string WWN { get; set; }
        /// <summary>
        /// the domain id
        /// </summary>
        int DomainID { get; set; }

        /// <summary>
        /// the FabricOS, which will when upgrade is requried in the future. 
        /// </summary>
        string FabricOS { get; set; }

        /// <summary>
        /// login servers' information. 
        /// </summary>
        List<SwitchBladeLoginServerDTO> SwitchBladeLoginServers { get; set; }

        /// <summary>
        /// the blade ports
        /// </summary>
        List<SwitchBladePortDTO> SwitchBladePorts { get; set; }
    }
}
