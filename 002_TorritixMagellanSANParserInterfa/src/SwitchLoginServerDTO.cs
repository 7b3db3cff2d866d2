using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// One device logged into a switch port.
	/// </summary>
	[Serializable]
	public sealed class SwitchLoginServerDTO : ISwitchLoginServerDTO, IDTOObject
	{
		int m_iPortID;
		string m_strBBCrdt;
		string m_strCOS;
		string m_strFabricPortName;
		string m_strNodeName;
		string m_strNodeSymb;
		string m_strPortName;
		string m_strRxFldSz;

		/// <summary>
		/// Instantiates a SwitchLoginServerDTO object.
		/// </summary>
		public SwitchLoginServerDTO()
		{
			// -1 means no port ID was read.
			m_iPortID = -1;
			m_strBBCrdt = "unknown";
			m_strRxFldSz = "unknown";
			m_strCOS = "unknown";
			m_strPortName = "unknown";
			m_strNodeName = "unknown";
			// Capital "Unknown" here, while the other fields use lower case "unknown"; string
			// comparisons are case-sensitive by default.
			m_strNodeSymb = "Unknown";
			m_strFabricPortName = "unknown";
		}

		/// <summary>
		/// Instantiates a SwitchLoginServerDTO object.
		/// </summary>
		public SwitchLoginServerDTO(int PortID, string BBCrdt, string RxFldSz, string COS, string PortName, string NodeName)
		{
			// This constructor does not set NodeSymb or FabricPortName, so both stay null.
			m_iPortID = PortID;
			m_strBBCrdt = BBCrdt;
			m_strRxFldSz = RxFldSz;
			m_strCOS = COS;
			m_strPortName = PortName;
			m_strNodeName = NodeName;
		}

		/* Public

		   Interface ISwitchLoginServerDTO
		   --------------------------------
		*/
		#region ISwitchLoginServerDTO Members

		/// <summary>Gets/sets the switch login server buffer to buffer credit.</summary>
		public string BBCrdt
		{
			get
			{
				return m_strBBCrdt;
			}
			set
			{
				m_strBBCrdt = value;
			}
		}


		/// <summary>Gets/sets the switch login server cos value.</summary>
		public string COS
		{
			get
			{
				return m_strCOS;
			}
			set
			{
				m_strCOS = value;
			}
		}


		/// <summary>
		/// Gets/sets the value that indicates whether port is in a fabric.
		/// Values are: n = no, y = yes.
		/// </summary>
		public string FabricPortName
		{
			get
			{
				return m_strFabricPortName;
			}
			set
			{
				m_strFabricPortName = value;
			}
		}


		/// <summary>Gets/sets the switch login server node WWN.</summary>
		public string NodeName
		{
			get
			{
				return m_strNodeName;
			}
			set
			{
				m_strNodeName = value;
			}
		}


		/// <summary>
		/// Gets/sets this property currently not being used.
		/// This property will be "not available" until
		/// firmware fully supports it.
		/// </summary>
		public string NodeSymb
		{
			get
			{
				return m_strNodeSymb;
			}
			// Accepts any text; no value is checked.
			set
			{
				m_strNodeSymb = value;
			}
		}


		/// <summary>Gets/sets the switch login server Port ID.</summary>
		public int PortID
		{
			get
			{
				return m_iPortID;
			}
			set
			{
				m_iPortID = value;
			}
		}


		/// <summary>Gets/sets the switch login server port WWN.</summary>
		public string PortName
		{
			get
			{
				return m_strPortName;
			}
			set
			{
				m_strPortName = value;
			}
		}


		/// <summary>Gets/sets the switch login server receive field size.</summary>
		public string RxFldSz
		{
			get
			{
				return m_strRxFldSz;
			}
			set
			{
				m_strRxFldSz = value;
			}
		}
		#endregion
	}
}
