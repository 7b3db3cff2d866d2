/*
 * Declares one disk with its path count and size as strings and a list of its multipath entries.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareDiskInfoDTO : IDTOObject
    {
        #region Properties

        string Disk { get; set; }
        List<VMWareMultipathDTO> Multipaths { get; set; }
        string PathCount { get; set; }
        string Size { get; set; }

        #endregion
    }
}
