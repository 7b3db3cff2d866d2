/*
 * Groups CiscoZoneDTO zones under a zone-set name with an active flag, forming the top of a set,
 * zone and member tree. A new instance starts inactive, with an empty name and an empty zone list
 * ready for zones to be added. XmlSerializer writes the list as a Zones element holding one
 * CiscoZone child per zone.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class CiscoZoneSetDTO : ICiscoZoneSetDTO
    {
        #region Initialization

        /// <summary>
        /// Instantiates the Zoneset
        /// </summary>
        public CiscoZoneSetDTO()
        {
            m_strName = String.Empty;
            // This matches the bool default, so a zone set counts as inactive until a caller sets
            // BoolActive.
            m_boolActive = false;
            
            m_oZones = new List<CiscoZoneDTO>();
        }
        #endregion

        #region Interface Properties
        private bool m_boolActive;
        /// <summary>
        /// gets or sets the zone set is active
        /// </summary>
        public bool BoolActive
        {
            get
            {
                return this.m_boolActive;
            }
            set
            {
                this.m_boolActive = value;
            }
        }

        private string m_strName;
        /// <summary>
        /// gets or sets the ZoneSetName
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_strName;
            }
            set
            {
                this.m_strName = value;
            }
        }

        /// <summary>
        /// List keeps the zones in the order callers add them and accepts the same zone more than
        /// once.
        /// </summary>
        private List<CiscoZoneDTO> m_oZones;
        /// <summary>
        /// gets or sets the zone
        /// </summary>
        [System.Xml.Serialization.XmlArray("Zones")]  
        [System.Xml.Serialization.XmlArrayItem("CiscoZone")]
        public List<CiscoZoneDTO> Zones
        {
            get
            {
                return m_oZones;
            }
            set
            {
                this.m_oZones = value;
            }
        }

        #endregion
    }
}
