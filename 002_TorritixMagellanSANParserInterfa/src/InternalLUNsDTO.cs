using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Class that represents an internal (RAID Group) LUN
	/// </summary>
	[Serializable]
	public sealed class InternalLUNsDTO:IInternalLUNsDTO, IDTOObject
	{
		/// <summary>
		/// Default constructor for InternalLUNsDTO
		/// </summary>
		public InternalLUNsDTO()
		{
			// Only the WWN is held; it starts as "Unknown" until a value is parsed.
			m_strWWN = "Unknown";
		}
		public string WWN
		{
			get
			{
				return m_strWWN;
			}
			set
			{
				m_strWWN = value;
			}
		}
		private string m_strWWN;
	}
}
