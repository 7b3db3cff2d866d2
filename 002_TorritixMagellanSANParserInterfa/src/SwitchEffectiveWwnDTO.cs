using System;

namespace Torritix.Magellan.SANParserInterface
{
	/// <summary>
	/// One WWN in an effective zone, with its alias and port ID.
	/// </summary>
	[Serializable]
	public sealed class SwitchEffectiveWwnDTO : ISwitchEffectiveWwnDTO, IDTOObject
	{
		bool m_boolWizard;
		string m_strAlias;
		string m_strName;
        /// <summary>
        /// Unlike the other fields, the constructor sets no default for this, so it stays null
        /// until assigned.
        /// </summary>
        string m_sPortId;

		/// <summary>
		/// Instantiates a SwitchEffectiveWwnDTO object.
		/// </summary>
		public SwitchEffectiveWwnDTO()
		{
			// IntelliSense descriptor - m_strName
			m_strName = "unknown";

			// IntelliSense descriptor - m_strAlias
			m_strAlias = "unknown";

			// IntelliSense descriptor - m_boolWizard
			m_boolWizard = false;
		}

		/* Public

		   Interface ISwitchEffectiveWwnDTO
		   ---------------------------------
		*/
		#region ISwitchEffectiveWwnDTO Members

		/// <summary>Gets/sets the effective wwn alias.</summary>
		public string Alias
		{
			get
			{
				return m_strAlias;
			}
			set
			{
				m_strAlias = value;
			}
		}


		/// <summary>Gets/sets the effective wwn name.</summary>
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
			// Only a GUI wizard flag.
			set
			{
				m_boolWizard = value;
			}
		}

        /// <summary>
        /// Null on a new object, and XmlSerializer writes no element for a null string.
        /// </summary>
        public string PortId
        {
            get
            {
                return m_sPortId;
            }
            set
            {
                m_sPortId = value;
            }
        }

        #endregion
    }
}
