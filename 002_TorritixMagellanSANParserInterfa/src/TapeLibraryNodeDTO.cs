/*
 * Holds one node seen on a tape library Fibre Channel port and derives its switch domain and
 * switch port from the port ID. The PortID setter does this using the loop ID current at that
 * moment. LoopID must therefore be set before PortID, and a later LoopID change leaves the derived
 * values as they were. SwitchDomain and SwitchPort have no setters.
 */
using System;
using System.Globalization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// TapeLibraryNodeDTO is a class that contains information about a node within
    /// a tape library
	/// </summary>
	[Serializable]
	public sealed class TapeLibraryNodeDTO : ITapeLibraryNodeDTO, IDTOObject
	{
		#region Constructors

		public TapeLibraryNodeDTO()
		{
			m_iDataID = -1;
			m_sLoopID = "unknown";

			m_sNodeType = "unknown";
			m_sNodeWWN = "unknown";
			m_sPortWWN = "unknown";

			m_sSwitchDomain = "unknown";
			m_sSwitchPort = "unknown";
			m_sPortID = "unknown";
		}

		#endregion
		#region Properties

		//================================================================
		public int DataID
		{
			get
			{
				return m_iDataID;
			}
			set
			{
				m_iDataID = value;
			}
		}
		//================================================================
		public string LoopID
		{
			get
			{
				return m_sLoopID;
			}
			set
			{
				m_sLoopID = value;
			}
		}
		//================================================================
		public string NodeType
		{
			get
			{
				return m_sNodeType;
			}
			set
			{
				m_sNodeType = value;
			}
		}
		//================================================================
		public string NodeWWN
		{
			get
			{
				return m_sNodeWWN;
			}
			set
			{
				m_sNodeWWN = value;
			}
		}
		//================================================================
		public string PortID
		{
			get
			{
				return m_sPortID;
			}
			set
			{
				// The raw port ID is stored first, so it is kept even when the split below fails.
				m_sPortID = value;

				//------------------------------------------------------------------
				//=== Example: 110000 = 11=switch, 00= port
				//=== NOTE:  We are only concerned with the first 4 digits & then we convert to int.
				try
				{
					// A six-character ID with a loop ID other than "0" is split. For example,
					// "011A00" gives domain "01", kept as text, and port hex 1A, read as 26. Other
					// lengths, or loop "0", leave both derived values unchanged.
					if(value.Length == 6 && m_sLoopID != "0")
					{
						m_sSwitchDomain = value.Substring(0, 2);
						m_sSwitchPort = int.Parse(value.Substring(2, 2), NumberStyles.HexNumber).ToString();
					}
				}
				catch
				{
					// A null value (where Length throws) or non-hex port digits land here, and
					// both derived values are reset to "unknown".
					m_sSwitchDomain = "unknown";
					m_sSwitchPort = "unknown";
				}
				//------------------------------------------------------------------
			}
		}
		//================================================================
		public string PortWWN
		{
			get
			{
				return m_sPortWWN;
			}
			set
			{
				m_sPortWWN = value;
			}
		}

		public string SwitchDomain
		{
			get
			{
				return m_sSwitchDomain;
			}
		}

		public string SwitchPort
		{
			get
			{
				return m_sSwitchPort;
			}
		}
		//================================================================
		#endregion

		#region Data Members

		private int m_iDataID;
		private string m_sLoopID;
		private string m_sNodeType;
		private string m_sNodeWWN;
		private string m_sPortWWN;
		private string m_sSwitchDomain;
		private string m_sSwitchPort;
		private string m_sPortID;

		#endregion
	}
}
