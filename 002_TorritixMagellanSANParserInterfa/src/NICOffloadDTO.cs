/*
 * Holds seven offload settings for one NIC, from checksumming through segmentation and receive
 * offload, each as an unparsed string. Every property is a direct get/set, and the class does no
 * validation or conversion, so values keep whatever form the caller supplies.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NICOffloadDTO : INICOffloadDTO, IDTOObject
    {
        /// <summary>
        /// The RX and TX checksumming fields repeat names used in NICFlowControlDTO. NicDriverDTO
        /// holds one instance of each class, so the two copies can carry different values for the
        /// same NIC.
        /// </summary>
        string mstrRXCheckSumming;
        string mstrTXCheckSumming;
        string mstrScatterGather;
        string mstrTcpSegmentationOffload;
        string mstrUdpFragmentationOffload;
        string mstrGenericSegmentationOffload;
        string mstrGenericReceiveOffload;

        /// <summary>
        /// Every field starts as "Unknown" with a capital U, the marker the other NIC DTOs use.
        /// RootPortDTO and PCEthernetPortChannelDTO use lowercase "unknown" instead.
        /// </summary>
        public NICOffloadDTO()
        {
            mstrRXCheckSumming = "Unknown";
            mstrTXCheckSumming = "Unknown";
            mstrScatterGather = "Unknown";
            mstrTcpSegmentationOffload = "Unknown";
            mstrUdpFragmentationOffload = "Unknown";
            mstrGenericSegmentationOffload = "Unknown";
            mstrGenericReceiveOffload = "Unknown";
        }
        
        public string RXCheckSumming
        {
            get 
            {
                return(mstrRXCheckSumming);
            }
            set 
            {
                mstrRXCheckSumming = value;
            }
        }

        public string TXCheckSumming
        {
            get 
            {
                return(mstrTXCheckSumming);
            }
            set 
            {
                mstrTXCheckSumming = value;
            }
        }

        public string ScatterGather
        {
            get 
            {
                return(mstrScatterGather);
            }
            set 
            {
                mstrScatterGather = value;
            }
        }

        /// <summary>
        /// Segmentation and fragmentation offloads are separate strings, so setting one never
        /// changes another.
        /// </summary>
        public string TcpSegmentationOffload
        {
            get 
            {
                return(mstrTcpSegmentationOffload);
            }
            set 
            {
                mstrTcpSegmentationOffload = value;
            }
        }

        public string UdpFragmentationOffload
        {
            get 
            {
                return(mstrUdpFragmentationOffload);
            }
            set 
            {
                mstrUdpFragmentationOffload = value;
            }
        }

        public string GenericSegmentationOffload
        {
            get 
            {
                return(mstrGenericSegmentationOffload);
            }
            set 
            {
                mstrGenericSegmentationOffload = value;
            }
        }

        public string GenericReceiveOffload
        {
            get 
            {
                return(mstrGenericReceiveOffload);
            }
            set 
            {
                mstrGenericReceiveOffload = value;
            }
        }
    }
}
