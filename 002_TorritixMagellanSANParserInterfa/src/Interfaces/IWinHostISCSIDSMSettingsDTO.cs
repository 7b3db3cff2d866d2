/*
 * Extends IDTOObject with two read-write strings; UsePersistentReservation is text rather than
 * bool, beside PersistentReservationKey.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostISCSIDSMSettingsDTO : IDTOObject
    {
        string UsePersistentReservation { get; set; }
        string PersistentReservationKey { get; set; }
    }
}
