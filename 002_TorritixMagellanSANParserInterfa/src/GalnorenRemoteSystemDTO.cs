/*
 * Groups, for a remote system, a list of QoS definitions and a list of storage centers. Both lists
 * are created empty in the constructor, so adding items needs no null check. The XmlArray
 * attributes write them as QosDefinitions/QosDefinition and StorageCenters/StorageCenter elements
 * instead of the default names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenRemoteSystemDTO : IGalnorenRemoteSystemDTO, IDTOObject
    {
        private List<GalnorenQoSDefinitionDTO> m_oQosDefinitions;
        private List<GalnorenStorageCenterDTO> m_oStorageCenters;

        public GalnorenRemoteSystemDTO()
        {
            m_oQosDefinitions = new List<GalnorenQoSDefinitionDTO>();
            m_oStorageCenters = new List<GalnorenStorageCenterDTO>();
        }

        /// <summary>
        /// Assigning through the setter replaces the list made in the constructor; if null is
        /// assigned, the getter then returns null.
        /// </summary>
        [XmlArrayItem(ElementName = "QosDefinition")]
        [XmlArray(ElementName = "QosDefinitions")]
        public List<GalnorenQoSDefinitionDTO> QosDefinitions
        {
            get
            {

                return m_oQosDefinitions;
            }
            set
            {

                m_oQosDefinitions = value;
            }
        }

        [XmlArrayItem(ElementName = "StorageCenter")]
        [XmlArray(ElementName = "StorageCenters")]
        public List<GalnorenStorageCenterDTO> StorageCenters
        {
            get
            {

                return m_oStorageCenters;
            }
            set
            {

                m_oStorageCenters = value;
            }
        }
    }
}
