/*
 * Describes one entry in MD3kV2DTO.Enclosures: its disks, fans, power supplies and EMM cards as
 * lists, plus a disk type, service tag, chassis name and slot number. The constructor creates each
 * list empty and gives the text fields and the slot placeholders, so the object is usable before
 * any data is added. Every member is a plain get/set pair, and the lists are returned by reference
 * so they can be filled in place.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class MD3kV2EnclosureDTO : IMD3kV2EnclosureDTO, IDTOObject
    {

        private string m_strCurrentPhysicalDiskType;
        private string m_strServiceTag;
        private string m_strChassisName;

        private List<MD3kV2EMMDTO> m_oEMMCollection;
        private List<MD3kV2FanDTO> m_oFans;
        private List<MD3kV2PowerSupplyDTO> m_oPowerSupplies;
        private List<MD3kV2DiskDTO> m_oDisks;
        /// <summary>
        /// Starts at -1. Nothing checks that slot numbers are unique across the Enclosures list.
        /// </summary>
        private int m_iSlot;

        public MD3kV2EnclosureDTO()
        {
            m_strCurrentPhysicalDiskType = "unknown";
            m_strServiceTag = "unknown";
            m_strChassisName = "unknow";
            m_oEMMCollection = new List<MD3kV2EMMDTO>();
            m_oFans = new List<MD3kV2FanDTO>();
            m_oPowerSupplies = new List<MD3kV2PowerSupplyDTO>();
            m_iSlot = -1;
            m_oDisks = new List<MD3kV2DiskDTO>();
        }

        public string CurrentPhysicalDiskType
        {
            get
            {
                return m_strCurrentPhysicalDiskType;
            }
            set
            {
                m_strCurrentPhysicalDiskType = value;
            }
        }
        public string ServiceTag
        {
            get
            {
                return m_strServiceTag;
            }
            set
            {
                m_strServiceTag = value;
            }
        }
        public string ChassisName
        {
            get
            {
                return m_strChassisName;
            }
            set
            {
                m_strChassisName = value;
            }
        }
        /// <summary>
        /// A live list of MD3kV2EMMDTO entries that starts empty; assigning another list or null
        /// replaces it.
        /// </summary>
        public List<MD3kV2EMMDTO> EMMCollection
        {
            get
            {
                return m_oEMMCollection;
            }
            set
            {
                m_oEMMCollection = value;
            }
        }

        public List<MD3kV2FanDTO> Fans
        {
            get
            {               
                return m_oFans;
            }
            set
            {
                m_oFans = value;
            }
        }

        public List<MD3kV2PowerSupplyDTO> PowerSupplies
        {
            get
            {                
                return m_oPowerSupplies;
            }
            set
            {
                m_oPowerSupplies = value;
            }
        }
        /// <summary>
        /// Stored as given, so two enclosures can share a slot value, or both keep -1.
        /// </summary>
        public int Slot
        {
            get
            {
                return m_iSlot;
            }
            set
            {
                m_iSlot = value;
            }
        }

        /// <summary>
        /// Only this enclosure's disks; enclosure 0 keeps its own list in
        /// MD3kV2Enclosure0DTO.Disks.
        /// </summary>
        public List<MD3kV2DiskDTO> Disks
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
