/*
 * Holds the name, state, target LUN and Uid of one snapshot LUN as text.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SnapLunDTO:ISnapLunDTO, IDTOObject
	{
		string m_strName;
		string m_strState;
		string m_strTargetLun;
		string m_strUid;
		
		/// <summary>
		/// All four fields start as "Unknown", so a reader gets that marker, not null, until a
		/// setter assigns a value.
		/// </summary>
		public SnapLunDTO()
		{
			m_strName = "Unknown";
			m_strUid = "Unknown";
			m_strTargetLun = "Unknown";
			m_strState = "Unknown";
		}

		public string Name
		{
			get { return m_strName; }	
			set { m_strName = value; }	
		}
		public string State
		{
			get { return m_strState; }	
			set { m_strState = value; }	
		}
		public string TargetLun
		{
			get { return m_strTargetLun; }	
			set { m_strTargetLun = value; }	
		}
		public string Uid
		{
			get { return m_strUid; }	
			set { m_strUid = value; }	
		}
	}
}
