/*
 * Extends IDTOObject with three read-write strings: MPIODisk, SystemDisk and LBPolicy.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostISCSIMPIOSettingsDTO : IDTOObject
    {
        string MPIODisk { get; set; }
        string SystemDisk { get; set; }
        string LBPolicy { get; set; }
    }
}
