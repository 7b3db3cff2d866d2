/*
 * Extends IDTOObject with two read-write integers, RepV2Snaps and RMSnaps, and no other members.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///  Iscsi Lun interface
    /// </summary>
    public interface IiSCSILunOwnerServerDTO : IDTOObject
    {
        int RepV2Snaps { get; set; }
        int RMSnaps { get; set; }
    }
}
