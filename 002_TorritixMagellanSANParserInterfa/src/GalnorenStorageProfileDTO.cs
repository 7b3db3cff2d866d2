/*
 * Describes a storage profile: name, index, type, and the RAID types and storage tiers it uses,
 * all as strings, plus the volumes assigned to it. Only the volume list needs construction. It
 * starts empty and is written as Volumes containing Volume elements, the same layout as a replay
 * profile, since both use GalnorenProfileVolume. Setters store values unchanged, and unset strings
 * read back as String.Empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenStorageProfileDTO : IGalnorenStorageProfileDTO, IDTOObject
    {
        private List<GalnorenProfileVolume> m_oVolumes;

        private string m_strName = String.Empty;
        private string m_strIndex = String.Empty;
        private string m_strType = String.Empty;
        /// <summary>
        /// Each of these is a single string, not a list; if more than one type or tier applies, all
        /// of them share this one value as given.
        /// </summary>
        private string m_strRAIDTypeUsed = String.Empty;
        private string m_strStorageTiersUsed = String.Empty;

        public GalnorenStorageProfileDTO()
        {
            m_oVolumes = new List<GalnorenProfileVolume>();
        }

        public String Name
        {
            get
            {

                return m_strName;
            }
            set
            {

                m_strName = value;
            }
        }

        public String Index
        {
            get
            {

                return m_strIndex;
            }
            set
            {

                m_strIndex = value;
            }
        }

        public String Type
        {
            get
            {

                return m_strType;
            }
            set
            {

                m_strType = value;
            }
        }

        public String RAIDTypeUsed
        {
            get
            {

                return m_strRAIDTypeUsed;
            }
            set
            {

                m_strRAIDTypeUsed = value;
            }
        }

        public String StorageTiersUsed
        {
            get
            {

                return m_strStorageTiersUsed;
            }
            set
            {

                m_strStorageTiersUsed = value;
            }
        }

        [XmlArrayItem(ElementName = "Volume")]
        [XmlArray(ElementName = "Volumes")]
        public List<GalnorenProfileVolume> Volumes
        {
            get
            {

                return m_oVolumes;
            }
            set
            {

                m_oVolumes = value;
            }
        }
    }
}
