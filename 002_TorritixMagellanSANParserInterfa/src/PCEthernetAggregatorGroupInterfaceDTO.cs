#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// This class represents the EMPL packet Data structure
	/// </summary>
	[Serializable]
	public class PCEthernetAggregatorGroupInterfaceDTO:IPCEthernetAggregatorGroupInterfaceDTO, IPCEthernetInterfaceDTO, IDTOObject
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public PCEthernetAggregatorGroupInterfaceDTO()
		{
			// -1 and "unknown" mark VLAN values that were not found in the report.
			defaultVLAN = -1;
			taggedVLAN = "unknown";
			// A placeholder inner interface is created so that every wrapper property below can
			// read and write through it without a null check.
			ethernetInterface = new PCEthernetInterfaceDTO("unknown", "unknown", "unknown", "unknown", "unknown", "unknown", "unknown", "unknown", "unknown");
			// UcastMode is not one of the constructor arguments, so it is set to "unknown" here,
			// to match the other fields.
			this.ethernetInterface.UcastMode = "unknown";
		}

		/// <summary>
		/// Constructor that accepts one argument.
		/// </summary>
		/// <param name="ethernetInterfaceDTO">Ethernet Interface DTO.</param>
		public PCEthernetAggregatorGroupInterfaceDTO(PCEthernetInterfaceDTO ethernetInterfaceDTO)
			: this()
		{
			if (ethernetInterfaceDTO != null)
				ethernetInterface = ethernetInterfaceDTO;
		}

		/// <summary>
		/// Gets or sets Default VLAN.
		/// </summary>
		public int DefaultVLAN
		{
			get { return defaultVLAN; }
			set { defaultVLAN = value; }
		}

		/// <summary>
		/// Gets or sets Tagged VLAN.
		/// </summary>
		public string TaggedVLAN
		{
			get { return taggedVLAN; }
			set { taggedVLAN = value; }
		}

		

		#region IPCEthernetInterfaceDTO Members Wrappers

		/// <summary>
		/// Wrapper for Description Property.
		/// </summary>
		public string Description
		{
			get { return ethernetInterface.Description; }
			set { ethernetInterface.Description = value; }
		}

		/// <summary>
		/// Wrapper for Type Property.
		/// </summary>
		public string Type
		{
			get { return ethernetInterface.Type; }
			set { ethernetInterface.Type = value; }
		}

		/// <summary>
		/// Wrapper for Status Property.
		/// </summary>
		public string Status
		{
			get { return ethernetInterface.Status; }
			set { ethernetInterface.Status = value; }
		}

		/// <summary>
		/// Wrapper for Summary Property.
		/// </summary>
		public string Summary
		{
			get { return ethernetInterface.Summary; }
			set { ethernetInterface.Summary = value; }
		}

		/// <summary>
		/// Wrapper for MTU Property.
		/// </summary>
		public int MTU
		{
			get { return ethernetInterface.MTU; }
			set { ethernetInterface.MTU = value; }
		}

		/// <summary>
		/// Wrapper for FlowControl Property.
		/// </summary>
		public string FlowControl
		{
			get { return ethernetInterface.FlowControl; }
			set { ethernetInterface.FlowControl = value; }
		}

		/// <summary>
		/// Wrapper for PortChannel Property.
		/// </summary>
		public string PortChannel
		{
			get { return ethernetInterface.PortChannel; }
			set { ethernetInterface.PortChannel = value; }
		}

		/// <summary>
		/// Wrapper for Duplex Property.
		/// </summary>
		public string Duplex
		{
			get { return ethernetInterface.Duplex; }
			set { ethernetInterface.Duplex = value; }
		}

		/// <summary>
		/// Wrapper for Speed Property.
		/// </summary>
		public string Speed
		{
			get { return ethernetInterface.Speed; }
			set { ethernetInterface.Speed = value; }
		}

		/// <summary>
		/// Wrapper for Negotiation Property.
		/// </summary>
		public string Negotiation
		{
			get { return ethernetInterface.Negotiation; }
			set { ethernetInterface.Negotiation = value; }
		}

		/// <summary>
		/// Wrapper for AdminState Property.
		/// </summary>
		public string AdminState
		{
			get { return ethernetInterface.AdminState; }
			set { ethernetInterface.AdminState = value; }
		}

		/// <summary>
		/// Wrapper for LinkState Property.
		/// </summary>
		public string LinkState
		{
			get { return ethernetInterface.LinkState; }
			set { ethernetInterface.LinkState = value; }
		}

		/// <summary>
		/// Wrapper for IPAddress Property.
		/// </summary>
		public string IPAddress
		{
			get { return ethernetInterface.IPAddress; }
			set { ethernetInterface.IPAddress = value; }
		}

		/// <summary>
		/// Wrapper for PortName Property.
		/// </summary>
		public string PortName
		{
			get { return ethernetInterface.PortName; }
			set { ethernetInterface.PortName = value; }
		}

		/// <summary>
		/// Wrapper for MDIX Property.
		/// </summary>
		public string MDIX
		{
			get { return ethernetInterface.MDIX; }
			set { ethernetInterface.MDIX = value; }
		}

		/// <summary>
		/// Wrapper for BackPressure Property.
		/// </summary>
		public string BackPressure
		{
			get { return ethernetInterface.BackPressure; }
			set { ethernetInterface.BackPressure = value; }
		}

		/// <summary>
		/// Gets or sets BcastMode.
		/// </summary>
		public string BcastMode
		{
			get { return ethernetInterface.BcastMode; }
			set { ethernetInterface.BcastMode = value; }
		}

		/// <summary>
		/// Gets or sets BcastLevel.
		/// </summary>
		public int BcastLevel
		{
			get { return ethernetInterface.BcastLevel; }
			set { ethernetInterface.BcastLevel = value; }
		}

		/// <summary>
		/// Gets or sets McastMode.
		/// </summary>
		public string McastMode
		{
			get { return ethernetInterface.McastMode; }
			set { ethernetInterface.McastMode = value; }
		}

		/// <summary>
		/// Gets or sets McastLevel.
		/// </summary>
		public int McastLevel
		{
			get { return ethernetInterface.McastLevel; }
			set { ethernetInterface.McastLevel = value; }
		}

		/// <summary>
		/// Gets or sets UcastMode.
		/// </summary>
		public string UcastMode
		{
			get { return ethernetInterface.UcastMode; }
			set { ethernetInterface.UcastMode = value; }
		}

		/// <summary>
		/// Gets or sets UcastLevel.
		/// </summary>
		public int UcastLevel
		{
			get { return ethernetInterface.UcastLevel; }
			set { ethernetInterface.UcastLevel = value; }
		}

		/// <summary>
		/// Gets or sets MACAddresses.
		/// </summary>
		public List<string> MACAddresses
		{
			// This returns the inner interface's own list, so changing it changes the interface.
			get { return ethernetInterface.MACAddresses; }
			set { ethernetInterface.MACAddresses = value; }
		}



		#endregion

		#region privatevariables

		private int defaultVLAN;

		private string taggedVLAN;
		
		private PCEthernetInterfaceDTO ethernetInterface;

		#endregion
	}
}
