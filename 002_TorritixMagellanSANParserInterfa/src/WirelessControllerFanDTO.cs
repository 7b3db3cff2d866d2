/*
 * Describes one fan of a wireless controller as three strings. The constructor sets each to empty
 * text, so XmlSerializer writes the Name and Status elements even when the parser never filled
 * them.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Fan dto class
    /// </summary>
    public class WirelessControllerFanDTO : IDTOObject
    {
        private String m_Index;
        private String m_Name;
        private String m_Status;

        public WirelessControllerFanDTO()
        {
            this.Index = string.Empty;
            this.Status = string.Empty;
            this.Name = string.Empty;
        }

        /// <summary>
        /// XmlIgnore keeps Index out of the XML, so it exists only in memory and comes back empty
        /// after a serialize and deserialize round trip.
        /// </summary>
        [XmlIgnore]
        public String Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public String Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
    }
}
