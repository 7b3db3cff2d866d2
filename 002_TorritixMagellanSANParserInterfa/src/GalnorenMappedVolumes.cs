using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// One volume with its mappings to servers, the reverse view of GalnorenMappedServerDTO. It
    /// uses the same detail type and element names.
    /// </summary>
    [Serializable]
    public sealed class GalnorenMappedVolumes : IGalnorenMappedVolumes, IDTOObject
    {
        private List<GalnorenMappingDetails> m_oMappingDetails;
        private String m_strVolumeName = String.Empty;
        private String m_strFolderPath = String.Empty;

        public GalnorenMappedVolumes()
        {
            m_oMappingDetails = new List<GalnorenMappingDetails>();
        }

        public String VolumeName
        {
            get { return m_strVolumeName; }
            set { m_strVolumeName = value; }
        }

        public String FolderPath
        {
            get { return m_strFolderPath; }
            set { m_strFolderPath = value; }
        }

        [XmlArrayItem("MappingDetail")]
        [XmlArray("MappingDetails")]
        public List<GalnorenMappingDetails> MappingDetails
        {
            get { return m_oMappingDetails; }
            set { m_oMappingDetails = value; }
        }
    }
}
