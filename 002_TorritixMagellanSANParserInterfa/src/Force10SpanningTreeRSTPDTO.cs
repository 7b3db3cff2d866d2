/*
 * Holds the attributes and port list for a single spanning tree; the base DTO uses this type for
 * both its STP and RSTP nodes. Both members are created in the constructor, so neither is null
 * after construction. Unlike in the MST and PVST DTOs, the list property is named Interfaces, but
 * it serializes to the same Interfaces and Interface elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SpanningTreeRSTPDTO : IDTOObject
    {
        private Force10SpanningTreeBasicAttributesDTO m_BasicAttributes;

        private List<Force10SpanningTreeInterfaceDTO> m_InterfaceList;

        public Force10SpanningTreeRSTPDTO()
        {
            m_BasicAttributes = new Force10SpanningTreeBasicAttributesDTO();
            m_InterfaceList = new List<Force10SpanningTreeInterfaceDTO>();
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

        [XmlArray("Interfaces")]
        [XmlArrayItem("Interface")]
        public List<Force10SpanningTreeInterfaceDTO> Interfaces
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
