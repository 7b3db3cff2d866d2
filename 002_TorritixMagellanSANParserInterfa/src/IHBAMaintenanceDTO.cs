namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Pairs each of BIOS, driver and firmware with a text update field and a bool flag that
    /// chooses whether to update it.
    /// </summary>
    public interface IHBAMaintenanceDTO : IDTOObject
    {       
        string BIOSUpdate { get; set; }
       
        string DriverUpdate { get; set; }
      
        string FirmwareUpdate { get; set; }

        bool UpdateBIOS { get; set;}

        bool UpdateDriver { get; set;}

        bool UpdateFirmware { get; set;}
    }
}
