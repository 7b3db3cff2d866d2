/*
 * Holds a single text value, TotalPresent, which defaults to "unknown". It is a string, so callers
 * must parse any count out of it.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable()]
	public sealed class MD3kV2ProcessorCacheDTO: IMD3kV2ProcessorCacheDTO, IDTOObject
	{
		string m_listTotalPresent;

		public MD3kV2ProcessorCacheDTO()
		{
			m_listTotalPresent = "unknown";
		}

		#region IMD3kV2ProcessorCacheDTO members
		public string TotalPresent
		{
			get 
			{
				return m_listTotalPresent;
			}
			set
			{ 
				m_listTotalPresent = value;
			}
		}
		#endregion
	}

}
