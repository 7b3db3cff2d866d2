/*
 * Represents one zone as a name plus a list of CiscoZoneMemberDTO entries, each holding an alias
 * and a PWWN. The constructor sets an empty name and an empty member list, so members can be added
 * straight after construction. Under XmlSerializer the list appears as a ZoneMembers element with
 * one ZoneMember child per member.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class CiscoZoneDTO : ICiscoZoneDTO
    {
        #region Initialization

        /// <summary>
        /// Instantiates the instance
        /// </summary>
        public CiscoZoneDTO()
        {
            m_strName = String.Empty;
            m_oZoneMembers = new List<CiscoZoneMemberDTO>();
        }

        #endregion

        #region Interface Properties

        private string m_strName;
        /// <summary>
        /// gets or sets the zone name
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

        private List<CiscoZoneMemberDTO> m_oZoneMembers;
        /// <summary>
        /// gets or sets the Zone member
        /// </summary>
        [System.Xml.Serialization.XmlArray("ZoneMembers")]  
        [System.Xml.Serialization.XmlArrayItem("ZoneMember")]
        public List<CiscoZoneMemberDTO> ZoneMembers
        {
            get
            {
                return m_oZoneMembers;
            }
            // The setter takes the caller's list as is, and a null here replaces the list the
            // constructor created.
            set
            {
                this.m_oZoneMembers = value;
            }
        }

        #endregion
    }
}
