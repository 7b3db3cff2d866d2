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
	public class PCEthernetAggregatorGroupDTO : IPCEthernetAggregatorGroupDTO, IDTOObject, ICloneable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public PCEthernetAggregatorGroupDTO()
		{
			// Only the interfaces list is set up here. The two VLAN strings stay null and GroupId
			// stays 0 until they are assigned.
			interfaces = new List<PCEthernetAggregatorGroupInterfaceDTO>();
		}

		/// <summary>
		/// Gets and sets the Group Id.
		/// </summary>
		public int GroupId
		{
			get
			{
				return groupId;
			}
			set
			{
				groupId = value;
			}
		}

		/// <summary>
		/// Gets and sets the Default VLAN.
		/// </summary>
		public string DefaultVLAN
		{
			get
			{
				return defaultVLAN;
			}
			set
			{
				defaultVLAN = value;
			}
		}

		/// <summary>
		/// Gets and sets the Group VLAN.
		/// </summary>
		public string GroupVLAN
		{
			get
			{
				return groupVLAN;
			}
			set
			{
				groupVLAN = value;
			}
		}		

		/// <summary>
		/// Gets and sets the interfaces for the group.
		/// </summary>
		[XmlArray(ElementName = "Interfaces"), XmlArrayItem(ElementName = "Interface")]
		public List<PCEthernetAggregatorGroupInterfaceDTO> Interfaces
		{
			set
			{
				interfaces = value;
			}
			get
			{
				return interfaces;
			}
		}

		#region ICloneable Members

		/// <summary>
		/// Only the group id and the two VLAN strings are copied. The clone keeps the fresh empty
		/// list from its constructor, so the interfaces are not carried over.
		/// </summary>
		public object Clone()
		{
			PCEthernetAggregatorGroupDTO localePCEthernetAggregatorGroupDTO 
				= new PCEthernetAggregatorGroupDTO();

			//the deep copy is done only for strings and no need to do for lists.
			localePCEthernetAggregatorGroupDTO.groupId = groupId;
			// Strings cannot be changed in place, so sharing these references with the clone is
			// the same as copying them.
			localePCEthernetAggregatorGroupDTO.defaultVLAN = defaultVLAN;
			localePCEthernetAggregatorGroupDTO.groupVLAN = groupVLAN;

			return localePCEthernetAggregatorGroupDTO;
		}

		#endregion

		#region privatevariables

		private int groupId;

		private string defaultVLAN;

		private string groupVLAN;

		private List<PCEthernetAggregatorGroupInterfaceDTO> interfaces;

		#endregion
	}
}
