/*
 * Summarises one snapshot session with text attributes and an ArrayList of target LUNs. The list
 * starts empty, and its untyped items are written by XmlSerializer inside a wrapper element. The
 * remaining properties pass values through unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SnapSessionsDTO:ISnapSessionsDTO, IDTOObject
	{
		string m_strCacheCapacity;
		string m_strName;
		string m_strPersistent;
		string m_strSessionUsage;
		string m_strSimulation;
		string m_strState;
		ArrayList m_alTargetLuns;
		string m_strTime;
		string m_strTriggerWrites;
		
		/// <summary>
		/// Text fields start as "Unknown" and the target list starts empty rather than null, so
		/// callers can add to it at once.
		/// </summary>
		public SnapSessionsDTO()
		{
			m_strName       = "Unknown";
			m_strTime       = "Unknown" ;
			m_strSimulation = "Unknown" ;
			m_strState      = "Unknown" ;
			m_strPersistent = "Unknown" ;
			m_strCacheCapacity = "Unknown" ;
			m_strTriggerWrites = "Unknown" ;
			m_alTargetLuns = new ArrayList();
			m_strSessionUsage = "Unknown";
		}

		public string CacheCapacity
		{
			get { return m_strCacheCapacity; }	
			set { m_strCacheCapacity = value; }	
		}
		public string Name
		{
			get { return m_strName; }	
			set { m_strName = value; }	
		}
		public string Persistent
		{
			get { return m_strPersistent; }	
			set { m_strPersistent = value; }	
		}
		public string SessionUsage
		{
			get { return m_strSessionUsage; }	
			set { m_strSessionUsage = value; }	
		}
		/// <summary>
		/// Named Simulation here but Simulated on SnapSessionDTO, so mapping code must pair the
		/// names by hand.
		/// </summary>
		public string Simulation
		{
			get { return m_strSimulation; }	
			set { m_strSimulation = value; }	
		}
		public string State
		{
			get { return m_strState; }	
			set { m_strState = value; }	
		}

		/// <summary>
		/// XmlArray with no name wraps the items in an element named TargetLuns. Items of types the
		/// serializer was not told about cannot be written.
		/// </summary>
		[System.Xml.Serialization.XmlArray()]
		public ArrayList TargetLuns
		{
			get { return m_alTargetLuns; }	
			set { m_alTargetLuns = value; }	
		}
		
		public string Time
		{
			get { return m_strTime; }	
			set { m_strTime = value; }	
		}
		public string TriggerWrites
		{
			get { return m_strTriggerWrites; }	
			set { m_strTriggerWrites = value; }	
		}
	}
}
