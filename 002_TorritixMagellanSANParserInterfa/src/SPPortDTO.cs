/*
 * Flat serializable record for one port, with Fibre Channel and IP networking fields side by side
 * in a single type. Apart from the ID, two integer counters and one flag, every value is text, so
 * speeds, addresses and statuses keep whatever form the code filling them writes. The constructor
 * presets every field, so a reader gets "Unknown" rather than null for anything never filled.
 * Every property stores and returns its field directly with no check or conversion.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SPPortDTO:ISPPortDTO, IDTOObject
	{
		/// <summary>
		/// Each field has a property with the same stem. A new field needs a constructor default as
		/// well as a property, or it reads as null or zero.
		/// </summary>
		bool m_boolWizard;
		int m_iID;
		/// <summary>
		/// Stored as integers, unlike the text fields, so a caller parsing text must convert the
		/// value before setting it.
		/// </summary>
		int m_iLoggedIn;
		int m_iRegistered;
		string m_strAlpa;
		string m_strArrayName;
		string m_strArrayType;
		string	m_strAutoNegotiable;
		string	m_strAvailableSpeeds;
		string	m_strLinkStatus;
		string	m_strMACAddress;
		string	m_strPortStatus;
		string	m_strRequestedVal;
		string	m_strSFPState;
		string	m_strSourceID;
		string	m_strSP;
		string	m_strSpeed;
		string	m_strSwitchPresent;
		string	m_strSwitchUID;
		string	m_strWWN;
		string  m_striSCSIAlias;
		string  m_strIPAddress;
		string  m_strSubnetMask;
		string  m_strGatewayAddress;
		string  m_strInitiatorAuthentication;
		string  m_strConnectionType;

		/// <summary>
		/// Text defaults use capitalised "Unknown", while the front-end and back-end port records
		/// use lowercase "unknown", so a test for the unfilled marker must match this type's
		/// casing. ID starts at -1, but Registered and LoggedIn start at 0, so a count of zero does
		/// not show whether the value was ever set.
		/// </summary>
		public SPPortDTO()
		{
			m_iID = -1;
			m_strSP = "Unknown";
			m_strArrayName = "Unknown";
			m_strArrayType = "Unknown";
			m_strWWN = "Unknown";	
			m_iRegistered = 0;
			m_iLoggedIn = 0;
			m_strLinkStatus = "Unknown";
			m_strPortStatus = "Unknown";
			m_strSwitchPresent = "Unknown";
			m_strSwitchUID = "Unknown";
			m_strSourceID = "Unknown";
			m_strAlpa = "Unknown";	
			m_strSpeed = "Unknown";
			m_strAvailableSpeeds = "Unknown";
			m_strRequestedVal = "Unknown";
			m_strMACAddress = "Unknown";	
			m_strSFPState = "Unknown";
			m_strAutoNegotiable = "Unknown";
			m_boolWizard = false;
			m_striSCSIAlias = "Unknown";
			m_strIPAddress = "Unknown";
			m_strSubnetMask = "Unknown";
			m_strGatewayAddress = "Unknown";
			m_strInitiatorAuthentication = "Unknown";
			m_strConnectionType = "Unknown";
		}

		/// <summary>
		/// Assigning null through any text setter replaces the "Unknown" default, and nothing
		/// restores it, so readers then get null.
		/// </summary>
		public string Alpa
		{
			get { return m_strAlpa; }	
			set { m_strAlpa = value; }	
		}

		public string ArrayName
		{
			get { return m_strArrayName; }	
			set { m_strArrayName = value; }	
		}

		public string ArrayType
		{
			get { return m_strArrayType; }	
			set { m_strArrayType = value; }	
		}

		public string AutoNegotiable
		{
			get { return m_strAutoNegotiable; }	
			set { m_strAutoNegotiable = value; }	
		}

		/// <summary>
		/// Both this value and Speed are single strings. A list of several speeds arrives in
		/// whatever joined form the code filling it chose.
		/// </summary>
		public string AvailableSpeeds
		{
			get { return m_strAvailableSpeeds; }	
			set { m_strAvailableSpeeds = value; }	
		}
		public int ID
		{
			get { return m_iID; }	
			set { m_iID = value; }	
		}
		public string LinkStatus
		{
			get { return m_strLinkStatus; }	
			set { m_strLinkStatus = value; }	
		}
		public int LoggedIn
		{
			get { return m_iLoggedIn; }	
			set { m_iLoggedIn = value; }	
		}
		public string MACAddress
		{
			get { return m_strMACAddress; }	
			set { m_strMACAddress = value; }	
		}
		public string PortStatus
		{
			get { return m_strPortStatus; }	
			set { m_strPortStatus = value; }	
		}
		public int Registered
		{
			get { return m_iRegistered; }	
			set { m_iRegistered = value; }	
		}
		public string RequestedVal
		{
			get { return m_strRequestedVal; }	
			set { m_strRequestedVal = value; }	
		}
		public string SFPState
		{
			get { return m_strSFPState; }	
			set { m_strSFPState = value; }	
		}
		public string SourceID
		{
			get { return m_strSourceID; }	
			set { m_strSourceID = value; }	
		}
		public string SP
		{
			get { return m_strSP; }	
			set { m_strSP = value; }	
		}
		public string Speed
		{
			get { return m_strSpeed; }	
			set { m_strSpeed = value; }	
		}
		public string SwitchPresent
		{
			get { return m_strSwitchPresent; }	
			set { m_strSwitchPresent = value; }	
		}
		public string SwitchUID
		{
			get { return m_strSwitchUID; }	
			set { m_strSwitchUID = value; }	
		}
		/// <summary>
		/// The record's only boolean. Its default is false, so false also covers "never set".
		/// </summary>
		public bool Wizard
		{
			get { return m_boolWizard; }	
			set { m_boolWizard = value; }	
		}
		public string WWN
		{
			get { return m_strWWN; }	
			set { m_strWWN = value; }	
		}
		public string iSCSIAlias
		{
			get { return m_striSCSIAlias; }	
			set { m_striSCSIAlias = value; }	
		}
		public string IPAddress
		{
			get { return m_strIPAddress; }	
			set { m_strIPAddress = value; }	
		}
		public string SubnetMask
		{
			get { return m_strSubnetMask; }	
			set { m_strSubnetMask = value; }	
		}
		public string GatewayAddress
		{
			get { return m_strGatewayAddress; }	
			set { m_strGatewayAddress = value; }	
		}
		/// <summary>
		/// Held as text here, while SPPortFrontEndISCSIDTO.Authentication is a bool, so moving a
		/// value between the two needs a conversion.
		/// </summary>
		public string InitiatorAuthentication
		{
			get { return m_strInitiatorAuthentication; }	
			set { m_strInitiatorAuthentication = value; }	
		}
		public string ConnectionType
		{
			get { return m_strConnectionType; }	
			set { m_strConnectionType = value; }	
		}
	}
}
