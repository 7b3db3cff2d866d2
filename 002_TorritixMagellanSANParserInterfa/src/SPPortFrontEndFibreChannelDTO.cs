/*
 * Holds the details of one front-end Fibre Channel port. SPPortByTypeDTO creates this record when
 * its type string is "frontendfibre". Speeds and ALPA are integers that use -1 as the unfilled
 * marker. Initiators, link, port and state values are text, and the two flags default to false.
 * Every property passes its value straight through, so any range or format rule has to be enforced
 * by the code that fills the record.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SPPortFrontEndFibreChannelDTO:ISPPortFrontEndFibreChannelDTO, IDTOObject
	{
		string m_strWWN;
		int m_iActualSpeed;
		int m_iSelectedSpeed;
		/// <summary>
		/// Each initiator group is one string rather than a collection, so several initiators
		/// arrive in whatever joined form the filler writes.
		/// </summary>
		string m_strRegisteredInitiators;
		string m_strLoggedInInitiators;
		string m_strLoggedOutInitiators;
		string m_strLink;
		string m_strPort;
		bool m_boolSwitch;
		/// <summary>
		/// An integer here, while SPPortDTO.Alpa is text, so copying between the two records needs
		/// a parse or format step.
		/// </summary>
		int m_iALPA;
		string m_strSwitchWWN;
		string m_strState;
		string m_strSubState;
		string m_strPowerState;
		string m_strIOCarrier;
		string m_strUsage;
		bool m_boolPersisted;
		
		/// <summary>
		/// Text fields default to lowercase "unknown". Integers default to -1, so a real speed of 0
		/// stays distinguishable from unset. Switch and Persisted default to false, which cannot be
		/// told apart from a real false.
		/// </summary>
		public SPPortFrontEndFibreChannelDTO()
		{
			m_strWWN = "unknown";
			m_iActualSpeed = -1;
			m_iSelectedSpeed = -1;
			m_strRegisteredInitiators = "unknown";
			m_strLoggedInInitiators = "unknown";
			m_strLoggedOutInitiators = "unknown";
			m_strLink = "unknown";
			m_strPort = "unknown";
			m_boolSwitch = false;
			m_iALPA = -1;
			m_strSwitchWWN = "unknown";
			m_strState = "unknown";
			m_strSubState = "unknown";
			m_strPowerState = "unknown";
			m_strIOCarrier = "unknown";
			m_strUsage = "unknown";
			m_strState = "unknown";
			m_strSubState = "unknown";
			m_boolPersisted = false;

		}

		public string WWN
		{
			get { return m_strWWN; }	
			set { m_strWWN = value; }	
		}

		/// <summary>
		/// Both speeds are bare integers with no unit held alongside them. Writers and readers must
		/// agree on the unit outside this type.
		/// </summary>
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

		public string RegisteredInitiators
		{
			get { return m_strRegisteredInitiators; }	
			set { m_strRegisteredInitiators = value; }	
		}
		public string LoggedInInitiators
		{
			get { return m_strLoggedInInitiators; }	
			set { m_strLoggedInInitiators = value; }	
		}
		public string LoggedOutInitiators
		{
			get { return m_strLoggedOutInitiators; }	
			set { m_strLoggedOutInitiators = value; }	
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
		public bool Switch
		{
			get { return m_boolSwitch; }	
			set { m_boolSwitch = value; }	
		}

		public int ALPA
		{
			get { return m_iALPA; }	
			set { m_iALPA = value; }	
		}

		public string SwitchWWN
		{
			get { return m_strSwitchWWN; }	
			set { m_strSwitchWWN = value; }	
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
