/*
 * Declares three hardware acceleration settings, move, init and locking, each held as an int
 * rather than a bool.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmVAAIDTO : IDTOObject
    {
        #region Properties

        int HardwareAcceleratedMove { get; set; }
        int HardwareAcceleratedInit { get; set; }
        int HardwareAcceleratedLocking { get; set; }
        #endregion
    }
}
