/*
 * Wraps a list of managed disk folders so it serializes as a DisksFolders element holding one
 * DisksFolder per item; the constructor creates the list empty so callers can add to it at once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
    public sealed class GalnorenDisksDTO : IGalnorenDisksDTO
    {
        public GalnorenDisksDTO()
        {
            m_oManagedDisksFolders = new List<GalnorenManagedDiskFolderDTO>();
        }

        [XmlArray("DisksFolders")]
        [XmlArrayItem("DisksFolder")]
        public List<GalnorenManagedDiskFolderDTO> DisksFolders
        {
            get { return m_oManagedDisksFolders; }
            set { m_oManagedDisksFolders = value; }
        }


        //
        // Data Members
        //
        List<GalnorenManagedDiskFolderDTO> m_oManagedDisksFolders;
    }
}
