/*
 * Groups the member interfaces of one port channel under a name and description, together with a
 * MAC address list for the channel itself. Both lists start empty and both strings start as "", so
 * nothing is null on a new instance. Each entry in Interfaces is a full Force10InterfaceDTO that
 * carries its own MAC list, separate from this channel-level one.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class Force10PortChannelDTO : IForce10PortChannelDTO, IDTOObject
    {
        private string m_strChannelName;
        private string m_strChannelDesc;
        private List<Force10InterfaceDTO> m_oInterfaces;
        private List<string> m_oMacAddresses;

        public Force10PortChannelDTO()
        {
            m_strChannelName = "";
            m_strChannelDesc = "";
            m_oInterfaces = new List<Force10InterfaceDTO>();
            m_oMacAddresses = new List<string>();
        }
        public string ChannelName
        {
            get { return m_strChannelName; }
            set { m_strChannelName = value; }
        }
        public string ChannelDesc
        {
            get { return m_strChannelDesc; }
            set { m_strChannelDesc = value; }
        }
        /// <summary>
        /// Serialized as an Interfaces element holding one Interface element per member port.
        /// </summary>
        [XmlArray("Interfaces"), XmlArrayItem("Interface")]
        public List<Force10InterfaceDTO> Interfaces
        {
            get { return m_oInterfaces; }
            set { m_oInterfaces = value; }
        }
        [XmlArray("MACAddresses"), XmlArrayItem("MACAddress")]
        public List<string> MacAddresses
        {
            get { return m_oMacAddresses; }
            set { m_oMacAddresses = value; }
        }
    }
}
