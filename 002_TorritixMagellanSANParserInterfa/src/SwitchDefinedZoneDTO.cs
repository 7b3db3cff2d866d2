using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// A defined zone, named, made up of aliases.
	/// </summary>
	[Serializable]
	public sealed class SwitchDefinedZoneDTO : ISwitchDefinedZoneDTO, IDTOObject
	{ 
		/// <summary>
		/// Created empty in the constructor so Aliases is never null on a new record.
		/// </summary>
		List<SwitchAliasDTO> m_objAliases;
		string m_strName;

		/// <summary>
		/// Instantiates a SwitchDefinedZoneDTO object.
		/// </summary>
		public SwitchDefinedZoneDTO()
		{
			// IntelliSense descriptor - m_strName
			m_strName = "Unknown";

            // IntelliSense descriptor - m_objAliases
            m_objAliases = new List<SwitchAliasDTO>();
		}

		/* Public

		   Interface ISwitchDefinedZoneDTO
		   --------------------------------
		*/
		#region ISwitchDefinedZoneDTO Members

        /// <summary>
        /// Gets/sets zone aliases.
        /// </summary>
        [XmlArray("Aliases")]
        [XmlArrayItem("SwitchAlias")]
        public List<SwitchAliasDTO> Aliases
		{
			get
			{
				return m_objAliases;
			}
			// Stored as given; null is accepted.
			set
			{
				m_objAliases = value;
			}
		}


		/// <summary>Gets/sets the zone name.</summary>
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
		#endregion
	}
}
