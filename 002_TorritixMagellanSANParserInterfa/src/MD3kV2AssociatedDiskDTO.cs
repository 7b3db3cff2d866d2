/*
 * Holds one disk's enclosure and slot numbers, plus the enclosure and slot of its mirror, as four
 * plain integers with getters and setters.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// Class that contains an associated disk of an 
	/// MD3k virtual disk
	/// </summary>
	[Serializable]
	public sealed class MD3kV2AssociatedDiskDTO:IMD3kV2AssociatedDiskDTO, IDTOObject
	{
		/// <summary>
		/// Default constructor for MD3kV2AssociatedDiskDTO
		/// </summary>
		public MD3kV2AssociatedDiskDTO()
		{
			// All four start at -1, so any position never set reads as -1 rather than a real 0.
			m_iEnclosure = -1;
			m_iSlot = -1;
			m_iMirroredEnclosure = -1;
			m_iMirroredSlot = -1;
		}
		public int Enclosure
		{
			get
			{
				return m_iEnclosure;
			}
			set
			{
				m_iEnclosure = value;
			}
		}
		public int Slot
		{
			get
			{
				return m_iSlot;
			}
			set
			{
				m_iSlot = value;
			}
		}
		/// <summary>
		/// The mirrored values are set separately from Enclosure and Slot, and they may stay -1
		/// while those are filled.
		/// </summary>
		public int MirroredEnclosure
		{
			get
			{
				return m_iMirroredEnclosure;
			}
			set
			{
				m_iMirroredEnclosure = value;
			}
		}
		public int MirroredSlot
		{
			get
			{
				return m_iMirroredSlot;
			}
			set
			{
				m_iMirroredSlot = value;
			}
		}

		private int m_iEnclosure;
		private int m_iSlot;
		private int m_iMirroredEnclosure;
		private int m_iMirroredSlot;
	}
}
