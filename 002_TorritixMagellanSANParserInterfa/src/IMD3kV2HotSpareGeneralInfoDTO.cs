/*
 * Summarises hot spare coverage as three integer disk counts plus a list of strings naming the
 * groups reported as not protected.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2HotSpareGeneralInfoDTO : IDTOObject
    {
        /// <summary>
        /// Settable list; the contract does not say whether an empty list or null stands for none.
        /// </summary>
        List<string> ListVirtualDiskGroupsNotProtected { get; set; }
        int TotalHotSparePhysicalDisks { get; set; }
        int TotalStandByHotSpareDisks { get; set; }
        int TotalInUseHotSpareDisks { get; set; }
    }
}
