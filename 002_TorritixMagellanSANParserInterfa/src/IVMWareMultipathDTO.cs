/*
 * Declares one multipath entry of a disk: the disk name, state and status as strings.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareMultipathDTO : IDTOObject
    {
        #region Properties

        string Disk { get; set; }
        string State { get; set; }
        string Status { get; set; }

        #endregion
    }
}
