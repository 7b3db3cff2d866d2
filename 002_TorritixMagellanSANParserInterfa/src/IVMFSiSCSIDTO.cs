/*
 * Declares one VMFS partition record as five strings: partition name, file system path, UUID,
 * extent and volume.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMFSiSCSIDTO : IDTOObject
    {
        #region Interface Properties
        string PartitionName { get; set; }
        string FileSystemPath { get; set; }
        string VMFSUUID { get; set; }
        string VMFSextent { get; set; }
        string VMFSVolume { get; set; }
        #endregion
    }
}
