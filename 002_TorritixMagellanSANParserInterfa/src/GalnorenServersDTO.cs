/*
 * Top-level holder for servers, split into a list of folders and a list of servers outside any
 * folder, both started empty by the constructor. The two lists are independent. A server object
 * added to both is serialized twice: once under ServerFolders/ServerFolder/Servers and once under
 * the top-level Servers element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenServersDTO : IGalnorenServersDTO, IDTOObject
    {
        private List<GalnorenServerFolder> m_oServerFolders;
        private List<GalnorenServerDTO> m_oServers;

        public GalnorenServersDTO()
        {
            m_oServerFolders = new List<GalnorenServerFolder>();
            m_oServers = new List<GalnorenServerDTO>();
        }

        [XmlArray(ElementName = "ServerFolders")]
        [XmlArrayItem(ElementName = "ServerFolder")]
        public List<GalnorenServerFolder> ServerFolders
        {
            get
            {

                return m_oServerFolders;
            }
            set
            {

                m_oServerFolders = value;
            }
        }

        [XmlArray(ElementName = "Servers")]
        [XmlArrayItem(ElementName = "Server")]
        public List<GalnorenServerDTO> Servers
        {
            get
            {

                return m_oServers;
            }
            set
            {

                m_oServers = value;
            }
        }
    }
}
