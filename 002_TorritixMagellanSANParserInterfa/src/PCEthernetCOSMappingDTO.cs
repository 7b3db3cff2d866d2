/*
 * Pairs a user priority with a traffic class as two strings, both starting as "unknown", so an
 * unparsed row still serializes with explicit placeholder text.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCEthernetCOSMappingDTO : IDTOObject
    {
        #region Properties
        public String UserPriority { get => userPriority; set => userPriority = value; }
        public String TrafficClass { get => trafficClass; set => trafficClass = value; }
        #endregion
        #region Attributes
        private String userPriority;
        private String trafficClass;
        #endregion
        public PCEthernetCOSMappingDTO()
        {
            UserPriority = "unknown";
            TrafficClass = "unknown";
        }
    }
}
