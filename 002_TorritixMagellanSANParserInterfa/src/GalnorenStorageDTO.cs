/*
 * Groups storage data: a list of replay profiles, a list of storage profiles and a single
 * GalnorenVolumesDTO. The constructor creates all three, so none is null on a new object. The two
 * lists are written as ReplayProfiles/ReplayProfile and StorageProfiles/StorageProfile. The
 * Volumes property has no XML attribute, so it becomes one Volumes element holding whatever
 * GalnorenVolumesDTO serializes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenStorageDTO : IGalnorenStorageDTO, IDTOObject
    {
        private List<GalnorenReplayProfileDTO> m_oReplayProfiles;
        private List<GalnorenStorageProfileDTO> m_oStorageProfiles;
        /// <summary>
        /// The field name differs from the property name Volumes; the XML element follows the
        /// property, not the field.
        /// </summary>
        private GalnorenVolumesDTO m_oGalnorenVolumes;

        public GalnorenStorageDTO()
        {
            m_oReplayProfiles = new List<GalnorenReplayProfileDTO>();
            m_oStorageProfiles = new List<GalnorenStorageProfileDTO>();
            m_oGalnorenVolumes = new GalnorenVolumesDTO();
        }

        [XmlArray(ElementName = "ReplayProfiles")]
        [XmlArrayItem(ElementName = "ReplayProfile")]
        public List<GalnorenReplayProfileDTO> ReplayProfiles
        {
            get
            {

                return m_oReplayProfiles;
            }
            set
            {

                m_oReplayProfiles = value;
            }
        }

        [XmlArray(ElementName = "StorageProfiles")]
        [XmlArrayItem(ElementName = "StorageProfile")]
        public List<GalnorenStorageProfileDTO> StorageProfiles
        {
            get
            {

                return m_oStorageProfiles;
            }
            set
            {

                m_oStorageProfiles = value;
            }
        }

        public GalnorenVolumesDTO Volumes
        {
            get
            {

                return m_oGalnorenVolumes;
            }
            set
            {

                m_oGalnorenVolumes = value;
            }
        }
    }
}
