/*
 * Holds one field-replaceable unit record: an integer ID plus seven text fields for name,
 * position, state, serial number, part number, beacon and power-on hours, each behind a plain
 * get/set property. Either constructor fills every field: the parameterless one with placeholders,
 * the other from its arguments.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	[Serializable]
	public sealed class SwitchFRUDTO : ISwitchFRUDTO, IDTOObject
	{
		int m_iID;
		string m_strBeacon;
		string m_strName;
		string m_strPartNum;
		string m_strPosition;
		string m_strPwrOnHrs;
		string m_strSerialNum;
		string m_strState;

		/// <summary>
		/// Sets ID to -1 and all seven text fields to "unknown", so a unit that was never filled in
		/// reads as -1 rather than 0 and returns no null strings.
		/// </summary>
		public SwitchFRUDTO()
		{
			m_iID = -1;
			m_strName = "unknown";
			m_strPosition = "unknown";
			m_strState = "unknown";
			m_strSerialNum = "unknown";
			m_strPartNum = "unknown";
			m_strBeacon = "unknown";
			m_strPwrOnHrs = "unknown";
		}

		/// <summary>
		/// Copies each argument to its field unchecked, so null or empty arguments are stored as
		/// given and the placeholders do not apply.
		/// </summary>
		public SwitchFRUDTO(int ID, string Name, string Position, string State, string SerialNum, string PartNum, string Beacon, string PwrOnHrs)
		{
			m_iID = ID;
			m_strName = Name;
			m_strPosition = Position;
			m_strState = State;
			m_strSerialNum = SerialNum;
			m_strPartNum = PartNum;
			m_strBeacon = Beacon;
			m_strPwrOnHrs = PwrOnHrs;
		}

		/* Public

		   Interface ISwitchFRUDTO
		   ------------------------
		*/
		#region ISwitchFRUDTO Members

		/// <summary>Gets/sets beacon ison|isoff.</summary>
		public string Beacon
		{
			get
			{
				return m_strBeacon;
			}
			set
			{
				m_strBeacon = value;
			}
		}


		/// <summary>Gets/sets the switch fru unit number.</summary>
		public int ID
		{
			get
			{
				return m_iID;
			}
			// No range check: any int, including negatives, is accepted.
			set
			{
				m_iID = value;
			}
		}


		/// <summary>Gets/sets the name of the component.</summary>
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


		/// <summary>Gets/sets the part number.</summary>
		public string PartNum
		{
			get
			{
				return m_strPartNum;
			}
			set
			{
				m_strPartNum = value;
			}
		}


		/// <summary>Gets/sets the position.</summary>
		public string Position
		{
			get
			{
				return m_strPosition;
			}
			set
			{
				m_strPosition = value;
			}
		}


		/// <summary>Gets/sets the power on time.</summary>
		public string PwrOnHrs
		{
			get
			{
				return m_strPwrOnHrs;
			}
			set
			{
				m_strPwrOnHrs = value;
			}
		}


		/// <summary>Gets/sets the serial number.</summary>
		public string SerialNum
		{
			get
			{
				return m_strSerialNum;
			}
			set
			{
				m_strSerialNum = value;
			}
		}


		/// <summary>Gets/sets the switch state.</summary>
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
		#endregion
	}
}
