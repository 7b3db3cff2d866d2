/*
 * Internal contract, having no access modifier, that wraps a list of MD3kReplicatedPairDTO items.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    interface IMD3kV2ReplicatedPairsDTO : IDTOObject
    {
        List<MD3kReplicatedPairDTO> ReplicatedPairItems { get; set; }
    }
}
