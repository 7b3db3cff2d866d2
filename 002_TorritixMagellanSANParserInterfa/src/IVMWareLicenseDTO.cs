/*
 * Declares a license by ID with a list of name and value items that hold its details.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareLicenseDTO : IDTOObject
    {
        #region Properties
        string ID { get; set; }
        List<VMWareLicenseItemDTO> VMWareLicenseItems { get; set; }
        #endregion
    }
}
