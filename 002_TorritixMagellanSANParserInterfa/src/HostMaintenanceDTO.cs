/*
 * Holds a per-host set of component version strings and yes/no update flags, read and written
 * through plain properties with no logic between them. Each of the five boolean flags pairs with
 * an update-version string. Three components also carry a current-version string, while NaviAgent
 * and PowerPath have only an update string. The type converter attribute lets a property grid
 * expand the object into its individual properties, and Serializable makes every private field
 * part of binary serialization.
 */
using System;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))] 
	public sealed class HostMaintenanceDTO:IHostMaintenanceDTO, IDTOObject
	{
        ///default constructor
		public HostMaintenanceDTO()
		{
			// Flags start false, so a new object asks for no updates until a caller sets them.
			m_bUpdateNaviAgent=false;
			m_bUpdateNaviIntegrator=false;
			m_bUpdatePowerPath=false;
			m_bUpdateAdmSnap=false;
			m_bUpdateAdmHost=false;
			// Notes start empty rather than null. The five update-version strings are never
			// assigned here, so they stay null until set, and readers must allow for that.
			this.m_strServiceNotes=string.Empty;
			// The current versions start as the literal text Unknown and keep it until a caller
			// assigns a value.
			m_strAdmSnapCurrent="Unknown";
			m_strAdmHostCurrent="Unknown";
            m_strNaviIntegratorCurrent = "Unknown";
		}

		public string AdmHostCurrent
		{
			get
			{
				return m_strAdmHostCurrent;
			}
			set
			{
				m_strAdmHostCurrent=value;
			}
		}
		public string AdmHostUpdate
		{
			get
			{
				return m_strAdmHostUpdate;
			}
			set
			{
				m_strAdmHostUpdate=value;
			}
		}
		public string AdmSnapCurrent
		{
			get
			{
				return m_strAdmSnapCurrent;
			}
			set
			{
				m_strAdmSnapCurrent=value;
			}
		}
		public string AdmSnapUpdate
		{
			get
			{
				return m_strAdmSnapUpdate;
			}
			set
			{
				m_strAdmSnapUpdate=value;
			}
		}
		public string NaviAgentUpdate
		{
			get
			{
				return m_strNaviAgentUpdate;
			}
			set
			{
				m_strNaviAgentUpdate=value;
			}
		}
		public string NaviIntegratorCurrent
		{
			get
			{
				return m_strNaviIntegratorCurrent;
			}
			set
			{
				m_strNaviIntegratorCurrent=value;
			}
		}
		public string NaviIntegratorUpdate
		{
			get
			{
				return m_strNaviIntegratorUpdate;
			}
			set
			{
				m_strNaviIntegratorUpdate=value;
			}
		}
		public string PowerPathUpdate
		{
			get
			{
				return m_strPowerPathUpdate;
			}
			set
			{
				m_strPowerPathUpdate=value;
			}
		}
		public string ServiceNotes
		{
			get
			{
				return m_strServiceNotes;
			}
			set
			{
				m_strServiceNotes=value;
			}
		}
		/// <summary>
		/// No setter checks its flag against the matching version string, so a flag can be true
		/// while its update version is still null.
		/// </summary>
		public bool UpdateAdmHost
		{
			get
			{
				return m_bUpdateAdmHost;
			}
			set
			{
				m_bUpdateAdmHost=value;
			}
		}
		public bool UpdateAdmSnap
		{
			get
			{
				return m_bUpdateAdmSnap;
			}
			set
			{
				m_bUpdateAdmSnap=value;
			}
		}
		public bool UpdateNaviAgent
		{
			get
			{
				return m_bUpdateNaviAgent;
			}
			set
			{
				m_bUpdateNaviAgent=value;
			}
		}
		public bool UpdateNaviIntegrator
		{
			get
			{
				return m_bUpdateNaviIntegrator;
			}
			set
			{
				m_bUpdateNaviIntegrator=value;
			}
		}
		public bool UpdatePowerPath
		{
			get
			{
				return m_bUpdatePowerPath;
			}
			set
			{
				m_bUpdatePowerPath=value;
			}
		}

		private bool		m_bUpdateAdmHost;
		private bool		m_bUpdateAdmSnap;
		private bool		m_bUpdateNaviAgent;
		private	bool		m_bUpdateNaviIntegrator;
		private bool		m_bUpdatePowerPath;
		private string		m_strAdmHostCurrent;
		private string		m_strAdmHostUpdate;
		private string		m_strAdmSnapCurrent;
		private string		m_strAdmSnapUpdate;
		private string		m_strNaviAgentUpdate;
		private string		m_strNaviIntegratorCurrent;
		private string		m_strNaviIntegratorUpdate;
		private string		m_strPowerPathUpdate;
		private string		m_strServiceNotes;
	}
}
