/*
 * Groups the QoS definitions and the storage centers in two independent lists.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenRemoteSystemDTO : IDTOObject
    {
        List<GalnorenQoSDefinitionDTO> QosDefinitions
        {
            get;
            set;
        }

        List<GalnorenStorageCenterDTO> StorageCenters
        {
            get;
            set;
        }
    }
}
