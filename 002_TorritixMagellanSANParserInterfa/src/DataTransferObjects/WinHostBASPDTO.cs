/*
 * Serializable holder for one HBA mode string and two lists of per-adapter records, one of NDIS
 * entries and one of iSCSI HBA entries, whose base class is IWinHostBASPDTO. The constructor
 * creates both lists empty and sets HBAMode to "Unknown", so a new instance exposes no null
 * members.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
	[Serializable]
	public class WinHostBASPDTO : IWinHostBASPDTO
	{
		private String m_sHBAMode;
		private List<WinHostNDISBASPDTO> m_objWinHostNDISBASPDTO;
		private List<WinHostiSCSIHBABASPDTO> m_objWinHostiSCSIHBABASPDTO;

		public String HBAMode
		{
			get { return m_sHBAMode; }
			set { m_sHBAMode = value; }
		}
		/// <summary>
		/// With no XmlArray attributes, XmlSerializer names the list element after the property and
		/// each item after its type.
		/// </summary>
		public List<WinHostNDISBASPDTO> WinHostNDISBASPDTO
		{
			get { return m_objWinHostNDISBASPDTO; }
			set { m_objWinHostNDISBASPDTO = value; }
		}
		public List<WinHostiSCSIHBABASPDTO> WinHostiSCSIHBABASPDTO
		{
			get { return m_objWinHostiSCSIHBABASPDTO; }
			set { m_objWinHostiSCSIHBABASPDTO = value; }
		}



		public WinHostBASPDTO()
		{
			m_objWinHostNDISBASPDTO = new List<WinHostNDISBASPDTO>();
			m_objWinHostiSCSIHBABASPDTO = new List<WinHostiSCSIHBABASPDTO>();
			m_sHBAMode = "Unknown";
		}
	}
}
