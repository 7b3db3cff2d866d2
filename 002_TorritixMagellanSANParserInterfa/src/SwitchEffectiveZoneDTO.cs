using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// An effective zone: its WWNs, switch ports and aliases.
	/// </summary>
	[Serializable]
	public sealed class SwitchEffectiveZoneDTO : ISwitchEffectiveZoneDTO, IDTOObject
	{
		bool m_boolWizard;
        List<SwitchEffectiveWwnDTO> m_objEffectiveWwns;
        /// <summary>
        /// These ports go into XML inside the zone, as well as under the switch.
        /// </summary>
        List<SwitchPortDTO> m_objSwitchPorts;
		string m_strName;
        /// <summary>
        /// Unlike the other lists, the constructor does not create this one, so
        /// EffectiveZoneAliases is null on a new object.
        /// </summary>
        List<SwitchAliasDTO> m_lstEffectiveZoneAliases;
        
		/// <summary>
		/// Instantiates a SwitchEffectiveZoneDTO object.
		/// </summary>
		public SwitchEffectiveZoneDTO()
		{
			// IntelliSense descriptor - m_strName
			m_strName = "unknown";

			// IntelliSense descriptor - m_boolWizard
			m_boolWizard = false;

            // IntelliSense descriptor - m_objEffectiveWwns
            m_objEffectiveWwns = new List<SwitchEffectiveWwnDTO>();

            // IntelliSense descriptor - m_objSwitchPorts
            m_objSwitchPorts = new List<SwitchPortDTO>();
		}

		/* Public

		   Interface ISwitchEffectiveZoneDTO
		   ----------------------------------
		*/
		#region ISwitchEffectiveZoneDTO Members

		/// <summary>Gets/sets the effective zone name.</summary>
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


        /// <summary>
        /// Gets/sets the effective zone switch ports.
        /// </summary>
        [XmlArrayItem("SwitchPort")]
        [XmlArray("SwitchPorts")]
        public List<SwitchPortDTO> SwitchPorts
		{
			get
			{
				return m_objSwitchPorts;
			}
			// The given list is stored, not copied.
			set
			{
				m_objSwitchPorts = value;
			}
		}


		/// <summary>Gets/sets m_boolWizard. Used by GUI Wizard.</summary>
		public bool Wizard
		{
			get
			{
				return m_boolWizard;
			}
			set
			{
				m_boolWizard = value;
			}
		}


        /// <summary>
        /// Gets/sets effective zone wwns.
        /// </summary>
        [XmlArray("Wwns")]
        [XmlArrayItem("SwitchEffectiveWwn")]
        public List<SwitchEffectiveWwnDTO> Wwns
		{
			get
			{
				return m_objEffectiveWwns;
			}
			set
			{
				m_objEffectiveWwns = value;
			}
		}

        /// <summary>
        /// Gets/sets the Effective Zone Aliases.
        /// </summary>
        [XmlArray("EffectiveZoneAliases")]
        [XmlArrayItem("EffectiveZoneAlias")]
        public List<SwitchAliasDTO> EffectiveZoneAliases
        {
            get { return m_lstEffectiveZoneAliases; } 
            // Code that adds to this list must first create it or check for null, because the
            // constructor leaves it null.
            set { m_lstEffectiveZoneAliases = value; }
        }

        #endregion
    }
}
