namespace Torritix.Magellan.SANParserInterface
{
    using System.Collections.Generic;

    /// <summary>
    /// One iSCSI host bus adapter with its ports and driver and firmware update targets. Versions
    /// stay as strings, so comparing them needs version parsing rather than string order.
    /// </summary>
    public interface IIscsiHBADTO : IDTOObject
    {
        /// <summary>
        /// Manufacturer of the iscsi host bus adapter (Alacritech)
        /// </summary>
        string Manufacturer { get; set; }

        /// <summary>
        /// Model of the iscsi host bus adapter (Alacritech)
        /// </summary>
        string Model { get; set; }

        
        /// <summary>
        /// Firmware version of the iscsi host bus adapter (3.3.0023)
        /// </summary>
        string Firmware { get; set; }

        /// <summary>
        /// Driver version of the iscsi host bus adapter (3.3.0023)
        /// </summary>
        string Driverversion { get; set; }
        /// <summary>
        /// Iscsi host bus adapter ports
        /// </summary>
        List<iSCSIPortDTO> iSCSIPort { get; set; }
                
        
        /// <summary>
        /// latest driver version
        /// </summary>
        string DriverUpdateVersion { get; set; }

        /// <summary>
        /// boolean; updates driver 
        /// </summary>
        bool UpdateDriver { get; set; }

        /// <summary>
        /// latest firmware version
        /// </summary>
        string FirmwareUpdateVersion { get; set; }

        /// <summary>
        ///  boolean; updates firmware 
        /// </summary>
        bool UpdateFirmware { get; set; }

    }
}
