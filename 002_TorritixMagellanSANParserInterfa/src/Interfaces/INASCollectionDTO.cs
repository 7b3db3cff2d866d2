/*
 * Extends IDTOObject with two separately settable lists that share the NASDeviceDTO element type.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface INASCollectionDTO : IDTOObject
    {
        List<NASDeviceDTO> PowerVaultNAS { get; set; }
        List<NASDeviceDTO> EqualLogicNAS { get; set; }
    }
}
