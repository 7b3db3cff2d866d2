/*
 * Holds one alias: a name, a list of WWN strings, a single Wwn string and a list of alias ports.
 * XML serialization writes the lists as Wwns holding Wwn items and Ports holding Port items, while
 * the single Wwn property is its own element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SwitchAliasDTO : ISwitchAliasDTO, IDTOObject
    {
        string m_strName;
        string m_strWwn;
        List<string> m_strWwns;
        List<SwitchAliasPortDTO> m_ports;

        public SwitchAliasDTO()
        {
            m_strName = "Not Available";
            // Both lists start empty rather than null, so callers can add to them at once; the
            // setters still accept null.
            m_strWwns = new List<string>();
            // Wwn starts at the fixed text "OBSOLETE", unlike the "Not Available" name
            // placeholder.
            m_strWwn  = "OBSOLETE";
            m_ports = new List<SwitchAliasPortDTO>();
        }

        /// <summary>Gets/sets the alias name.</summary>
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
        /// Gets/sets the alias' wwns.
        /// </summary>
        [XmlArray("Wwns")]
        [XmlArrayItem("Wwn")]
        public List<string> Wwns
        {
            get
            {
                // Returns the stored list itself, so a caller's changes alter this alias.
                return m_strWwns;
            }
            set
            {
                m_strWwns = value;
            }
        }
        public string Wwn
        {
            get { return m_strWwn; }
            set { m_strWwn = value; }
        }
        /// <summary>
        /// Gets/sets the alias ports.
        /// </summary>
        [XmlArray("Ports")]
        [XmlArrayItem("Port")]
        public List<SwitchAliasPortDTO> Ports
        {
            get
            {
                return m_ports;
            }
            set
            {
                m_ports = value;
            }
        }

	}
}
