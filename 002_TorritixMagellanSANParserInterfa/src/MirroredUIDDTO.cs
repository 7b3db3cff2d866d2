/*
 * Pairs one UID with a status, both held as text.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MirroredUIDDTO : IMirroredUIDDTO, IDTOObject
	{
		#region Member Variables
		private string m_strUID;
		private string m_strStatus;
		#endregion

		#region Constructots
		/// <summary>
		/// XmlSerializer needs this parameterless constructor; it presets both values to "Unknown".
		/// </summary>
		public MirroredUIDDTO()
		{
			m_strUID = "Unknown";
			m_strStatus = "Unknown";
		}

		/// <summary>
		/// Stores both arguments as given, null included.
		/// </summary>
		public MirroredUIDDTO(string UID, string Status)
		{
			m_strUID = UID;
			m_strStatus = Status;
		}
		#endregion

		#region Properties
		public string UID
		{
			get { return m_strUID; }
			set { m_strUID = value; }
		}

		public string Status
		{
			get { return m_strStatus; }
			set { m_strStatus = value; }
		}
		#endregion
	}
}
