/*
 * Holds one VSAN: its ID, name and interop mode as strings, plus lists of its zone sets and Cisco
 * records. Unlike most sibling DTOs it defaults text to the empty string rather than "unknown", so
 * an unset value reads as "".
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// VSANDTO class is a data transfer object (DTO) used to tranfer 
    /// data about VSAN information. Information from VSANDTO may be
    /// shown on VSAN property page.
	/// </summary>
	[Serializable]
	public sealed class VSANDTO : IVSANDTO, IDTOObject
	{
		#region Constructors

		public VSANDTO()
		{
			m_iID				 = string.Empty;
			m_strName			 = string.Empty;
			m_iInteropMode		 = string.Empty;
			// Both lists start empty, so items can be added straight away. The setters may replace
			// them with any list, null included.
			m_oZoneSets			 = new List<CiscoZoneSetDTO>();			
			m_oCiscoCollection	 = new List<CiscoDTO>();
		}

		#endregion
		#region Properties

        /// <summary>
        /// XmlSerializer writes these lists as CiscoCollection with Cisco items and ZoneSets with
        /// CiscoZoneSet items.
        /// </summary>
        [XmlArray("CiscoCollection"),
        XmlArrayItem("Cisco")]
        public List<CiscoDTO> CiscoCollection
		{
			get
			{
				return m_oCiscoCollection;
			}
			set
			{
				m_oCiscoCollection = value;
			}
		}

		public string ID
		{
			get
			{
				return m_iID;
			}
			set
			{
				m_iID = value;
			}
		}

		public string InteropMode
		{
			get
			{
				return m_iInteropMode;
			}
			set
			{
				m_iInteropMode = value;
			}
		}

		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName = value;
			}
		}

        [XmlArray("ZoneSets"),
        XmlArrayItem("CiscoZoneSet")]
        public List<CiscoZoneSetDTO> ZoneSets
		{
			get
			{
				return m_oZoneSets;
			}
			set
			{
				m_oZoneSets = value;
			}
		}
		#endregion

		#region Data Members
		private string m_iID;
		private string m_iInteropMode;
        private List<CiscoDTO> m_oCiscoCollection;
        private List<CiscoZoneSetDTO> m_oZoneSets;
		private string m_strName;
		#endregion
	}
}
