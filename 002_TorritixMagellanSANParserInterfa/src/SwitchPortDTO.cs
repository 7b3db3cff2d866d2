using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// One switch port with its state, speeds, media and what is attached to it.
	/// </summary>
	[Serializable]
	public sealed class SwitchPortDTO : ISwitchPortDTO, IDTOObject
	{
		bool m_boolWizard;
		int m_iID;
		string m_strAttachedNode;
		string m_strAttachedPort;
		string m_strAttachedWWN;
		string m_strBeaconing;
		string m_strBlocked;
		string m_strCfgSpeed;
		string m_strCfgType;
		string m_strDevice;
		string m_strDistance;
		string m_strMedia;
		string m_strMode;
		string m_strName;
		string m_strOpSpeed;
		string m_strReason;
		string m_strRemoteSwitch;
		string m_strSpeedCap;
		string m_strState;
		string m_strTechnologyConnectr;
		string m_strTranscvr;
		string m_strType;
		/// <summary>
		/// Starts as an empty string, not "unknown" like most port fields.
		/// </summary>
		string m_strWwn;
        /// <summary>
        /// Starts empty in the default constructor.
        /// </summary>
        string m_address;

		/// <summary>
		/// Instantiates a SwitchPortDTO object.
		/// </summary>
		public SwitchPortDTO()
		{
			// IntelliSense descriptor - m_iID
			m_iID = -1;

			// IntelliSense descriptor - m_strMode
			m_strMode = "unknown";

			// IntelliSense descriptor - m_strName
			m_strName = "unknown";

			// IntelliSense descriptor - m_strBlocked
			m_strBlocked = "unknown";

			// IntelliSense descriptor - m_strCfgType
			m_strCfgType = "unknown";

			// IntelliSense descriptor - m_strCfgSpeed
			m_strCfgSpeed = "unknown";

			// IntelliSense descriptor - m_strState
			m_strState = "unknown";

			// IntelliSense descriptor - m_strType
			m_strType = "unknown";

			// IntelliSense descriptor - m_strAttachedWWN
			m_strAttachedWWN = "unknown";

			// IntelliSense descriptor - m_strBeaconing
			m_strBeaconing = "unknown";

			// IntelliSense descriptor - m_strReason
			m_strReason = "unknown";

			// IntelliSense descriptor - m_strWwn
			m_strWwn = "";

			// IntelliSense descriptor - m_strOpSpeed
			m_strOpSpeed = "unknown";

			// IntelliSense descriptor - m_strSpeedCap
			m_strSpeedCap = "unknown";

			// IntelliSense descriptor - m_strTechnologyConnectr
			m_strTechnologyConnectr = "unknown";

			// IntelliSense descriptor - m_strTranscvr
			m_strTranscvr = "unknown";

			// IntelliSense descriptor - m_strDistance
			m_strDistance = "unknown";

			// IntelliSense descriptor - m_strMedia
			m_strMedia = "unknown";

			// IntelliSense descriptor - m_strDevice
			m_strDevice = "";

			// IntelliSense descriptor - m_strAttachedPort
			m_strAttachedPort = "";

			// IntelliSense descriptor - m_strAttachedNode
			m_strAttachedNode = "";

			// IntelliSense descriptor - m_boolWizard
			m_boolWizard = false;

			// IntelliSense descriptor - m_strRemoteSwitch
			m_strRemoteSwitch = "Unknown";

            // Empty, not "unknown", so code that checks for no address must test for an empty
            // string.
            m_address = "";
		}

		/// <summary>
		/// Instantiates a SwitchPortDTO object.
		/// </summary>
		public SwitchPortDTO(int ID, string Mode, string Name, string Blocked, string CfgType, string CfgSpeed, string State, string Type, string AttachedWWN, string Beaconing, string Reason, string Wwn, string OpSpeed, string SpeedCap, string TechnologyConnectr, string Transcvr, string Distance, string Media)
		{
			// Values are stored as passed; null is not replaced by a marker.
			m_iID = ID;
			m_strMode = Mode;
			m_strName = Name;
			m_strBlocked = Blocked;
			m_strCfgType = CfgType;
			m_strCfgSpeed = CfgSpeed;
			m_strState = State;
			m_strType = Type;
			m_strAttachedWWN = AttachedWWN;
			m_strBeaconing = Beaconing;
			m_strReason = Reason;
			m_strWwn = Wwn;
			m_strOpSpeed = OpSpeed;
			m_strSpeedCap = SpeedCap;
			m_strTechnologyConnectr = TechnologyConnectr;
			m_strTranscvr = Transcvr;
			m_strDistance = Distance;
			m_strMedia = Media;
		}

		/* Public

		   Interface ISwitchPortDTO
		   -------------------------
		*/
		#region ISwitchPortDTO Members

		/// <summary>Gets/sets the port attached node.</summary>
		public string AttachedNode
		{
			get
			{
				return m_strAttachedNode;
			}
			// Empty by default, not "unknown".
			set
			{
				m_strAttachedNode = value;
			}
		}


		/// <summary>Gets/sets the port attached port.</summary>
		public string AttachedPort
		{
			get
			{
				return m_strAttachedPort;
			}
			set
			{
				m_strAttachedPort = value;
			}
		}


		/// <summary>Gets/sets the port attached port WWN.</summary>
		public string AttachedWWN
		{
			get
			{
				return m_strAttachedWWN;
			}
			set
			{
				m_strAttachedWWN = value;
			}
		}


		/// <summary>Gets/sets beaconing status.</summary>
		public string Beaconing
		{
			get
			{
				return m_strBeaconing;
			}
			set
			{
				m_strBeaconing = value;
			}
		}


		/// <summary>Gets/sets port blocked.</summary>
		public string Blocked
		{
			get
			{
				return m_strBlocked;
			}
			set
			{
				m_strBlocked = value;
			}
		}


		/// <summary>Gets/sets the port configured speed.</summary>
		public string CfgSpeed
		{
			get
			{
				return m_strCfgSpeed;
			}
			set
			{
				m_strCfgSpeed = value;
			}
		}


		/// <summary>Gets/sets the port configured type.</summary>
		public string CfgType
		{
			get
			{
				return m_strCfgType;
			}
			set
			{
				m_strCfgType = value;
			}
		}


		/// <summary>Gets/sets the port device type.</summary>
		public string Device
		{
			get
			{
				return m_strDevice;
			}
			set
			{
				m_strDevice = value;
			}
		}


		/// <summary>Gets/sets the port distance it can span.</summary>
		public string Distance
		{
			get
			{
				return m_strDistance;
			}
			set
			{
				m_strDistance = value;
			}
		}


		/// <summary>Gets/sets the port ID.</summary>
		public int ID
		{
			get
			{
				return m_iID;
			}
			// -1 means no port number was read.
			set
			{
				m_iID = value;
			}
		}


		/// <summary>Gets/sets the port media type.</summary>
		public string Media
		{
			get
			{
				return m_strMedia;
			}
			set
			{
				m_strMedia = value;
			}
		}


		/// <summary>Gets/sets the port mode.</summary>
		public string Mode
		{
			get
			{
				return m_strMode;
			}
			set
			{
				m_strMode = value;
			}
		}


		/// <summary>Gets/sets the port name.</summary>
		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName = value;
			}
		}


		/// <summary>Gets/sets the port opspeed.</summary>
		public string OpSpeed
		{
			get
			{
				return m_strOpSpeed;
			}
			set
			{
				m_strOpSpeed = value;
			}
		}


		/// <summary>Gets/sets the port reason.</summary>
		public string Reason
		{
			get
			{
				return m_strReason;
			}
			set
			{
				m_strReason = value;
			}
		}


		/// <summary>Gets/sets the remote switch.</summary>
		public string RemoteSwitch
		{
			get
			{
				return m_strRemoteSwitch;
			}
			set
			{
				// Default "Unknown" with a capital U, while most port fields use lower case.
				m_strRemoteSwitch = value;
			}
		}


		/// <summary>Gets/sets the port speed cap.</summary>
		public string SpeedCap
		{
			get
			{
				return m_strSpeedCap;
			}
			set
			{
				m_strSpeedCap = value;
			}
		}


		/// <summary>Gets/sets the port state.</summary>
		public string State
		{
			get
			{
				return m_strState;
			}
			set
			{
				m_strState = value;
			}
		}


		/// <summary>Gets/sets the port technology connectr.</summary>
		public string TechnologyConnectr
		{
			get
			{
				return m_strTechnologyConnectr;
			}
			set
			{
				m_strTechnologyConnectr = value;
			}
		}


		/// <summary>Gets/sets the port transcvr.</summary>
		public string Transcvr
		{
			get
			{
				return m_strTranscvr;
			}
			set
			{
				m_strTranscvr = value;
			}
		}


		/// <summary>Gets/sets the port type.</summary>
		public string Type
		{
			get
			{
				return m_strType;
			}
			set
			{
				m_strType = value;
			}
		}


		/// <summary>Gets/sets m_boolWizard. Used by GUI Wizard.</summary>
		public bool Wizard
		{
			get
			{
				return m_boolWizard;
			}
			set
			{
				m_boolWizard = value;
			}
		}


		/// <summary>Gets/sets the port WWN.</summary>
		public string Wwn
		{
			get
			{
				return m_strWwn;
			}
			set
			{
				m_strWwn = value;
			}
		}

        /// <summary>
        /// Address is empty by default, or null if the long constructor was used.
        /// </summary>
        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }
		#endregion
	}
}
