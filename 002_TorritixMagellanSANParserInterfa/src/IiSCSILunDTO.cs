/*
 * Extends IDTOObject with ten read-write members: five ints, four bools and the string
 * TargetAlias.
 */
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    ///  Iscsi Lun interface
    /// </summary>
    public interface IiSCSILunDTO : IDTOObject
    {
        int Number { get; set; }
        int FileSystemID { get; set; }
        bool HasSnaps { get; set; }
        bool IsPromotedSnap { get; set; }
        /// <summary>
        /// Size, MaxExtensionMB and UsedCapacity are separate ints, and nothing here keeps
        /// UsedCapacity at or below Size.
        /// </summary>
        int Size { get; set; }
        int MaxExtensionMB { get; set; }
        int UsedCapacity { get; set; }
        bool VirtuallyProvisioned { get; set; }
        bool IsReadOnly { get; set; }
        string TargetAlias { get; set; }
    }
}
