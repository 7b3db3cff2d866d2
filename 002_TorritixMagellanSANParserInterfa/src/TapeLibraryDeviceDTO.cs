/*
 * Holds one device found in a tape library: its LUN number, ScSiID and ScSiChannel, WWN,
 * description, serial number, vendor and revision as strings, a numeric data ID, and a list of
 * assigned Fibre Channel ports. Unlike its sibling DTOs it has no Guid property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// TapeLibraryDeviceDTO class is a data transfer object (DTO) used to 
    /// store information about a device residing in a tape.
	/// </summary>
	[Serializable]
	public sealed class TapeLibraryDeviceDTO : ITapeLibraryDeviceDTO, IDTOObject
	{
		#region Declarations
		private int m_iDataID;

		private string m_sLunNumber;
		private string m_sScSiID;
		private string m_sScSiChannel;
		private string m_sWWN;
		private string m_sDescription;
		private string m_sSerialNumber;
		private string m_sVendor;
		private string m_sRevision;
		/// <summary>
		/// AssignedFCs is an untyped ArrayList, so entries come back as object and each read needs
		/// a cast. Nothing in this class fixes what type the entries are.
		/// </summary>
		private ArrayList m_alAssignedFCs;

		#endregion

		#region Constructor

		public TapeLibraryDeviceDTO()
		{
			// All text fields default to lowercase "unknown" and DataID to -1. The ArrayList
			// starts empty, not null.
			m_iDataID				 = -1;
			m_sLunNumber			 = "unknown";
			m_sScSiID				 = "unknown";
			m_sScSiChannel			 = "unknown";
			m_sWWN					 = "unknown";
			m_sDescription			 = "unknown";
			m_sSerialNumber			 = "unknown";
			m_sVendor				 = "unknown";
			m_sRevision				 = "unknown";

			m_alAssignedFCs		 = new ArrayList();
		}

		#endregion

		#region Properties

		/// <summary>
		/// XmlSerializer writes the list as a FibreChannelsAssigned element holding FibreChannel
		/// items.
		/// </summary>
		[XmlArray("FibreChannelsAssigned"),
        XmlArrayItem("FibreChannel")]
		public ArrayList AssignedFCs
		{
			get
			{
				return m_alAssignedFCs;
			}
			set
			{
				// The setter replaces the whole list, so a reference held to the old list no
				// longer reflects this device.
				m_alAssignedFCs = value;
			}
		}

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

		public string Description
		{
			get
			{
				return m_sDescription;
			}
			set
			{
				m_sDescription = value;
			}
		}

		public string LunNumber
		{
			get
			{
				return m_sLunNumber;
			}
			set
			{
				m_sLunNumber = value;
			}
		}

		public string Revision
		{
			get
			{
				return m_sRevision;
			}
			set
			{
				m_sRevision = value;
			}
		}

		public string ScSiChannel
		{
			get
			{
				return m_sScSiChannel;
			}
			set
			{
				m_sScSiChannel = value;
			}
		}

		public string ScSiID
		{
			get
			{
				return m_sScSiID;
			}
			set
			{
				m_sScSiID = value;
			}
		}

		public string SerialNumber
		{
			get
			{
				return m_sSerialNumber;
			}
			set
			{
				m_sSerialNumber = value;
			}
		}

		public string Vendor
		{
			get
			{
				return m_sVendor;
			}
			set
			{
				m_sVendor = value;
			}
		}

		public string WWN
		{
			get
			{
				return m_sWWN;
			}
			set
			{
				m_sWWN = value;
			}
		}

		#endregion
	}
}
