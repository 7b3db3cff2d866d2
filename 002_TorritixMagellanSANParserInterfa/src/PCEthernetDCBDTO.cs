/*
 * Groups four lists of bridging rows: class-of-service mappings, class-to-group assignments,
 * traffic class groups and priority flow control entries. The constructor creates all four lists
 * empty through their setters, so parsers can add rows without a null check.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    public class PCEthernetDCBDTO : IDTOObject
    {
        #region Properties
        /// <summary>
        /// Each list uses the same name for the wrapper and for its items, which nests same-named
        /// elements. For example, two mappings give a COSMapping element that holds two COSMapping
        /// child elements.
        /// </summary>
        [XmlArray("COSMapping")]
        [XmlArrayItem("COSMapping")]
        public List<PCEthernetCOSMappingDTO> COSMapping { get => cosMapping; set => cosMapping = value; }
        [XmlArray("COSTrafficClassGroup")]
        [XmlArrayItem("COSTrafficClassGroup")]
        public List<PCEthernetCOSTrafficClassGroupDTO> COSTrafficClassGroup { get => cosTrafficClassGroup; set => cosTrafficClassGroup = value; }
        [XmlArray("TrafficClassGroup")]
        [XmlArrayItem("TrafficClassGroup")]
        public List<PCEthernetTrafficClassGroupDTO> TrafficClassGroup { get => trafficClassGroup; set => trafficClassGroup = value; }
        [XmlArray("PriorityFlowControl")]
        [XmlArrayItem("PriorityFlowControl")]
        public List<PCEthernetPriorityFlowControlDTO> PriorityFlowControl { get => priorityFlowControl; set => priorityFlowControl = value; }
        #endregion
        #region Attributes
        private List<PCEthernetCOSMappingDTO> cosMapping;
        private List<PCEthernetCOSTrafficClassGroupDTO> cosTrafficClassGroup;
        private List<PCEthernetTrafficClassGroupDTO> trafficClassGroup;
        private List<PCEthernetPriorityFlowControlDTO> priorityFlowControl;
        #endregion
        #region Constructors
        public PCEthernetDCBDTO()
        {
            // Assigning through the properties has the same effect as assigning the fields, since
            // the accessors hold no logic.
            COSMapping = new List<PCEthernetCOSMappingDTO>();
            COSTrafficClassGroup = new List<PCEthernetCOSTrafficClassGroupDTO>();
            PriorityFlowControl = new List<PCEthernetPriorityFlowControlDTO>();
            TrafficClassGroup = new List<PCEthernetTrafficClassGroupDTO>();
        }
        #endregion
    }
}
