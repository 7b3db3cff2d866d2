/*
 * Holds the root and bridge identifiers of a spanning-tree instance as text, each split into a
 * priority and an address. All four start at "Not Available" and are stored unchanged by their
 * setters. The MST, PVST and RSTP DTOs each create one of these in their constructors.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10SpanningTreeBasicAttributesDTO : IDTOObject
    {
        /// <summary>
        /// The field is m_RootIDPriority while the property is RootIdPriority; XmlSerializer writes
        /// the property's spelling.
        /// </summary>
        private string m_RootIDPriority;
        private string m_RootIdAddress;
        private string m_BridgeIdPriority;
        private string m_BridgeIdAddress;

        public Force10SpanningTreeBasicAttributesDTO()
        {
            m_BridgeIdPriority = "Not Available";
            m_BridgeIdAddress = "Not Available";
            m_RootIdAddress = "Not Available";
            m_RootIDPriority = "Not Available";

        }
        /// <summary>
        /// A priority such as "32768" is kept as text, never parsed or compared numerically.
        /// </summary>
        public string RootIdPriority
        {
            get
            {
                return m_RootIDPriority;
            }
            set
            {
                m_RootIDPriority = value;
            }
        }
        public string RootIdAddress
        {
            get
            {
                return m_RootIdAddress;
            }
            set
            {
                m_RootIdAddress = value;
            }
        }

        public string BridgeIdPriority
        {
            get
            {
                return m_BridgeIdPriority;
            }
            set
            {
                m_BridgeIdPriority = value;
            }
        }
        public string BridgeIdAddress
        {
            get
            {
                return m_BridgeIdAddress;
            }
            set
            {
                m_BridgeIdAddress = value;
            }
        }
    }
}
