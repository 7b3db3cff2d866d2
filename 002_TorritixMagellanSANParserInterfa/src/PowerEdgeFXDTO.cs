/*
 * Builds one chassis record on top of ChassisBaseDTO. It adds lists of device licenses, PCIe
 * slots, event filters, hosts, iDRAC servers and enclosures, plus one SNMP object, all drawn from
 * the VRTX and Chassis record types. The XmlArray and XmlArrayItem attributes tell XmlSerializer
 * to wrap each list in a plural element with one singular child element per item.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public class PowerEdgeFXDTO : ChassisBaseDTO, IDTOObject
    {
        List<VRTXDeviceLicenseDTO> m_deviceLicenses = default(List<VRTXDeviceLicenseDTO>);
        List<VRTXPCIeSlotDTO> m_pcieSlots = default(List<VRTXPCIeSlotDTO>);
        VRTXSNMPDTO m_snmp = default(VRTXSNMPDTO);
        List<VRTXEventFilterDTO> m_eventFilters = default(List<VRTXEventFilterDTO>);
        List<ChassisHostDTO> m_hosts = default(List<ChassisHostDTO>);
        List<ChassisiDRACDTO> m_iDRACServers = default(List<ChassisiDRACDTO>);
        List<VRTXEnclosuresDTO> m_enclosures = default(List<VRTXEnclosuresDTO>);


        /// <summary>
        /// Creating every list and the SNMP object up front lets callers Add without null checks
        /// and makes a new instance serialize its lists as empty wrapper elements. Assigning null
        /// through a setter later undoes this for that property.
        /// </summary>
        public PowerEdgeFXDTO()
        {
            DeviceLicenses = new List<VRTXDeviceLicenseDTO>();
            PCIeSlots = new List<VRTXPCIeSlotDTO>();
            SNMP = new VRTXSNMPDTO();
            Enclosures = new List<VRTXEnclosuresDTO>();
            EventFilters = new List<VRTXEventFilterDTO>();
            Hosts = new List<ChassisHostDTO>();
            iDRACServers = new List<ChassisiDRACDTO>();
        }

        /// <summary>
        /// For example, two licenses serialize as one DeviceLicenses element holding two
        /// DeviceLicense children.
        /// </summary>
        [XmlArrayItemAttribute("DeviceLicense")]
        [XmlArray("DeviceLicenses")]
        public List<VRTXDeviceLicenseDTO> DeviceLicenses
        {
            get
            {
                return m_deviceLicenses;
            }
            // The setter replaces the whole list reference instead of copying items, so this
            // object and the caller then share one list.
            set { m_deviceLicenses = value; }
        }

        [XmlArray("PCIeSlots")]
        [XmlArrayItem("PCIeSlot")]
        public List<VRTXPCIeSlotDTO> PCIeSlots
        {
            get
            {
                return m_pcieSlots;
            }
            set { m_pcieSlots = value; }
        }

        /// <summary>
        /// With no XML attribute, this serializes under its property name, SNMP.
        /// </summary>
        public VRTXSNMPDTO SNMP
        {
            get
            {
                return m_snmp;
            }
            set { m_snmp = value; }
        }

        [XmlArrayItem("EventFilter")]
        [XmlArray("EventFilters")]
        public List<VRTXEventFilterDTO> EventFilters
        {
            get
            {
                return m_eventFilters;
            }
            set { m_eventFilters = value; }
        }

        [XmlArray("Hosts")]
        [XmlArrayItem("Host")]
        public List<ChassisHostDTO> Hosts
        {
            get
            {
                return m_hosts;
            }
            set { m_hosts = value; }
        }

        [XmlArrayItem("iDRACServer")]
        [XmlArray("iDRACServers")]
        public List<ChassisiDRACDTO> iDRACServers
        {
            get
            {
                return m_iDRACServers;
            }
            set { m_iDRACServers = value; }
        }

        [XmlArray("Enclosures")]
        [XmlArrayItem("Enclosure")]
        public List<VRTXEnclosuresDTO> Enclosures
        {
            get
            {
                return m_enclosures;
            }
            set { m_enclosures = value; }
        }
    }
}
