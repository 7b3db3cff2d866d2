/*
 * Records whether a tape library's firmware needs upgrading and to which version.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// TapeLibraryMaintenanceDTO is a class that maintains and transfers the information
    /// related to the tape library maintenance service
	/// </summary>
	[Serializable]
	public sealed class TapeLibraryMaintenanceDTO : ITapeLibraryMaintenanceDTO, IDTOObject
	{
		#region Constructors

		/// <summary>
		/// The constructor sets nothing, so FirmwareUpgradeRequired starts false and
		/// FirmwareUpgradeVersion starts null. This differs from sibling DTOs, which default text
		/// to "unknown".
		/// </summary>
		public TapeLibraryMaintenanceDTO()
		{
		}

		#endregion
		#region Properties

		//================================================================
		public bool FirmwareUpgradeRequired
		{
			get
			{
				return m_bFirmwareUpgradeRequired;
			}
			// The flag and the version are independent; setting one does not change the other.
			set
			{
				m_bFirmwareUpgradeRequired = value;
			}
		}
		//================================================================
		public string FirmwareUpgradeVersion
		{
			get
			{
				return m_sFirmwareUpgradeVersion;
			}
			set
			{
				m_sFirmwareUpgradeVersion = value;
			}
		}
		//================================================================

		#endregion

		#region Data Members
		private bool m_bFirmwareUpgradeRequired;
		private string m_sFirmwareUpgradeVersion;
		#endregion
	}
}
