/*
 * Describes one CEE map by its name, a precedence and a table of PCFCoECEEMapTableDTO rows, all
 * starting empty rather than null. Precedence is stored as text, so no numeric order is checked.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class PCFCoECEEMapDTO : IDTOObject
    {
        private string m_MapName;
        private string m_Precedence;
        private List<PCFCoECEEMapTableDTO> m_MapTable;

        public PCFCoECEEMapDTO()
        {
            m_MapName = string.Empty;
            m_Precedence = string.Empty;
            m_MapTable = new List<PCFCoECEEMapTableDTO>();
        }

        /// <summary>
        /// The table serializes as CEEMapPGIDS with one CEEMapPGID element per row, not under the
        /// property name.
        /// </summary>
        [XmlArray("CEEMapPGIDS"), XmlArrayItem("CEEMapPGID")]
        public List<PCFCoECEEMapTableDTO> MapTable
        {
            get { return m_MapTable; }
            set { m_MapTable = value; }
        }

        public string MapName
        {
            get { return m_MapName; }
            set { m_MapName = value; }
        }
        public string Precedence
        {
            get { return m_Precedence; }
            set { m_Precedence = value; }
        }
    }
}
