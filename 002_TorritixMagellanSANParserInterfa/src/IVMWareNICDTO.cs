/*
 * Groups a host's network setup into three lists, KernalNics, VmNics and VSwitches, each made of
 * concrete DTO classes.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareNICDTO : IDTOObject
    {
        #region Properties

        List<VMWareKNICDTO> KernalNics { get; set; }
        List<VMWareVMNICDTO> VmNics { get; set; }
        List<VSwitchDTO> VSwitches { get; set; }
        #endregion
    }
}
