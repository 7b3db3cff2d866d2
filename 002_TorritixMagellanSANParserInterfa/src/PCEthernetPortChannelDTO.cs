/*
 * Records one Ethernet port channel: its channel group name, an integer hash algorithm type,
 * member port names, PCEthernetInterfaceDTO entries for its interfaces and a list of MAC
 * addresses. The getters hand out the live lists, so callers append to them in place. It imports
 * the Interfaces namespace for IPCEthernetPortChannelDTO.
 */
using Torritix.Magellan.SANParserInterface.Interfaces;
using System;
using System.Collections.Generic;

/// <summary>
/// This object stores port channel as well as all the interfaces that are part of the port channel.
/// </summary>

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class PCEthernetPortChannelDTO : IPCEthernetPortChannelDTO, IDTOObject
    {
        private string channel;
        private int hashAlgoType;
        /// <summary>
        /// Ports holds plain names and Interfaces holds full interface records. Nothing keeps the
        /// two lists in step or matches their counts.
        /// </summary>
        private List<string> ports;
        private List<PCEthernetInterfaceDTO> m_oInterfaces;
        private List<string> m_oMACAddress;
        /// <summary>
        /// ChannelGroup starts as lowercase "unknown", HashAlgoType as -1, and all three lists
        /// empty. With no separate flag, comparing HashAlgoType to -1 is the only way to see that
        /// no type was assigned.
        /// </summary>
        public PCEthernetPortChannelDTO()
        {
            channel = "unknown";
            ports = new List<System.String>();
            hashAlgoType = -1;
            m_oInterfaces = new List<PCEthernetInterfaceDTO>();
            m_oMACAddress = new List<string>();
        }

        public string ChannelGroup
        {
        	get 
        	{ 
        		return channel;
        	}
            set
            {
                channel = value;
            }
        }
        /// <summary>
        /// Serialized as a Ports element with one Port child per string.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("Port")]
        [System.Xml.Serialization.XmlArray("Ports")]
        public List<string> Ports
        {
            get
            {
                return ports;
            }
            set
            {
                ports = value;
            }
        }
        public int HashAlgoType
        {
            get
            {
                return hashAlgoType;
            }
            set
            {
                hashAlgoType = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItem("Interface")]
        [System.Xml.Serialization.XmlArray("Interfaces")]
        public List<PCEthernetInterfaceDTO> Interfaces
        {
            get
            {
                return m_oInterfaces;
            }
            set
            {
                m_oInterfaces = value;
            }
        }
        /// <summary>
        /// Addresses are stored as plain strings in whatever format the caller supplies, with no
        /// validation or deduplication.
        /// </summary>
        [System.Xml.Serialization.XmlArray("MACAddresses")]
        [System.Xml.Serialization.XmlArrayItem("MACAddress")]
        public List<string> MACAddresses
        {
            get
            {
                return m_oMACAddress;
            }
            set
            {
                m_oMACAddress = value;
            }
        }
    }
}
