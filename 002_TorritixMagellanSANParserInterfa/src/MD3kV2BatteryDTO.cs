using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// MD3kV2BatteryDTO Container DTO class for MD3000i battery
	/// </summary>
	[Serializable]
	public sealed class MD3kV2BatteryDTO:IMD3kV2BatteryDTO, IDTOObject
	{
		/// <summary>
		/// Default Constructor for MD3kV2BatteryDTO
		/// </summary>
		public MD3kV2BatteryDTO()
		{
			// Every battery field is kept as raw text starting as lowercase "unknown", including
			// age, days until replacement and the manufacture date, so readers must parse and
			// check them.
			m_strStatus="unknown";
			m_strLocation="unknown";
			m_strAge="unknown";
			// Held as text, so comparing or sorting needs parsing first; "unknown" will not parse
			// as a number.
			m_strDaysUntilReplacement="unknown";
			m_strReplacementPartNumber="unknown";
			m_strSerialNumber="unknown";
			m_strVendor="unknown";
			m_strDateofManufacture="unknown";
		}
		/// <summary>
		/// Getter and Setter for Status
		/// </summary>
		public string Status
		{
			get
			{
				return m_strStatus;
			}
			set
			{
				m_strStatus=value;
			}
		}
		/// <summary>
		/// Getter and Setter for Location
		/// </summary>
		public string Location 
		{
			get
			{
				return m_strLocation;
			}
			set
			{
				m_strLocation=value;
			}
		}
		/// <summary>
		/// Getter and Setter for Age
		/// </summary>
		public string Age
		{
			get
			{
				return m_strAge;
			}
			set
			{
				m_strAge=value;
			}
		}
		/// <summary>
		/// Getter and Setter for DaysUntilReplacement
		/// </summary>
		public string DaysUntilReplacement
		{
			get
			{
				return m_strDaysUntilReplacement;
			}
			set
			{
				m_strDaysUntilReplacement=value;
			}
		}
		/// <summary>
		/// Getter and Setter for ReplacementPartNumber
		/// </summary>
		public string ReplacementPartNumber
		{
			get
			{
				return m_strReplacementPartNumber;
			}
			set
			{
				m_strReplacementPartNumber=value;
			}
		}
		/// <summary>
		/// Getter and Setter for SerialNumber
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return m_strSerialNumber;
			}
			set
			{
				m_strSerialNumber=value;
			}
		}
		/// <summary>
		/// Getter and Setter for Vendor
		/// </summary>
		public string Vendor
		{
			get
			{
				return m_strVendor;
			}
			set
			{
				m_strVendor=value;
			}
		}
		/// <summary>
		/// Getter and Setter for DateofManufacture
		/// </summary>
		public string DateofManufacture
		{
			get
			{
				return m_strDateofManufacture;
			}
			set
			{
				m_strDateofManufacture=value;
			}
		}

		private string m_strStatus;
		private string m_strLocation;
		private string m_strAge;
		private string m_strDaysUntilReplacement;
		private string m_strReplacementPartNumber;
		private string m_strSerialNumber;
		private string m_strVendor;
		private string m_strDateofManufacture;
	}
}
