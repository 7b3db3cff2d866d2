/*
 * Extends IDTOObject with one settable list of HostSASHBADTO entries, exposed as HBACards.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IHostSASDTO : IDTOObject
    {
        List<HostSASHBADTO> HBACards { get; set; } 
    }
}
