/*
 * Declares one disk-to-target mapping with policy and array type strings and a list of paths. It
 * does not derive from IDTOObject, so it is not usable where an IDTOObject is required.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmISCSIDiskTargetDTO
    {
        #region Properties

        string Disk { get; set; }
        string Target { get; set; }
        string PathSelectionPolicy { get; set; }
        string StorageArrayType { get; set; }
        List<VmTargetPathDTO> Paths { get; set; }
        #endregion
    }
}
