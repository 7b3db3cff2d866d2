/*
 * Chassis description that extends its base class with seven lists of controller, enclosure,
 * physical disk, virtual disk, PCIe adapter slot, host and server entries. Each list carries
 * XmlArray and XmlArrayItem attributes, so XmlSerializer writes a plural wrapper element with one
 * singular child per entry, for example Controllers containing Controller elements. The
 * constructor runs the base constructor first and then fills each list through its property
 * setter, leaving a new chassis with seven empty lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	public class VRTXChassisDTO : PowerEdgeFXDTO
    {
		#region private Fields
		private List<VRTXControllerDTO> _controllers;
		private List<VRTXEnclosuresDTO> _enclosures;
		private List<VRTXPhysicalDiskDTO> _physicalDisks;
		private List<VRTXVirtualDiskDTO> _virtualDisks;
		private List<VRTXPCIeAdapterSlotDTO> _pcieAdapterSlots;
		private List<ChassisHostDTO> _hosts;
		private List<ChassisiDRACDTO> _iDRACServers;
		#endregion

		#region Constructor
		/// <summary>
		/// Assigning through the properties stores each new list in its backing field; none of the
		/// seven assignments depends on another, so their order has no effect.
		/// </summary>
		public VRTXChassisDTO() : base()
		{
			Controllers = new List<VRTXControllerDTO>();
			PhysicalDisks = new List<VRTXPhysicalDiskDTO>();
			VirtualDisks = new List<VRTXVirtualDiskDTO>();
			Enclosures = new List<VRTXEnclosuresDTO>();
			PCIeAdapterSlots = new List<VRTXPCIeAdapterSlotDTO>();
			Hosts = new List<ChassisHostDTO>();
			iDRACServers = new List<ChassisiDRACDTO>();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Changing either attribute string renames the XML elements, so XML written with the old
		/// names would no longer map onto this list.
		/// </summary>
		[XmlArray("Controllers")]
		[XmlArrayItem("Controller")]
		public List<VRTXControllerDTO> Controllers
		{
			get
			{
				return _controllers;
			}
			set
			{
				_controllers = value;
			}
		}

		[XmlArray("Enclosures")]
		[XmlArrayItem("Enclosure")]
		public List<VRTXEnclosuresDTO> Enclosures
		{
			get
			{
				return _enclosures;
			}
			set
			{
				_enclosures = value;
			}
		}

		[XmlArray("PhysicalDisks")]
		[XmlArrayItem("PhysicalDisk")]
		public List<VRTXPhysicalDiskDTO> PhysicalDisks
		{
			get
			{
				return _physicalDisks;
			}
			set
			{
				_physicalDisks = value;
			}
		}

		[XmlArray("VirtualDisks")]
		[XmlArrayItem("VirtualDisk")]
		public List<VRTXVirtualDiskDTO> VirtualDisks
		{
			get
			{
				return _virtualDisks;
			}
			set
			{
				_virtualDisks = value;
			}
		}

		[XmlArray("PCIeAdapterSlots")]
		[XmlArrayItem("PCIeAdapterSlot")]
		public List<VRTXPCIeAdapterSlotDTO> PCIeAdapterSlots
		{
			get
			{
				return _pcieAdapterSlots;
			}
			set
			{
				_pcieAdapterSlots = value;
			}
		}
		[XmlArray("Hosts")]
		[XmlArrayItem("Host")]
		public List<ChassisHostDTO> Hosts
		{
			get
			{
				return _hosts;
			}
			set
			{
				_hosts = value;
			}
		}
		[XmlArray("iDRACServers")]
		[XmlArrayItem("iDRACServer")]
		public List<ChassisiDRACDTO> iDRACServers
		{
			get
			{
				return _iDRACServers;
			}
			set
			{
				_iDRACServers = value;
			}
		}
		#endregion
	}
}
