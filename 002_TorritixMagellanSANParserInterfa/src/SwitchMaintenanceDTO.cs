using System;
using System.ComponentModel;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// information regarding version updates for a switch.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class SwitchMaintenanceDTO : ISwitchMaintenanceDTO, IDTOObject
    {
        /// <summary>
        /// Notes on a firmware update for a switch; the TypeConverter lets a property grid expand
        /// it.
        /// </summary>
        bool m_boolUpdateFabricOS;
        /// <summary>
        /// No default in the constructor, so it stays null until set.
        /// </summary>
        string m_strFabricUpdateVersion;
        string m_strServiceNotes;

        /// <summary>
        /// Instantiates a SwitchMaintenanceDTO object.
        /// </summary>
		public SwitchMaintenanceDTO()
        {
            m_boolUpdateFabricOS = false;
            // Starts as an empty string, not null, unlike FabricUpdateVersion.
            m_strServiceNotes = String.Empty; 
        }
        /// <summary>
        /// Gets/sets m_boolUpdateFabricOS
        /// </summary>
        public bool UpdateFabricOS
        {
            get { return m_boolUpdateFabricOS; }
            // A flag only; nothing in this class acts on it.
            set { m_boolUpdateFabricOS = value; }
        }
        /// <summary>
        /// Gets/sets m_strFabricUpdateVersion
        /// </summary>
        public string FabricUpdateVersion
        {
            get { return m_strFabricUpdateVersion; }
            set { m_strFabricUpdateVersion = value; }
        }
        /// <summary>
        /// Gets/Sets the service notes. 
        /// </summary>
        public string ServiceNotes
        {
            get { return m_strServiceNotes; }
            set { m_strServiceNotes = value; }
        }
    }
}
