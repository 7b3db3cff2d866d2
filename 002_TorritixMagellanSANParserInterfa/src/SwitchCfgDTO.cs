using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// One zoning configuration with its defined and effective zones.
	/// </summary>
	[Serializable]
	public sealed class SwitchCfgDTO : ISwitchCfgDTO, IDTOObject
	{
		bool m_boolWizard;
        List<SwitchDefinedZoneDTO> m_objDefinedZones;
        List<SwitchEffectiveZoneDTO> m_objEffectiveZones;
		/// <summary>
		/// Kept as text exactly as read, not as a bool, so "Unknown" can show it was never set.
		/// </summary>
		string m_strDefaultZoneEnabled;
		string m_strName;

		/// <summary>
		/// Instantiates a SwitchCfgDTO object.
		/// </summary>
		public SwitchCfgDTO()
		{
			// IntelliSense descriptor - m_strName
			m_strName = "Unknown";

			// IntelliSense descriptor - m_strDefaultZoneEnabled
			m_strDefaultZoneEnabled = "Unknown";

			// IntelliSense descriptor - m_boolWizard
			m_boolWizard = false;

            // IntelliSense descriptor - m_objDefinedZones
            m_objDefinedZones = new List<SwitchDefinedZoneDTO>();

            // IntelliSense descriptor - m_objEffectiveZones
            m_objEffectiveZones = new List<SwitchEffectiveZoneDTO>();
		}

		/* Public

		   Interface ISwitchCfgDTO
		   ------------------------
		*/
		#region ISwitchCfgDTO Members

		/// <summary>Gets/sets the cfg default zone enabled.</summary>
		public string DefaultZoneEnabled
		{
			get
			{
				return m_strDefaultZoneEnabled;
			}
			set
			{
				m_strDefaultZoneEnabled = value;
			}
		}


        /// <summary>
        /// Gets/sets the cfg defined zones.
        /// </summary>
        [XmlArray("DefinedZones")]
        [XmlArrayItem("SwitchDefinedZone")]
        public List<SwitchDefinedZoneDTO> DefinedZones
		{
			get
			{
				return m_objDefinedZones;
			}
			// Setting null removes the empty list the constructor made; code reading it must allow
			// for that.
			set
			{
				m_objDefinedZones = value;
			}
		}


        /// <summary>
        /// Gets/sets the cfg effective zones.
        /// </summary>
        [XmlArray("EffectiveZones")]
        [XmlArrayItem("SwitchEffectiveZone")]
        public List<SwitchEffectiveZoneDTO> EffectiveZones
		{
			get
			{
				return m_objEffectiveZones;
			}
			set
			{
				// As with DefinedZones, the given list is stored without a copy.
				m_objEffectiveZones = value;
			}
		}


		/// <summary>Gets/sets the cfg name.</summary>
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


		/// <summary>Gets/sets m_boolWizard. Used by GUI Wizard.</summary>
		public bool Wizard
		{
			get
			{
				return m_boolWizard;
			}
			// Only a GUI wizard flag; false by default.
			set
			{
				m_boolWizard = value;
			}
		}
		#endregion
	}
}
