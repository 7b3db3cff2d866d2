/*
 * Pairs an UpdateFirmware flag with the FirmwareUpdateVersion text it goes with, plus free-form
 * service notes.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ICiscoMaintenanceDTO : IDTOObject
    {
        string FirmwareUpdateVersion
        {
            get;
            set;
        }

        string ServiceNotes
        {
            get;
            set;
        }

        bool UpdateFirmware
        {
            get;
            set;
        }
    }
}
