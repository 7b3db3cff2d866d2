/*
 * Describes one power supply with the same shape as the fan class: Index, Name and Status strings.
 * Each starts empty, so the serialized Name and Status elements are always present.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Power supply dto class
    /// </summary>
    public class WirelessControllerPowerSupplyDTO : IDTOObject
    {
        private String m_Index;
        private String m_Name;
        private String m_Status;

        public WirelessControllerPowerSupplyDTO()
        {
            this.Index = string.Empty;
            this.Status = string.Empty;
            this.Name = string.Empty;
        }

        /// <summary>
        /// Index is excluded from the XML, so it only carries a value while the object stays in
        /// memory.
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
