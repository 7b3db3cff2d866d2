/*
 * Extends IDTOObject with an int, NumOfNICConnectedToISCSI, and two settable lists of
 * WinHostNICAdaptorDTO and WinHostNICBindingOrderDTO entries.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostNetworkDTO : IDTOObject
    {
        int NumOfNICConnectedToISCSI { get; set; }
        List<WinHostNICAdaptorDTO> NetworkAdaptors { get; set; }
        List<WinHostNICBindingOrderDTO> NICBindings { get; set; }
    }
}
