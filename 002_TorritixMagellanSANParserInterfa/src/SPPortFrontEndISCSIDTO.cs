/*
 * Holds the details of one front-end iSCSI port. SPPortByTypeDTO creates this record when its type
 * string is "frontendiscsi". Identity and network values such as Iqn, alias, addresses and MTU are
 * text. Speeds are integers, and authentication and persistence are flags. Every property passes
 * its value straight through with no parsing or validation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SPPortFrontEndISCSIDTO:ISPPortFrontEndISCSIDTO, IDTOObject
	{
		string m_strIqn;
		string m_strAlias;
		string m_strMACAddress;
		int m_iActualSpeed;
		int m_iSelectedSpeed;
		string m_strIPAddress;
		string m_strGateway;
		string m_strSubnetMask;
		/// <summary>
		/// MTU is text even though it describes a size, so a numeric comparison needs a parse
		/// first.
		/// </summary>
		string m_strMTU;
		string m_strLink;
		string m_strPort;
		/// <summary>
		/// A plain flag here, whereas SPPortDTO keeps InitiatorAuthentication as text.
		/// </summary>
		bool m_boolAuthentication;
		string m_strState;
		string m_strSubState;
		string m_strPowerState;
		string m_strIOCarrier;
		string m_strUsage;
		bool m_boolPersisted;
		
		/// <summary>
		/// Lowercase "unknown" is the text default and -1 the integer default. Both flags start
		/// false, so false cannot show whether a value was read.
		/// </summary>
		public SPPortFrontEndISCSIDTO()
		{
			m_strIqn = "unknown";
			m_strAlias = "unknown";
			m_strMACAddress = "unknown";
			m_iActualSpeed = -1;
			m_iSelectedSpeed = -1;
			m_strIPAddress = "unknown";
			m_strGateway = "unknown";
			m_strSubnetMask = "unknown";
			m_strMTU = "unknown";
			m_strLink = "unknown";
			m_strPort = "unknown";
			m_boolAuthentication = false;
			m_strState = "unknown";
			m_strSubState = "unknown";
			m_strPowerState = "unknown";
			m_strIOCarrier = "unknown";
			m_strUsage = "unknown";
			m_strState = "unknown";
			m_strSubState = "unknown";
			m_boolPersisted = false;

		}

		public string Iqn
		{
			get { return m_strIqn; }	
			set { m_strIqn = value; }	
		}
		public string Alias
		{
			get { return m_strAlias; }	
			set { m_strAlias = value; }	
		}
		public string MACAddress
		{
			get { return m_strMACAddress; }	
			set { m_strMACAddress = value; }	
		}
		public int ActualSpeed
		{
			get { return m_iActualSpeed; }	
			set { m_iActualSpeed = value; }	
		}
		public int SelectedSpeed
		{
			get { return m_iSelectedSpeed; }	
			set { m_iSelectedSpeed = value; }	
		}
		public string IPAddress
		{
			get { return m_strIPAddress; }	
			set { m_strIPAddress = value; }	
		}
		/// <summary>
		/// Named Gateway here but GatewayAddress on SPPortDTO, so mapping code between the two must
		/// pair the names by hand.
		/// </summary>
		public string Gateway
		{
			get { return m_strGateway; }	
			set { m_strGateway = value; }	
		}
		public string SubnetMask
		{
			get { return m_strSubnetMask; }	
			set { m_strSubnetMask = value; }	
		}
		public string MTU
		{
			get { return m_strMTU; }	
			set { m_strMTU = value; }	
		}
		public string Link
		{
			get { return m_strLink; }	
			set { m_strLink = value; }	
		}
		public string Port
		{
			get { return m_strPort; }	
			set { m_strPort = value; }	
		}
		public bool Authentication
		{
			get { return m_boolAuthentication; }	
			set { m_boolAuthentication = value; }	
		}
		public string State
		{
			get { return m_strState; }	
			set { m_strState = value; }	
		}
		public string SubState
		{
			get { return m_strSubState; }	
			set { m_strSubState = value; }	
		}
		public string PowerState
		{
			get { return m_strPowerState; }	
			set { m_strPowerState = value; }	
		}
		public string IOCarrier
		{
			get { return m_strIOCarrier; }	
			set { m_strIOCarrier = value; }	
		}
		public string Usage
		{
			get { return m_strUsage; }	
			set { m_strUsage = value; }	
		}
		public bool Persisted
		{
			get { return m_boolPersisted; }	
			set { m_boolPersisted = value; }	
		}
	}
}
