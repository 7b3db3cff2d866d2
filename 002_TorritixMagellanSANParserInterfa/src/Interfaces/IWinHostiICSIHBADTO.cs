/*
 * Declares four read-write strings, a settable list of WinHostHBAPortsDTO ports, and two bool
 * flags each paired with an update-version string, all over IDTOObject.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostiICSIHBADTO : IDTOObject
    {
        string Manufacturer { get; set; }
        string HBAModel { get; set; }
        string FirmwareVersion { get; set; }
        string DriverVersion { get; set; }
        List<WinHostHBAPortsDTO> HBAPorts { get; set; }
        bool UpdateDriver { get; set; }
        string DriverUpdateVersion { get; set; }
        bool UpdateFirmware { get; set; }
        string FirmwareUpdateVersion { get; set; }
    }
}
