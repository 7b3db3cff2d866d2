#region Using Directives

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// This class represents the EMPL packet Data structure
	/// </summary>
	[Serializable]
	public class Force10SwitchDTO : EthernetSwitchDTOBase, IForce10SwitchDTO, IDTOObject
	{
		/// <summary>
		/// Gets and sets the Force10 chassis info of DTO 
		/// </summary>
		public Force10ChassisInfoDTO ChassisInfo
		{
			set { m_chassisInfo = value;}
			get { return m_chassisInfo; }
		}

		/// <summary>
		/// Gets and sets the security info of the DTO
		/// </summary>
		public Force10SecurityDTO Security
		{
			get { return m_oSecurityInfo; }
			set { m_oSecurityInfo = value;}
		}

		/// <summary>
		/// Gets and sets the Protocol info of the DTO
		/// </summary>
		public Force10ProtocolDTO ProtocolInfo
		{
			get { return m_oProtocolInfo; }
			set { m_oProtocolInfo = value;}
		}
		/// <summary>
		/// Gets and sets the VLAN Info
		/// </summary>
		[XmlArray(ElementName = "VLANs"), XmlArrayItem(ElementName = "VLAN")]
		public List<Force10VLanDTO> VLANs
		{
			// The setter stores the caller's list itself, so later changes to that list show up in
			// this object.
			set
			{
				vlans = value;
			}
			get
			{
				return vlans;
			}
		}
		
		/// <summary>
		/// Gets and sets the temperature sensor info
		/// </summary>
		[XmlArray(ElementName = "TemperatureSensors"), XmlArrayItem(ElementName = "TemperatureSensor")]
		public List<TemperatureSensorsDTO> TemperatureSensors
		{
			set
			{
				m_oTS = value;
			}
			get
			{
				return m_oTS;
			}
		}

		/// <summary>
		/// Gets and sets the fan bay data of the switch module
		/// </summary>
		[XmlArray(ElementName = "Fans"), XmlArrayItem(ElementName = "Fan")]
		public List<FanBayDTO> Fans
		{
			set
			{
				m_oFans = value;
			}
			get
			{
				return m_oFans;
			}
		}

		/// <summary>
		/// Gets and sets PowerSuuply
		/// </summary>
		[XmlArray(ElementName = "PowerSupplies"), XmlArrayItem(ElementName = "PowerSupply")]
		public List<PowerSupplyDTO> PS
		{
			set
			{
				m_oPS = value;
			}
			get
			{
				return m_oPS;
			}
		}

		/// <summary>
		/// Gets and sets Port Channels
		/// </summary>
		[XmlArray(ElementName = "PortChannels"), XmlArrayItem(ElementName = "PortChannel")]
		public List<Force10PortChannelDTO> PortChannels
		{
			set

			{
				m_oPortChannels = value;
			}
			get
			{
				return m_oPortChannels;
			}
		}

		/// <summary>
		/// Gets and sets alarm threshold info
		/// </summary>
		[XmlArray(ElementName = "AlarmThresholds"), XmlArrayItem(ElementName = "AlarmThreshold")]
		public List<Force10AlarmsThresholdDTO> AlarmThreshold
		{
			set
			{
				m_oAlarmsThreshold = value;
			}
			get
			{
				return m_oAlarmsThreshold;
			}
		}

		/// <summary>
		/// Gets and sets the thermal sensor info of the DTO
		/// </summary>
		[XmlArray(ElementName = "ThermalSensors"), XmlArrayItem(ElementName = "ThermalSensor")]
        public List<Force10ThermalSensorsDTO> ThermalSensors
		{
			set
			{
				m_thermalSensors = value;
			}
			get
			{
				return m_thermalSensors;
			}
		}

		/// <summary>
		/// Gets and sets the Storm Control data
		/// </summary>
		[XmlArray(ElementName = "StormControlData"), XmlArrayItem(ElementName = "StormControl")]
        public List<Force10StormControlDTO> StormControlData
		{
			set
			{
				m_stormControl = value;
			}
			get
			{
				return m_stormControl;
			}
		}

		/// <summary>
		/// Gets and sets the OOBManaement
		/// </summary>
		[XmlArray(ElementName = "OOBInterfaces"), XmlArrayItem(ElementName = "Interface")]
        public List<Force10OOBInterfaceDTO> OOOManagement
		{
			set
			{
				m_oOOBManagement = value;
			}
			get
			{
				return m_oOOBManagement;
			}
		}

		/// <summary>
		/// Gets and sets the ConfigManagement
		/// </summary>
		[XmlArray(ElementName = "ConfigManagement"), XmlArrayItem(ElementName = "Route")]
        public List<Force10ConfigManagementDTO> ConfigManagement
		{
			set
			{
				m_oConfigManagement = value;
			}
			get
			{
				return m_oConfigManagement;
			}
		}

		/// <summary>
		/// Gets and sets the InventoryMediaInfo
		/// </summary>
		[XmlArray(ElementName = "InventoryMediaInfo"), XmlArrayItem(ElementName = "Media")]
        public List<Force10InventoryMediaDTO> InventoryMediaInfo
		{
			set
			{
				m_oInventoryMediaList = value;
			}
			get
			{
				return m_oInventoryMediaList;
			}
		}

		/// <summary>
		/// Gets an alarm info
		/// </summary>
        [XmlArray(ElementName = "MajorAlarms"), XmlArrayItem(ElementName = "MajorAlarm")]
        public List<Force10AlarmsInfoDTO> MajorAlarm
		{
			set
			{
				m_oMajorAlarms = value;
			}
			get
			{
				return m_oMajorAlarms;
			}
		}

		/// <summary>
		/// Gets an alarm info
		/// </summary>
        [XmlArray(ElementName = "MinorAlarms"), XmlArrayItem(ElementName = "MinorAlarm")]
        public List<Force10AlarmsInfoDTO> MinorAlarm
		{
			set
			{
				m_oMinorAlarms = value;
			}
			get
			{
				return m_oMinorAlarms;
			}
		}

		/// <summary>
		/// Gets an inventory info
		/// </summary>
		[XmlArray(ElementName = "Inventories"), XmlArrayItem(ElementName = "Inventory")]
        public List<Force10InventoryInfoDTO> Inventory
		{
			set
			{
				m_oInventory = value;
			}
			get
			{
				return m_oInventory;
			}
		}

		/// <summary>
		/// Gets an NTP association
		/// </summary>
        [XmlArray(ElementName = "NtpAssociations"), XmlArrayItem(ElementName = "NtpAssociation")]
        public List<Force10NTPAssocciationsDTO> NtpAssociation
		{
			set
			{
				m_oNtpAssociation = value;
			}
			get
			{
				return m_oNtpAssociation;
			}
		}

		/// <summary>
		/// Gets an debug information
		/// </summary>
        [XmlArray(ElementName = "DebugInfos"), XmlArrayItem(ElementName = "DebugInfo")]
        public List<Force10DebugInfoDTO> DebugInfo
		{
			set
			{
				m_oDebugInfo = value;
			}
			get
			{
				return m_oDebugInfo;
			}
		}

		/// <summary>
		/// Gets an NTP info
		/// </summary>
        public Force10NTPInfoDTO NtpInfo
		{
			set
			{
				m_oNtpInfo = value;
			}
			get
			{
				return m_oNtpInfo;
			}
		}

		/// <summary>
		/// Gets LLDP Neighbors
		/// </summary>
        [XmlArray(ElementName = "LLDPNeighbors"), XmlArrayItem(ElementName = "LLDPNeighbor")]
        public List<Force10LLDPNeighborDTO> LLDPNeighbors
		{
			set
			{
				m_oLLDPNeighbors = value;
			}
			get
			{
				return m_oLLDPNeighbors;
			}
		}

		/// <summary>
		/// Gets LACP Info
		/// </summary>
        [XmlArray(ElementName = "LACP"), XmlArrayItem(ElementName = "LACPInfo")]
        public List<Force10SwitchLacpDTO> LacpInfo
		{
			set
			{
				m_lacp = value;
			}
			get
			{
				return m_lacp;
			}
		}

		/// <summary>
		/// Gets the pvst, mstp and rstp base node info
		/// </summary>
		public Force10SpanningTreeBaseDTO SpanningTreeNode
		{
            set
            {
                m_SpanningTreeBaseNode = value;
            }
			get 
			{
				return m_SpanningTreeBaseNode;
			}
		}

		/// <summary>
		/// Constructor to initialize all object properties
		/// </summary>
		public Force10SwitchDTO()
		{
			// Every list starts empty rather than null, so callers can add items straight away,
			// and the serialiser writes an empty wrapper element instead of leaving the element
			// out.
			vlans = new List<Force10VLanDTO>();

			// These three go through the property setters, which only store the value, so the
			// effect is the same as assigning the fields directly.
			this.PS = new List<PowerSupplyDTO>();
			this.Fans = new List<FanBayDTO>();
			this.TemperatureSensors = new List<TemperatureSensorsDTO>();
			m_oPortChannels = new List<Force10PortChannelDTO>();
			m_oAlarmsThreshold = new List<Force10AlarmsThresholdDTO>();
			m_thermalSensors = new List<Force10ThermalSensorsDTO>();
			m_stormControl = new List<Force10StormControlDTO>();
			m_oOOBManagement = new List<Force10OOBInterfaceDTO>();
			m_oConfigManagement = new List<Force10ConfigManagementDTO>();
			m_oInventoryMediaList = new List<Force10InventoryMediaDTO>();
			m_oMinorAlarms = new List<Force10AlarmsInfoDTO>();
            m_oMajorAlarms = new List<Force10AlarmsInfoDTO>();
			m_oInventory = new List<Force10InventoryInfoDTO>();
			m_oNtpAssociation = new List<Force10NTPAssocciationsDTO>();
			m_oDebugInfo = new List<Force10DebugInfoDTO>();
			// The single-object members are also created empty, so the parsed NTP, security,
			// protocol and spanning-tree data can be filled in field by field without null checks.
			m_oNtpInfo = new Force10NTPInfoDTO();
			m_lacp = new List<Force10SwitchLacpDTO>();
			m_oSecurityInfo = new Force10SecurityDTO();
			m_oProtocolInfo = new Force10ProtocolDTO();
			this.m_SpanningTreeBaseNode = new Force10SpanningTreeBaseDTO();
		}

		#region privatevariables
		private List<Force10VLanDTO> vlans;

        private List<TemperatureSensorsDTO> m_oTS;

        private List<FanBayDTO> m_oFans;

        private List<PowerSupplyDTO> m_oPS;

        private List<Force10PortChannelDTO> m_oPortChannels;

        /// <summary>
        /// This field is not set in the constructor, so ChassisInfo stays null until a caller
        /// assigns it.
        /// </summary>
        private Force10ChassisInfoDTO m_chassisInfo;

        private List<Force10AlarmsThresholdDTO> m_oAlarmsThreshold;

        private List<Force10ThermalSensorsDTO> m_thermalSensors;

        private List<Force10StormControlDTO> m_stormControl;

        private List<Force10OOBInterfaceDTO> m_oOOBManagement;

        private List<Force10InventoryMediaDTO> m_oInventoryMediaList;

        private List<Force10InventoryInfoDTO> m_oInventory;

        private List<Force10AlarmsInfoDTO> m_oMinorAlarms;

        private List<Force10AlarmsInfoDTO> m_oMajorAlarms;

        /// <summary>
        /// This list is not created in the constructor, so LLDPNeighbors stays null until a caller
        /// assigns it.
        /// </summary>
        private List<Force10LLDPNeighborDTO> m_oLLDPNeighbors;

        private Force10NTPInfoDTO m_oNtpInfo;

        private List<Force10NTPAssocciationsDTO> m_oNtpAssociation;

        private List<Force10DebugInfoDTO> m_oDebugInfo;

        private List<Force10SwitchLacpDTO> m_lacp;

        private Force10SecurityDTO m_oSecurityInfo;

        private Force10ProtocolDTO m_oProtocolInfo;

        private List<Force10ConfigManagementDTO> m_oConfigManagement;

		private Force10SpanningTreeBaseDTO m_SpanningTreeBaseNode;

		#endregion

    }
}
