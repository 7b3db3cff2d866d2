/*
 * Groups a switch's VSAN records and zone records into one object. XmlSerializer writes them as a
 * VSans element of VSan items and a Zones element of Zone items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class CiscoFCoEFCDTO : IDTOObject
    {
        private List<CiscoFCoEVSanDTO> m_oVSan;
        private List<CiscoFCoEZoneDTO> m_oZone;

        /// <summary>
        /// Both lists start empty, so code can add items at once. A list is null only if a setter
        /// is given null.
        /// </summary>
        public CiscoFCoEFCDTO()
        {
            m_oVSan = new List<CiscoFCoEVSanDTO>();
            m_oZone=new List<CiscoFCoEZoneDTO>();
        }

        [XmlArrayItem(ElementName = "VSan")]
        [XmlArray(ElementName = "VSans")]
        public List<CiscoFCoEVSanDTO> VSans
        {
            get { return m_oVSan; }
            set { m_oVSan = value; }
        }

        [XmlArrayItem(ElementName = "Zone")]
        [XmlArray(ElementName = "Zones")]
        public List<CiscoFCoEZoneDTO> Zones
        {
            get { return m_oZone; }
            set { m_oZone = value; }
        }


    }
}
