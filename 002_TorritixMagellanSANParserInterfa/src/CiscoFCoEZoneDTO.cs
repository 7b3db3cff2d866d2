/*
 * Carries one FCoE zone: its name, a VSAN identifier kept as text, and a list of port WWNs. The
 * constructor fills every field, so a fresh instance has two empty strings and an empty list that
 * callers can add to at once. The XmlArray attributes make XmlSerializer write the list as a Pwwns
 * element with one Pwwn child per entry.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class CiscoFCoEZoneDTO : IDTOObject
    {
        #region Initialization

        /// <summary>
        /// Instantiates the instance
        /// </summary>
        public CiscoFCoEZoneDTO()
        {
            m_ZoneName = string.Empty;
            m_VsanID = string.Empty;
            m_Pwwn = new List<string>();
        }

        #endregion

        #region Interface Properties

        private string m_ZoneName;
        private string m_VsanID;
        private List<string> m_Pwwn;

        /// <summary>
        /// gets or sets the zone name
        /// </summary>
        public string ZoneName
        {
            get
            {
                return this.m_ZoneName;
            }
            set
            {
                this.m_ZoneName = value;
            }
        }

        /// <summary>
        /// gets or sets the VSAN id
        /// </summary>
        public string VsanID
        {
            get
            {
                return this.m_VsanID;
            }
            set
            {
                this.m_VsanID = value;
            }
        }

        /// <summary>
        /// Setting Pwwn replaces the list the constructor created, and assigning null leaves no
        /// list to add to.
        /// </summary>
        [XmlArray("Pwwns")]
        [XmlArrayItem("Pwwn")]
        public List<string> Pwwn
        {
            get { return m_Pwwn; }
            set { m_Pwwn = value; }
        }

        #endregion
    }
}
