/*
 * Groups a switch's spanning-tree data: one node for STP and one for RSTP, both of the RSTP DTO
 * type, plus lists of MSTP instances and PVST entries. The constructor creates all four, so
 * callers can fill nested attributes or add list items without null checks, unless a setter later
 * assigns null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SpanningTreeBaseDTO : IDTOObject
    {
        /// <summary>
        /// STP reuses the RSTP DTO type, so both nodes expose the same attributes and interface
        /// list.
        /// </summary>
        private Force10SpanningTreeRSTPDTO m_STPNode;
        private Force10SpanningTreeRSTPDTO m_RSTPNode;
        private List<Force10SpanningTreeMSTDTO> m_MSTPNode;
        private List<Force10SpanningTreePVSTDTO> m_PVSTNode;

        public Force10SpanningTreeBaseDTO()
        {
            m_STPNode = new Force10SpanningTreeRSTPDTO();
            m_RSTPNode = new Force10SpanningTreeRSTPDTO();
            m_MSTPNode = new List<Force10SpanningTreeMSTDTO>();
            m_PVSTNode = new List<Force10SpanningTreePVSTDTO>();
        }

        public Force10SpanningTreeRSTPDTO STP
        {
            get
            {
                return m_STPNode;
            }
            set
            {
                m_STPNode = value;
            }
        }
        public Force10SpanningTreeRSTPDTO RSTP
        {
            get
            {
                return m_RSTPNode;
            }
            set
            {
                m_RSTPNode = value;
            }
        }

        /// <summary>
        /// Serialized as an MSTPs element holding one MSTP element per instance; an empty list
        /// still yields an empty container element rather than none.
        /// </summary>
        [XmlArrayItem("MSTP")]
        [XmlArray("MSTPs")]
        public List<Force10SpanningTreeMSTDTO> MSTPNodes
        {
            get
            {
                return m_MSTPNode;
            }
            set
            {
                m_MSTPNode = value;
            }
        }

        [XmlArrayItem("PVST")]
        [XmlArray("PVSTs")]
        public List<Force10SpanningTreePVSTDTO> PVSTNodes
        {
            get
            {
                return m_PVSTNode;
            }
            set
            {
                m_PVSTNode = value;
            }
        }
    }
}
