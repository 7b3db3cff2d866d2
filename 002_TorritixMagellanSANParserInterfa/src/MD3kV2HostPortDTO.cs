/*
 * Records one host port of the array: port and channel IDs, type, status, WWN, and maximum and
 * current data rates. IDs default to -1 and text fields to "unknown", so values that were never
 * set stay visible. Data rates are kept as the text that was read, not as numbers.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	public sealed class MD3kV2HostPortDTO: IMD3kV2HostPortDTO, IDTOObject
	{
		/// <summary>
		/// Port and channel IDs both use -1 for unset, so a parsed port or channel 0 stays distinct
		/// from missing data.
		/// </summary>
		int m_iPortID;
		string m_strPortType;
		int m_iChannelID;
		string m_strStatus;
		string m_strWWN;
		string m_strMaxDataRate;
		string m_strCurrentDataRate;

		public MD3kV2HostPortDTO()
		{
			m_iPortID = - 1;
			m_strPortType = "unknown";
			m_iChannelID = - 1;
			m_strStatus = "unknown";
			m_strWWN = "unknown";
			m_strMaxDataRate = "unknown";
			m_strCurrentDataRate = "unknown";
		}

		#region IMD3kV2HostPortDTO members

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

		public string PortType
		{
			get 
			{
				return m_strPortType;
			}
			set
			{ 
				m_strPortType = value;
			}
		}

		public int ChannelID
		{
			get 
			{
				return m_iChannelID;
			}
			set
			{ 
				m_iChannelID = value;
			}
		}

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

		public string MaxDataRate
		{
			get 
			{
				return m_strMaxDataRate;
			}
			set
			{ 
				m_strMaxDataRate = value;
			}
		}

		public string CurrentDataRate
		{
			get 
			{
				return m_strCurrentDataRate;
			}
			set
			{ 
				m_strCurrentDataRate = value;
			}
		}
		#endregion
	}

}
