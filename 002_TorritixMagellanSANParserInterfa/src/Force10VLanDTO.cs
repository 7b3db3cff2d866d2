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
	public class Force10VLanDTO:IForce10VLanDTO, IDTOObject
	{
		/// <summary>
		/// Gets and sets the VlanID
		/// </summary>
		public int VLANID
		{
			get
			{
				return vlanId;
			}
			set
			{
				vlanId = value;
			}
		}

		/// <summary>
		/// Gets and sets the Vlan Name
		/// </summary>
		public string VLANName
		{
			get
			{
				return vlanName;
			}
			set
			{
				vlanName = value;
			}
		}

		/// <summary>
		/// Gets and sets the Vlan Status
		/// </summary>
		public string Status
		{
			get { return status; }
			set { status = value; }
		}

		/// <summary>
		/// Gets and sets the Vlan Type
		/// </summary>
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}

		/// <summary>
		/// Gets and sets Ports
		/// </summary>
		[XmlArray(ElementName = "Ports"), XmlArrayItem(ElementName = "Port")]
		public List<string> Ports
		{
			get
			{
				return ports;
			}
			set
			{
				ports = value;
			}
		}

		/// <summary>
		/// Gets and sets the interfaces
		/// </summary>
		[XmlArray(ElementName = "Interfaces"), XmlArrayItem(ElementName = "Interface")]
		public List<Force10InterfaceDTO> Interfaces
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

		/// <summary>
		/// Gets and sets the IPAddress
		/// </summary>
		public string IPAddress
		{
			set
			{
				ipAddress = value;
			}
			get
			{
				return ipAddress;
			}
		}

		/// <summary>
		/// Constructor for the class
		/// </summary>
		public Force10VLanDTO()
		{
			// The interfaces and ports start as empty lists, and type and status start as empty
			// strings. IPAddress starts as "Unassigned" so a VLAN with no address still has
			// readable text.
			interfaces = new List<Force10InterfaceDTO>();
			this.type = string.Empty;
			ports = new List<string>();
			this.status = string.Empty;
			this.ipAddress = "Unassigned";
		}

		/// <summary>
		/// Creates a copy of the VLAN info; the port list is shared
		/// </summary>
		/// <returns></returns>
		public Force10VLanDTO Clone()
		{
			// The new object's constructor supplies a fresh empty Interfaces list, and this method
			// never fills it, so a clone carries no interfaces.
			Force10VLanDTO loVlanInfo = new Force10VLanDTO();
			loVlanInfo.VLANID = this.VLANID;
			loVlanInfo.VLANName = this.VLANName;
			loVlanInfo.Type = this.Type;
			// This line assigns the same list instance, so adding a port to either the clone or
			// the original changes both.
			loVlanInfo.Ports = this.ports;
			loVlanInfo.status = this.status;
			loVlanInfo.ipAddress = this.ipAddress;			
			return loVlanInfo;
		}

		#region privatevariables
		private int vlanId;

		private string vlanName;

        private List<Force10InterfaceDTO> interfaces;

		private string type;

		private List<string> ports;
		
		private string status;

		private string ipAddress;

		#endregion
	}
}
