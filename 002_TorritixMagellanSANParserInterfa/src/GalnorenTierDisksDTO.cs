/*
 * Names a tier and holds its disks in a list created empty by the constructor. The Disks property
 * has no XmlArray attributes, so under XmlSerializer the wrapper is named Disks. Each item element
 * takes the default name from its type, GalnorenDiskDTO, rather than the Disk name used by
 * GalnorenUnManagedDiskFolderDTO.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenTierDisksDTO : IGalnorenTierDisksDTO, IDTOObject
    {
        private List<GalnorenDiskDTO> m_oDisks;
        private string m_strName = String.Empty;

        public GalnorenTierDisksDTO()
        {
            m_oDisks = new List<GalnorenDiskDTO>();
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

        public List<GalnorenDiskDTO> Disks
        {
            get
            {

                return m_oDisks;
            }
            set
            {

                m_oDisks = value;
            }
        }
    }
}
