using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// One zoning config holds a name and its zones; the constructor sets both, so neither starts
    /// null.
    /// </summary>
    public class FCSwitchCfgDTO : IFCSwitchCfgDTO, IDTOObject
    {
        /// <summary>
        /// Variable to hold ZoneName
        /// </summary>
        private string m_sZoneName;

        /// <summary>
        /// Variable to hold the List of Zone
        /// </summary>
        private List<FCZoneDTO> m_objZones;

        #region IFCSwitchCfgDTO Members

        /// <summary>
        /// Gets and Sets the ZoneName
        /// </summary>
        public string ZoneName
        {
            // Name starts as empty text, not "Unknown" as in FCDTO.
            get
            {
                return m_sZoneName;
            }
            set
            {
                m_sZoneName = value;
            }
        }


        /// <summary>
        /// Gets and Sets the Zone object (List<>)
        /// </summary>
        public List<FCZoneDTO> Zones
        {
            // Callers add zones to this list; setting null here makes later adds fail.
            get
            {
                return m_objZones;
            }
            set
            {
                m_objZones = value;
            }
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FCSwitchCfgDTO()
        {
            // An empty name means no config name was read.
            m_sZoneName = "";
            m_objZones = new List<FCZoneDTO>();
        }
    }
}
