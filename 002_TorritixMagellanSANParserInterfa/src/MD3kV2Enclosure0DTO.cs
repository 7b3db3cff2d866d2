/*
 * Groups the parts of the enclosure stored in MD3kV2DTO.V2Enclosure0: lists of controllers,
 * batteries, fans, power supplies, disks and temperature sensors, plus a disk type and a service
 * tag as text. The constructor creates every list empty and sets both strings to "unknown", so
 * items can be added at once. The getters hand back the live lists, so callers fill them in place.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Must stay serializable, because MD3kV2DTO stores an instance of this class in a serialized
    /// field.
    /// </summary>
    [Serializable]
    public sealed class MD3kV2Enclosure0DTO : IMD3kV2Enclosure0DTO, IDTOObject
    {
        
        private string m_strCurrentPhysicalDiskType;
        private string m_strServiceTag;

        private List<MD3kV2BatteryDTO> m_oBatteries;
        private List<MD3kV2FanDTO> m_oFans;
        private List<MD3kV2PowerSupplyDTO> m_oPowerSupplies;
        private List<MD3kV2ControllerDTO> m_oControllers;
        private List<MD3kV2DiskDTO> m_oDisks;
        private List<MD3kV2TemperatureSensors> m_TemperatureSensors;

        public MD3kV2Enclosure0DTO()
        {
            m_strCurrentPhysicalDiskType = "unknown";
            m_strServiceTag = "unknown";
            m_oControllers = new List<MD3kV2ControllerDTO>();
            m_oBatteries = new List<MD3kV2BatteryDTO>();
            m_oFans = new List<MD3kV2FanDTO>();
            m_oPowerSupplies = new List<MD3kV2PowerSupplyDTO>();
            m_oDisks = new List<MD3kV2DiskDTO>();
            // Goes through the property setter rather than the field; the effect is the same,
            // since the setter only stores the value.
            TemperatureSensors = new List<MD3kV2TemperatureSensors>();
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

        /// <summary>
        /// Only this enclosure type carries controllers and batteries; MD3kV2EnclosureDTO holds EMM
        /// cards instead.
        /// </summary>
        public List<MD3kV2ControllerDTO> Controllers
        {
            get
            {                
                return m_oControllers;
            }
            set
            {
                m_oControllers = value;
            }
        }

        public List<MD3kV2BatteryDTO> Batteries
        {
            get
            {                
                return m_oBatteries;
            }
            set
            {
                m_oBatteries = value;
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
        /// These disks are separate from the Disks lists of the other enclosures and from
        /// MD3kV2DTO.HotSpares.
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

        /// <summary>
        /// Like the other lists, the setter accepts any list or null, and the getter returns that
        /// same instance.
        /// </summary>
        public List<MD3kV2TemperatureSensors> TemperatureSensors { get => m_TemperatureSensors; set => m_TemperatureSensors = value; }
    }
}
