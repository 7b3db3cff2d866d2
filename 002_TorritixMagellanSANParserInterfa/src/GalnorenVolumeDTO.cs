/*
 * Describes one storage volume as a set of text values, among them its name, index, size, serial
 * number, folder and profiles, together with the list of servers it is mapped to.
 * GalnorenVolumeFolderDTO and GalnorenVolumesDTO hold lists of these objects, so the same type
 * appears both inside folders and at top level. Nothing is parsed or checked: each property
 * returns exactly the string it was given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - GalnorenVolumeDTO

    [Serializable]
    public sealed class GalnorenVolumeDTO : IGalnorenVolumeDTO
    {
        #region Constructor
        public GalnorenVolumeDTO()
        {
            // The field initializer first sets the list to null, and this body runs after the
            // initializers and replaces it, so every new volume starts with its own empty list.
            m_oMappedServers = new List<GalnorenMappedServerDTO>();
        }
        #endregion

        #region Data Members
        
        private List<GalnorenMappedServerDTO>	m_oMappedServers = null;
        private String m_strName				= String.Empty;
        private String m_strIndex				= String.Empty;
        /// <summary>
        /// Size is kept as a string, so it is neither parsed nor compared numerically here.
        /// </summary>
        private String m_strSize				= String.Empty;
        private String m_strSerialNumber		= String.Empty;
        private String m_strFolder				= String.Empty;
        private String m_strVolumeType			= String.Empty;
        private String m_strDiskFolder			= String.Empty;
        private String m_strStorageType			= String.Empty;
        private String m_strStatus				= String.Empty;
        private String m_strReplayProfile		= String.Empty;
        private String m_strStorageProfile		= String.Empty;
        #endregion

        #region Public Methods

        #region Properties
        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public String Index
        {
            get { return m_strIndex; }
            set { m_strIndex = value; }
        }

        public String Size
        {
            get { return m_strSize; }
            set { m_strSize = value; }
        }

        public String SerialNumber
        {
            get { return m_strSerialNumber; }
            set { m_strSerialNumber = value; }
        }

        public String Folder
        {
            get { return m_strFolder; }
            set { m_strFolder = value; }
        }

        public String VolumeType
        {
            get { return m_strVolumeType; }
            set { m_strVolumeType = value; }
        }

        public String DiskFolder
        {
            get { return m_strDiskFolder; }
            set { m_strDiskFolder = value; }
        }

        public String StorageType
        {
            get { return m_strStorageType; }
            set { m_strStorageType = value; }
        }

        public String Status
        {
            get { return m_strStatus; }
            set { m_strStatus = value; }
        }

        public String ReplayProfile
        {
            get { return m_strReplayProfile; }
            set { m_strReplayProfile = value; }
        }

        public String StorageProfile
        {
            get { return m_strStorageProfile; }
            set { m_strStorageProfile = value; }
        }

        /// <summary>
        /// Written as a MappedServers element with one MappedServer child per entry. Assigning null
        /// through the setter drops the constructor's empty list.
        /// </summary>
        [XmlArray("MappedServers"), XmlArrayItem("MappedServer")]
        public List<GalnorenMappedServerDTO> MappedServers
        {
            get { return m_oMappedServers; }
            set { m_oMappedServers = value; }
        }
        #endregion

        #endregion
    }
    #endregion

}
