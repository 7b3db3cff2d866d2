/*
 * Describes one clone group: its identity, its sources and settings as text, and an ArrayList of
 * its clones. The clone list starts empty, and its contents are untyped. CloneCount is a separate
 * string that nothing here derives from or checks against the list size.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{	
	[Serializable]
	public sealed class SnapCloneGroupDTO:ISnapCloneGroupDTO, IDTOObject
	{
		/// <summary>
		/// The items are untyped. XmlSerializer must be told which item types to expect before it
		/// can write or read anything beyond simple values.
		/// </summary>
		ArrayList m_alCapClones;
        string m_strCloneCount;
        string m_strCloneGroupUID;
		string m_strDescription;
		string m_strInSync;
		string m_strIsControllingSP;
		string m_strName;
		string m_strQuiesceThreshold;
		string m_strSourceLUNSize;
		string m_strSourceMediaFailure;
        string m_strSources;

		/// <summary>
		/// Every text field starts as "Unknown", and the clone list starts empty rather than null.
		/// </summary>
		public SnapCloneGroupDTO()
		{
			m_strName = "Unknown";
            m_strCloneGroupUID = "Unknown"; 
			m_strInSync = "Unknown"; 
			m_strDescription = "Unknown";
			m_strQuiesceThreshold = "Unknown";
			m_strSourceMediaFailure = "Unknown";
			m_strIsControllingSP = "Unknown";
			m_strSourceLUNSize = "Unknown";
            m_strCloneCount = "Unknown";
            m_strSources = "Unknown";
			m_alCapClones = new ArrayList();
		}

		/// <summary>
		/// XmlArray with no name writes the list inside a wrapper element named CapClones, with one
		/// child per item.
		/// </summary>
		[System.Xml.Serialization.XmlArray()]
		public ArrayList CapClones
		{
			get { return m_alCapClones; }
			set { m_alCapClones = value; }
		}

        /// <summary>
        /// Set independently of CapClones, so its text may not match CapClones.Count, for example
        /// "Unknown" while the list holds two items.
        /// </summary>
        public string CloneCount
        {
            get { return m_strCloneCount; }
            set { m_strCloneCount = value; }
        }

		public string CloneGroupUID
		{
			get { return m_strCloneGroupUID; }	
			set { m_strCloneGroupUID = value; }	
		}
		public string Description
		{
			get { return m_strDescription; }	
			set { m_strDescription = value; }	
		}
		public string InSync
		{
			get { return m_strInSync; }	
			set { m_strInSync = value; }	
		}
		public string IsControllingSP
		{
			get { return m_strIsControllingSP; }	
			set { m_strIsControllingSP = value; }	
		}
		public string Name
		{
			get { return m_strName; }	
			set { m_strName = value; }	
		}
		
		public string QuiesceThreshold
		{
			get { return m_strQuiesceThreshold; }	
			set { m_strQuiesceThreshold = value; }	
		}

		/// <summary>
		/// Size is text with no unit stored alongside it, so arithmetic needs parsing and an agreed
		/// unit.
		/// </summary>
		public string SourceLUNSize
		{
			get { return m_strSourceLUNSize; }	
			set { m_strSourceLUNSize = value; }	
		}
		public string SourceMediaFailure
		{
			get { return m_strSourceMediaFailure; }	
			set { m_strSourceMediaFailure = value; }	
		}
		
        public string Sources
        {
            get { return m_strSources; }	
            set { m_strSources = value; }	
        }
	}
}
