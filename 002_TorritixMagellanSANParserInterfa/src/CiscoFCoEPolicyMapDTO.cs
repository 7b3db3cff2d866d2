/*
 * Gathers three kinds of policy maps read from a switch, QoS, queuing and network, into separate
 * lists on one object. XmlSerializer writes each list under its own plural element with one
 * singular element per map, e.g. QosPolicyMaps containing QosPolicyMap entries.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public class CiscoFCoEPolicyMapDTO : IDTOObject
    {
        private List<CiscoFCoEQosPolicyMap> m_objQosPolicyMaps;
        private List<CiscoFCoEQueuingPolicyMap> m_objQueuingPolicyMaps;
        private List<CiscoFCoENetworkPolicyMap> m_objNetworkPolicyMaps;

        /// <summary>
        /// All three lists are created up front, so a new object accepts Add calls at once and
        /// serializes three empty list elements.
        /// </summary>
        public CiscoFCoEPolicyMapDTO()
        {
            m_objNetworkPolicyMaps = new List<CiscoFCoENetworkPolicyMap>();
            m_objQosPolicyMaps = new List<CiscoFCoEQosPolicyMap>();
            m_objQueuingPolicyMaps = new List<CiscoFCoEQueuingPolicyMap>();
        }

        [System.Xml.Serialization.XmlArrayItem("QosPolicyMap")]
        [System.Xml.Serialization.XmlArray("QosPolicyMaps")]
        public List<CiscoFCoEQosPolicyMap> QosPolicyMaps
        {
            get
            {
                return m_objQosPolicyMaps;
            }

            set
            {
                m_objQosPolicyMaps = value;
            }
        }

        [System.Xml.Serialization.XmlArray("QueuingPolicyMaps")]
        [System.Xml.Serialization.XmlArrayItem("QueuingPolicyMap")]
        public List<CiscoFCoEQueuingPolicyMap> QueuingPolicyMaps
        {
            get
            {
                return m_objQueuingPolicyMaps;
            }

            set
            {
                m_objQueuingPolicyMaps = value;
            }
        }

        /// <summary>
        /// Holds CiscoFCoENetworkPolicyMap objects, each a type string with its own ClassTypes
        /// list.
        /// </summary>
        [System.Xml.Serialization.XmlArray("NetworkPolicyMaps")]
        [System.Xml.Serialization.XmlArrayItem("NetworkPolicyMap")]
        public List<CiscoFCoENetworkPolicyMap> NetworkPolicyMaps
        {
            get
            {
                return m_objNetworkPolicyMaps;
            }

            set
            {
                m_objNetworkPolicyMaps = value;
            }
        }
    }
}
