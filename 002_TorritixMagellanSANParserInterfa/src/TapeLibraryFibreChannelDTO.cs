/*
 * Holds one Fibre Channel port of a tape library: its ID, host type text, node WWN, firmware
 * state, loop ID, fabric-attached and link speed strings, a numeric data ID, and the list of nodes
 * seen on that port. The two constructors initialise different fields, so which one is used
 * decides what starts null.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// TapeLibraryFibreChannelDTO class is used to transfer a FC node 
    /// that resides in tape.
	/// </summary>
	[Serializable]
	public sealed class TapeLibraryFibreChannelDTO : ITapeLibraryFibreChannelDTO, IDTOObject
	{
		#region Declarations
		private int m_iDataID;

		private string m_sFibreChannelID;
		private string m_sHostTypeShow;
		private string m_sNodeWWN;
		private string m_sFirmwareState;
		private string m_sLoopID;
		private string m_sFabricAttached;
		private string m_sLinkSpeed;
        private List<TapeLibraryNodeDTO> m_oNodes;

		#endregion

		#region Constructors

		/// <summary>
		/// Sets every text field to lowercase "unknown", DataID to -1 and Nodes to an empty list.
		/// </summary>
		public TapeLibraryFibreChannelDTO()
		{
			m_iDataID				 = -1;
			m_sFibreChannelID		 = "unknown";
			m_sHostTypeShow			 = "unknown";
			m_sNodeWWN				 = "unknown";
			m_sFirmwareState		 = "unknown";
			m_sLoopID				 = "unknown";
			m_sFabricAttached		 = "unknown";
			m_sLinkSpeed			 = "unknown";

			m_oNodes = new List<TapeLibraryNodeDTO>();
		}

		/// <summary>
		/// Stores only the four given values. Firmware state, loop ID, fabric-attached and link
		/// speed stay null, and so does Nodes, so a list must be assigned before a node can be
		/// added after this constructor.
		/// </summary>
		public TapeLibraryFibreChannelDTO(int dataID, string fibreChannelID, 
			string hostTypeShow, string nodeWWN)
		{
			m_iDataID			 = dataID;
			m_sFibreChannelID	 = fibreChannelID;
			m_sHostTypeShow		 = hostTypeShow;
			m_sNodeWWN			 = nodeWWN;
		}

		#endregion

		#region Properties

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

		public string FabricAttached
		{
			get
			{
				return m_sFabricAttached;
			}
			set
			{
				m_sFabricAttached = value;
			}
		}

		public string FibreChannelID
		{
			get
			{
				return m_sFibreChannelID;
			}
			set
			{
				m_sFibreChannelID = value;
			}
		}

		public string FirmwareState
		{
			get
			{
				return m_sFirmwareState;
			}
			set
			{
				m_sFirmwareState = value;
			}
		}

		public string HostTypeShow
		{
			get
			{
				return m_sHostTypeShow;
			}
			set
			{
				m_sHostTypeShow = value;
			}
		}

		public string LinkSpeed
		{
			get
			{
				return m_sLinkSpeed;
			}
			set
			{
				m_sLinkSpeed = value;
			}
		}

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

        /// <summary>
        /// XmlSerializer writes the list as a Nodes element with one TapeLibraryNode element per
        /// node.
        /// </summary>
        [XmlArray("Nodes"),
        XmlArrayItem("TapeLibraryNode")]
        public List<TapeLibraryNodeDTO> Nodes
		{
			get
			{
				return m_oNodes;
			}
			set
			{
				m_oNodes = value;
			}
		}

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
		#endregion
	}
}
