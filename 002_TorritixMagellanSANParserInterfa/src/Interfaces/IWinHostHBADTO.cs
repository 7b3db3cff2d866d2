/*
 * Extends IDTOObject with one settable list, HBACards, whose elements are WinHostiSCSIHBADTO
 * objects.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostHBADTO : IDTOObject
    {
        List<WinHostiSCSIHBADTO> HBACards { get; set; } 
    }
}
