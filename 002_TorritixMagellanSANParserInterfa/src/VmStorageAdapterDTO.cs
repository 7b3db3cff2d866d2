/*
 * Groups the VMWare records into one serializable IDTOObject holding four lists:
 * VMWareAdaptersDTO, VMWareFCAdaptersDTO, VMWareFileSystemDTO and VMWareStorageDevicesDTO items.
 * The XmlArray and XmlArrayItem attributes rename each list for XmlSerializer. For example,
 * FCAdaptersDTOs appears as a StorageFCAdapters element with one StorageFCAdapter child per item.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class VmStorageAdapterDTO : IDTOObject
    {

        List<VMWareAdaptersDTO> m_AdaptersDTOs;
        List<VMWareFCAdaptersDTO> m_FCAdaptersDTOs;
        List<VMWareFileSystemDTO> m_FileSystemDTOs;
        List<VMWareStorageDevicesDTO> m_StorageDevicesDTOs;

        /// <summary>
        /// Creating all four lists here lets callers Add items straight away and makes an empty
        /// instance serialize as four empty wrapper elements. Assigning null through a setter later
        /// removes that guarantee for that list.
        /// </summary>
        public VmStorageAdapterDTO()
        {

            m_AdaptersDTOs = new List<VMWareAdaptersDTO>();
            m_FCAdaptersDTOs = new List<VMWareFCAdaptersDTO>();
            m_FileSystemDTOs = new List<VMWareFileSystemDTO>();
            m_StorageDevicesDTOs = new List<VMWareStorageDevicesDTO>();
        }

        [XmlArray("Adapters"), XmlArrayItem("Adapter")]
        public List<VMWareAdaptersDTO> AdaptersDTOs
        {
            get
            {
                return m_AdaptersDTOs;
            }
            // The setter keeps the caller's list reference, so later changes to that list show up
            // in this object too.
            set
            {
                m_AdaptersDTOs = value;
            }
        }



        [XmlArrayItemAttribute("StorageFCAdapter")]
        [XmlArray("StorageFCAdapters")]
        public List<VMWareFCAdaptersDTO> FCAdaptersDTOs
        {
            get
            {
                return m_FCAdaptersDTOs;
            }
            set
            {
                m_FCAdaptersDTOs = value;
            }
        }

        [XmlArrayItemAttribute("FileSystem")]
        [XmlArray("FileSystems")]
        public List<VMWareFileSystemDTO> FileSystemDTOs
        {
            get
            {
                return m_FileSystemDTOs;
            }
            set
            {
                m_FileSystemDTOs = value;
            }
        }

        [XmlArrayItemAttribute("StorageDevice")]
        [XmlArray("StorageDevices")]
        public List<VMWareStorageDevicesDTO> StorageDevicesDTOs
        {
            get
            {
                return m_StorageDevicesDTOs;
            }
            set
            {
                m_StorageDevicesDTOs = value;
            }
        }

    }
}
