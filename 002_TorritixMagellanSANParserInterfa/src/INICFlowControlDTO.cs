/*
 * Holds autonegotiation and receive and transmit checksumming settings as strings; the checksum
 * pair also appears on the offload contract.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICFlowControlDTO : IDTOObject
    {
        String Autonegotiate
        {
            set;
            get;
        }
        String RXCheckSumming
        {
            set;
            get;
        }
        String TXCheckSumming
        {
            set;
            get;
        }
    }
}
