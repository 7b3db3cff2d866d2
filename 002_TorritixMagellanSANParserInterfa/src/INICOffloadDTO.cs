/*
 * Holds seven offload settings as strings: receive and transmit checksumming, scatter-gather, and
 * TCP, UDP, generic segmentation and generic receive offload. The two checksumming fields
 * duplicate those on the flow control contract, and nothing here links the two copies.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICOffloadDTO : IDTOObject
    {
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
        String ScatterGather
        {
            set;
            get;
        }
        String TcpSegmentationOffload
        {
            set;
            get;
        }
        String UdpFragmentationOffload
        {
            set;
            get;
        }
        String GenericSegmentationOffload
        {
            set;
            get;
        }
        String GenericReceiveOffload
        {
            set;
            get;
        }
    }
}
