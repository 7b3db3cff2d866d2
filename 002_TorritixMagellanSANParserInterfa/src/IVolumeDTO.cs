using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Volume DTO interface
    /// </summary>
    public interface IVolumeDTO : IDTOObject
    {
        /// <summary>
        /// Gets or sets the ACL.
        /// </summary>
        /// <value>
        /// The ACL.
        /// </value>
        string ACL { get; set; }
        /// <summary>
        /// Gets or sets the volume id.
        /// </summary>
        /// <value>
        /// The volume id.
        /// </value>
        string VolumeID { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is used.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is used; otherwise, <c>false</c>.
        /// </value>
        bool VolumeInUse { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string VolumeName { get; set; }
        /// <summary>
        /// Gets or sets the pool id.
        /// </summary>
        /// <value>
        /// The pool id.
        /// </value>
        string StoragePoolID { get; set; }
        /// <summary>
        /// Gets or sets the size MB.
        /// </summary>
        /// <value>
        /// The size MB.
        /// </value>
        int SizeMb { get; set; }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        string VolumeType { get; set; }
        /// <summary>
        /// Gets or sets the used MB.
        /// </summary>
        /// <value>
        /// The used MB.
        /// </value>
        int UsedMb { get; set; }
        /// <summary>
        /// Gets or sets the client type list.
        /// </summary>
        /// <value>
        /// The client type list.
        /// </value>
        string ClientTypeList { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is local.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is local; otherwise, <c>false</c>.
        /// </value>
        bool IsLocal { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is root.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is root; otherwise, <c>false</c>.
        /// </value>
        bool IsRoot { get; set; }
        /// <summary>
        /// Gets or sets the volumes SSV status.
        /// </summary>
        /// <value>
        /// The volumes SSV status.
        /// </value>
        string VolumesSSV { get; set; }
        /// <summary>
        /// Gets or sets the names of servers.
        /// </summary>
        /// <value>
        /// Name of the servers.
        /// </value>
        string Servers { get; set; }
        /// <summary>
        /// Gets or sets the child slice.
        /// </summary>
        /// <value>
        /// The child slice.
        /// </value>
        List<ChildSliceDTO> ChildSlices { get; set; }
    }
}
