/*
 * Models one PVST entry: the VLAN ID, that VLAN's root and bridge attributes, and its
 * participating ports. The constructor builds the attributes object and an empty interface list.
 * It leaves the VLAN ID as an empty string rather than a placeholder. The interface list
 * serializes like the MST one, as Interfaces with Interface items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SpanningTreePVSTDTO : IDTOObject
    {
        private Force10SpanningTreeBasicAttributesDTO m_BasicAttributes;
        private string m_VLanID;
        private List<Force10SpanningTreeInterfaceDTO> m_InterfaceList;

        public Force10SpanningTreePVSTDTO()
        {
            m_VLanID = string.Empty;
            m_InterfaceList = new List<Force10SpanningTreeInterfaceDTO>();
            m_BasicAttributes = new Force10SpanningTreeBasicAttributesDTO();
        }

        /// <summary>
        /// The property is VLANID and the field is m_VLanID; XML serialization follows the property
        /// name.
        /// </summary>
        public string VLANID
        {
            get
            {
                return m_VLanID;
            }
            set
            {
                m_VLanID = value;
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
