/*
 * Port wrapper contract: ID, array name and type, a Type string, and three slots for front-end
 * fibre-channel, front-end iSCSI and back-end fibre-channel detail.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISPPortByTypeDTO : IDTOObject
    {
        int ID { get; set; }
        string ArrayName { get; set; }
        string ArrayType { get; set; }
        string Type { get; set; }
        SPPortFrontEndFibreChannelDTO FEFibreChannelPort { get; set; }
        SPPortFrontEndISCSIDTO FEISCSIPort { get; set; }
        SPPortBackEndFibreChannelDTO BEFibreChannelPort { get; set; }
    }
}
