/*
 * Top-level container for volumes: it keeps a list of folders, each with its own volumes, and a
 * second, separate list of volumes. Nothing here links the two lists or stops one volume object
 * from appearing in both.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - GalnorenVolumesDTO

    [Serializable]
    public sealed class GalnorenVolumesDTO : IGalnorenVolumesDTO
    {
        #region Constructor
        public GalnorenVolumesDTO()
        {
            // Both lists start empty and unshared, replacing the null field initializers, so
            // callers can add to either list at once.
            m_oVolumeFolders	= new List<GalnorenVolumeFolderDTO>();
            m_oVolumes			= new List<GalnorenVolumeDTO>();
        }
        
        #endregion

        #region Data Members

        private List<GalnorenVolumeFolderDTO>	m_oVolumeFolders = null;
        private List<GalnorenVolumeDTO>		m_oVolumes = null;
        #endregion

        #region Public Methods

        #region Properties

        [XmlArray("VolumeFolders"), XmlArrayItem("VolumeFolder")]
        public List<GalnorenVolumeFolderDTO> VolumeFolders
        {
            get { return m_oVolumeFolders; }
            set { m_oVolumeFolders = value; }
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
