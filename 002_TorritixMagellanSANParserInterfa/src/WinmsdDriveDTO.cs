/*
 * Holds one drive or partition entry: drive letter, sectors per track, starting offset, volume
 * serial number, free space, size, a LUN link and a logical ID. All are text except the IsLun
 * flag, so any arithmetic on the numbers needs parsing first.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// WinmsdDriveDTO class is a data transfer object (DTO) to store partitioning data.
	/// </summary>
	[Serializable]
	public sealed class WinmsdDriveDTO: IWinmsdDriveDTO, IDTOObject
	{
		#region Boiler Plate Code
		public WinmsdDriveDTO()
		{
			// Text fields default to "Unknown" with a capital U, except Size. The constructor
			// skips Size, so it stays null until set.
			m_strVolumeSerialNumber				 = "Unknown";
			m_strStartingOffset					 = "Unknown";
			m_strDriveSectorsPerTrack			 = "Unknown";
			m_strDriveLetter					 = "Unknown";
			m_strFreeSpace						 = "Unknown";
			// IsLun starts false and LunId starts "Unknown". Nothing here keeps the two
			// consistent, so a caller that sets one should set the other.
			m_boolIsLun							 = false;
			m_strLunId							 = "Unknown";
			m_strLogicalId						 = "Unknown";
		}
		#endregion

		#region Properties

		public string DriveLetter
		{
			get
			{
				return m_strDriveLetter;
			}
			// Setters store values as given, with no checks, so null or empty input replaces the
			// default.
			set
			{
				m_strDriveLetter = value;
			}
		}

		public string DriveSectorsPerTrack
		{
			get
			{
				return m_strDriveSectorsPerTrack;
			}
			set
			{
				m_strDriveSectorsPerTrack = value;
			}
		}

		public string StartingOffset
		{
			get
			{
				return m_strStartingOffset;
			}
			set
			{
				m_strStartingOffset = value;
			}
		}

		public string VolumeSerialNumber
		{
			get
			{
				return m_strVolumeSerialNumber;
			}
			set
			{
				m_strVolumeSerialNumber = value;
			}
		}

		public string FreeSpace
		{
			get
			{
				return m_strFreeSpace;
			}
			set
			{
				m_strFreeSpace = value;
			}
		}

		public bool IsLun
		{
			get
			{
				return m_boolIsLun;
			}
			set
			{
				m_boolIsLun = value;
			}
		}

		public string LunId
		{
			get
			{
				return m_strLunId;
			}
			set
			{
				m_strLunId = value;
			}
		}

		//================================================================
		public string Size
		{
			get
			{
				return m_strSize;
			}
			set
			{
				m_strSize = value;
			}
		}
		//================================================================
		public string LogicalId
		{
			get
			{
				return m_strLogicalId;
			}
			set
			{
				m_strLogicalId = value;
			}
		}
		//================================================================

		#endregion

		#region Data members

		private string m_strVolumeSerialNumber;
		private string m_strStartingOffset;
		private string m_strDriveSectorsPerTrack;
		private string m_strDriveLetter;
		private string m_strFreeSpace;
		private bool   m_boolIsLun;
		private string m_strLunId;
		private string m_strSize;
		private string m_strLogicalId;
		#endregion
	}
}
