/*
 * Records one server, its folder path and the list of its mapping entries. The constructor creates
 * that list empty, so callers can append entries at once and a server with no mappings still
 * serializes an empty MappingDetails element. The name and path start as String.Empty, and setters
 * store any value without checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenMappedServerDTO : IGalnorenMappedServerDTO, IDTOObject
    {
        private List<GalnorenMappingDetails> m_oMappingDetails;
        private String m_strServerName = String.Empty;
        private String m_strFolderPath = String.Empty;

        public GalnorenMappedServerDTO()
        {
            m_oMappingDetails = new List<GalnorenMappingDetails>();
        }

        public String ServerName
        {
            get { return m_strServerName; }
            set { m_strServerName = value; }
        }

        public String FolderPath
        {
            get { return m_strFolderPath; }
            set { m_strFolderPath = value; }
        }

        /// <summary>
        /// Written as MappingDetails with MappingDetail children, the same names
        /// GalnorenMappedVolumes uses.
        /// </summary>
        [XmlArrayItem("MappingDetail")]
        [XmlArray("MappingDetails")]
        public List<GalnorenMappingDetails> MappingDetails
        {
            get { return m_oMappingDetails; }
            set { m_oMappingDetails = value; }
        }
    }
}
