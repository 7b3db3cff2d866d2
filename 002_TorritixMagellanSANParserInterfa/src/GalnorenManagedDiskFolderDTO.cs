/*
 * Names one managed disk folder and lists its disks. The list property is called Tier1Disks in
 * code but is serialized as Disks with Disk children, so XML readers and code refer to it by
 * different names. The constructor creates the list empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenManagedDiskFolderDTO : IGalnorenManagedDiskFolderDTO, IDTOObject
    {
        private List<GalnorenDiskDTO> m_oTier1Disks;
        private string m_strName = string.Empty;
        
        
        public GalnorenManagedDiskFolderDTO()
        {
            m_oTier1Disks = new List<GalnorenDiskDTO>();
        }

        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }
        
        [XmlArray("Disks")]
        [XmlArrayItem("Disk")]
        public List<GalnorenDiskDTO> Tier1Disks
        {
            get { return m_oTier1Disks; }
            set { m_oTier1Disks = value; }
        }

    }
}
