/*
 * Groups volumes under a folder name: it holds a Name string and a list of GalnorenVolumeDTO
 * objects, written to XML as a Volumes element with one Volume child each.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - GalnorenVolumeFolderDTO

    [Serializable]
    public sealed class GalnorenVolumeFolderDTO : IGalnorenVolumeFolderDTO
    {
        #region Constructor
        public GalnorenVolumeFolderDTO()
        {
            // Replaces the null from the field initializer, so each new folder has its own empty
            // Volumes list.
            m_oVolumes = new List<GalnorenVolumeDTO>();
        }
        
        #endregion

        #region Data Members

        private List<GalnorenVolumeDTO>	m_oVolumes = null;
        private String m_strName = String.Empty;
        #endregion

        #region Public Methods

        #region Properties
        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        [XmlArray("Volumes"), XmlArrayItem("Volume")]
        public List<GalnorenVolumeDTO> Volumes
        {
            get { return m_oVolumes; }
            set { m_oVolumes = value; }
        }
        #endregion

        #endregion
    }
    #endregion
}
