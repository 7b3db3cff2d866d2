/*
 * Names a disk folder and lists its disks, with the list created empty in the constructor.
 * XmlArray/XmlArrayItem write it as Disks holding Disk elements. The items are GalnorenDiskDTO
 * objects, the same type a tier uses, and nothing here checks that a disk object is not also
 * listed under a tier.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenUnManagedDiskFolderDTO : IGalnorenUnManagedDiskFolderDTO, IDTOObject
    {
        private List<GalnorenDiskDTO> m_oDisks;
        private string m_strName = String.Empty;

        public GalnorenUnManagedDiskFolderDTO()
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

        [XmlArray(ElementName = "Disks")]
        [XmlArrayItem(ElementName = "Disk")]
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
