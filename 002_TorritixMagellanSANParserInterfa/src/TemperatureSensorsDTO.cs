using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// A temperature reading with its status, kept as text.
	/// </summary>
	[Serializable]
	public sealed class TemperatureSensorsDTO : ITemperatureSensorsDTO, IDTOObject
	{
		/// <summary>
		/// Despite the m_i prefix this is a string; it holds the reading as text and defaults to
		/// "unknown", so it cannot be used as a number without parsing.
		/// </summary>
		string m_iCelsius;
		string m_strStatus;

		/// <summary>
		/// Instantiates a TemperatureSensorsDTO object.
		/// </summary>
		public TemperatureSensorsDTO()
		{
			// IntelliSense descriptor - m_iCelsius
			m_iCelsius = "unknown";

			// IntelliSense descriptor - m_strStatus
			m_strStatus = "unknown";
		}

		/* Public

		   Interface ITemperatureSensorsDTO
		   ---------------------------------
		*/
		#region ITemperatureSensorsDTO Members

		/// <summary>Gets/sets the switch temperature.</summary>
		public string Celsius
		{
			get
			{
				return m_iCelsius;
			}
			set
			{
				m_iCelsius = value;
			}
		}


		/// <summary>Gets/sets the switch status.</summary>
		public string Status
		{
			get
			{
				return m_strStatus;
			}
			set
			{
				m_strStatus = value;
			}
		}
		#endregion
	}
}
