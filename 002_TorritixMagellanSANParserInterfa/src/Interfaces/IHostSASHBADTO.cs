/*
 * Declares a read-write contract extending IDTOObject with seven strings: DeviceName, Status,
 * Description, FirmwareVersion, DriverVersion, Model and Location.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IHostSASHBADTO : IDTOObject
    {
        string DeviceName { get; set; }
        string Status { get; set; }
        string Description { get; set; }
        string FirmwareVersion { get; set; }
        string DriverVersion { get; set; }
        string Model { get; set; }
        string Location { get; set; }

    }
}
