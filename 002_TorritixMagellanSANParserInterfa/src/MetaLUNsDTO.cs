/*
 * Summarises a group of meta LUNs: capacity limits and counts as strings, plus the list of
 * MetaLUNDTO entries. Text fields start as "Unknown" and the list starts empty. NumMetaLuns is
 * stored text and is never computed from MetaLunCollection.Count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class MetaLUNsDTO : IMetaLUNsDTO, IDTOObject
	{
		#region Member Variables
		private List<MetaLUNDTO> m_oMetaLuns;
		/// <summary>
		/// Limits such as MaxMetaLuns are kept as text, so a check like NumMetaLuns below
		/// MaxMetaLuns needs both values parsed first.
		/// </summary>
		private string m_strAvailableLuns;
		private string m_strIsExpandable;
		private string m_strMaxCompPerML;
		private string m_strMaxLunPerComp;
		private string m_strMaxMetaLuns;
		private string m_strNumMetaLuns;
		private string m_strParticipatingLuns;
		#endregion
	
		#region Constructors
		public MetaLUNsDTO()
			: base()
		{
			m_strIsExpandable = "Unknown";
			m_strNumMetaLuns = "Unknown";
			m_strMaxMetaLuns = "Unknown";
			m_strParticipatingLuns = "Unknown";
			m_strAvailableLuns = "Unknown";
			m_strMaxCompPerML = "Unknown";
			m_strMaxLunPerComp = "Unknown";
			m_oMetaLuns = new List<MetaLUNDTO>();
		}
		#endregion
	
		#region Properties
		public string AvailableLuns
		{
			get { return m_strAvailableLuns; }
			set { m_strAvailableLuns = value; }
		}

		public string IsExpandable
		{
			get { return m_strIsExpandable; }
			set { m_strIsExpandable = value; }
		}

		public string MaxCompPerML
		{
			get { return m_strMaxCompPerML; }
			set { m_strMaxCompPerML = value; }
		}

		public string MaxLunPerComp
		{
			get { return m_strMaxLunPerComp; }
			set { m_strMaxLunPerComp = value; }
		}

		public string MaxMetaLuns
		{
			get { return m_strMaxMetaLuns; }
			set { m_strMaxMetaLuns = value; }
		}

		/// <summary>
		/// Written as a MetaLunCollection element with one MetaLUN child per entry.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItem("MetaLUN")]
		[System.Xml.Serialization.XmlArray("MetaLunCollection")]
		public List<MetaLUNDTO> MetaLunCollection
		{
			get { return m_oMetaLuns; }
			set { m_oMetaLuns = value; }
		}

		public string NumMetaLuns
		{
			get { return m_strNumMetaLuns; }
			set { m_strNumMetaLuns = value; }
		}

		public string ParticipatingLuns
		{
			get { return m_strParticipatingLuns; }
			set { m_strParticipatingLuns = value; }
		}
		#endregion

	}
}
