/*
 * Models one MST instance: its ID, the VLANs mapped to it, its root and bridge attributes, and the
 * ports taking part. The constructor creates the attributes object and the interface list so both
 * are usable at once. Interfaces serialize as Interfaces, with one Interface element per port.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SpanningTreeMSTDTO : IDTOObject
    {
        private Force10SpanningTreeBasicAttributesDTO m_BasicAttributes;
        private string m_VLANSMapped;
        private string m_MSTID;

        private List<Force10SpanningTreeInterfaceDTO> m_InterfaceList;

        public Force10SpanningTreeMSTDTO()
        {
            m_BasicAttributes = new Force10SpanningTreeBasicAttributesDTO();
            m_InterfaceList = new List<Force10SpanningTreeInterfaceDTO>();
            // MSTID defaults to empty while VLANSMapped gets the "Not Available" placeholder, so
            // the two unset states read differently.
            m_MSTID = string.Empty;
            m_VLANSMapped = "Not Available";

        }

        /// <summary>
        /// The VLAN mapping is one string, so a range such as "1-10" is kept as written and never
        /// split.
        /// </summary>
        public string VLANSMapped
        {
            get
            {
                return m_VLANSMapped;
            }

            set
            {
                m_VLANSMapped = value;
            }
        }

        public string MSTID
        {
            get
            {
                return m_MSTID;
            }

            set
            {
                m_MSTID = value;
            }
        }

        public Force10SpanningTreeBasicAttributesDTO BasicAttributes
        {
                get
                {
                    return m_BasicAttributes;
                }
                set
                {
                    m_BasicAttributes = value;
                }
        }

        [XmlArrayItem("Interface")]
        [XmlArray("Interfaces")]
        public List<Force10SpanningTreeInterfaceDTO> InterfaceList
        {
                get
                {
                    return m_InterfaceList;
                }
                set
                {
                    m_InterfaceList = value;
                }
        }
    }

}
