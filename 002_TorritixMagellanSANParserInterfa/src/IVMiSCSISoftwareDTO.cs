/*
 * Wraps a list of SoftwareiSCSIDTO entries as its only member.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMiSCSISoftwareDTO : IDTOObject
    {
        #region Properties

        List<SoftwareiSCSIDTO> SoftwareiSCSI { get; set; }
        #endregion
    }
}
