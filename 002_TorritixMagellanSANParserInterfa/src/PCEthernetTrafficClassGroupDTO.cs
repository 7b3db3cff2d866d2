/*
 * Describes one traffic class group with minimum and maximum bandwidth, weight and scheduler type.
 * All five values are strings seeded with "unknown". Numeric-looking fields such as the bandwidths
 * and weight carry the parsed text unchanged, so a reader must convert them itself and handle the
 * placeholder.
 */
namespace Torritix.Magellan.SANParserInterface
{
    using System;

    [Serializable]
    public class PCEthernetTrafficClassGroupDTO : IDTOObject
    {
        #region Properties
        public String TrafficClassGroup { get => trafficClassGroup; set => trafficClassGroup = value; }
        public String MinBandWidth { get => minBandWidth; set => minBandWidth = value; }
        public String MaxBandWidth { get => maxBandWidth; set => maxBandWidth = value; }
        public String Weight { get => weight; set => weight = value; }
        public String SchedulerType { get => schedulerType; set => schedulerType = value; }
        #endregion
        #region Attributes
        private String trafficClassGroup;
        private String minBandWidth;
        private String maxBandWidth;
        private String weight;
        private String schedulerType;
        #endregion

        public PCEthernetTrafficClassGroupDTO()
        {
            TrafficClassGroup = "unknown";
            MinBandWidth = "unknown";
            MaxBandWidth = "unknown";
            Weight = "unknown";
            SchedulerType = "unknown";
        }
    }
}
