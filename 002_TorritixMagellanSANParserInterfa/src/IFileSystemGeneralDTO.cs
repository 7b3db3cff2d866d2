/*
 * Records the general settings of one file system as read-write properties. The in-use, local,
 * root, hidden, Timefinder and quota switches are bools. Every other setting is text, including
 * the auto-extend values, identifiers and storage pool.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IFileSystemGeneralDTO : IDTOObject
    {
        string FSACL { get; set; }
        string FSAutoExt { get; set; }
        string FSAutoExtProvision { get; set; }
        string FSAutoExtHWM { get; set; }
        string FSAutoExtMaxSizeMB { get; set; }
        string FSID { get; set; }
        bool FSInUse { get; set; }
        bool FSIsLocal { get; set; }
        string FSMPDType { get; set; }
        string FSName { get; set; }
        string FSVolumeID { get; set; }
        string FSType { get; set; }
        string FSGIDSize { get; set; }
        bool FSIsRoot { get; set; }
        string FSBackupOf { get; set; }
        string FSBackupType { get; set; }
        bool FSIsTimefinder { get; set; }
        /// <summary>
        /// Holds a group as text. IFileSystemGroupDTO declares both FSGroupID and FSGroupName, and
        /// nothing here says which of the two this value matches.
        /// </summary>
        string FSGroup { get; set; }
        bool FSUserQuotasEnabled { get; set; }
        bool FSGroupQuotasEnabled { get; set; }
        string FSStoragePoolID { get; set; }
        string FSReplica { get; set; }
        bool FSIsHidden { get; set; }
        string FSBaselineCkptName { get; set; }       
    }
}
