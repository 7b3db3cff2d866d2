using Torritix.Magellan.SANParserInterface.DataTransferObjects;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// ISCSIADM DTO interface
    /// </summary>
    public interface IiSCSIAdmDTO : IDTOObject
    {
        /// <summary>
        /// Gets or sets the name of the target.
        /// </summary>
        /// <value>
        /// The name of the target.
        /// </value>
        string TargetName { get; set; }
        /// <summary>
        /// Gets or sets the interface ADM DTO.
        /// </summary>
        /// <value>
        /// The interface ADM DTO.
        /// </value>
        List<InterfaceAdmDTO> interfaceADMDTO { get; set; }
    }
}
