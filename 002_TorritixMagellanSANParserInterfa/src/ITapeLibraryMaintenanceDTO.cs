/*
 * Declares a tape library maintenance record that holds only a firmware-upgrade-required flag.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITapeLibraryMaintenanceDTO : IDTOObject
    {
        #region Properties
        bool FirmwareUpgradeRequired { get; set; }

        #endregion
    }
}
