/*
 * Names a server folder and holds the servers filed under it. The constructor creates the Servers
 * list empty. XmlArray/XmlArrayItem write it as Servers containing Server elements, the same names
 * used for the list outside any folder in GalnorenServersDTO. FolderName is plain text with no
 * uniqueness check, so two folders may share a name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenServerFolder : IGalnorenServerFolder, IDTOObject
    {
        private List<GalnorenServerDTO> m_oServers;
        private string m_strFolderName = String.Empty;

        public GalnorenServerFolder()
        {
            m_oServers = new List<GalnorenServerDTO>();
        }

        public String FolderName
        {
            get
            {

                return m_strFolderName;
            }
            set
            {

                m_strFolderName = value;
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
