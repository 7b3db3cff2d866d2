/*
 * Holds one snapshot as an integer ID plus name, state, target and UID text, with simple get/set
 * properties.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SnapshotDTO:ISnapshotDTO, IDTOObject
	{
		int m_iID;
		string m_strName;
		string m_strState;
		string m_strTarget;
		string m_strUID;

		/// <summary>
		/// ID starts at -1 so an unfilled ID differs from a real 0, and the text fields start as
		/// "Unknown".
		/// </summary>
		public SnapshotDTO()
		{
			m_iID = -1;
			m_strName = "Unknown";
			m_strUID = "Unknown";
			m_strTarget = "Unknown";
			m_strState = "Unknown";
		}

		public int ID
		{
			get { return m_iID; }	
			set { m_iID = value; }	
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

		public string Target
		{
			get { return m_strTarget; }	
			set { m_strTarget = value; }	
		}
		public string UID
		{
			get { return m_strUID; }	
			set { m_strUID = value; }	
		}
	}
}
