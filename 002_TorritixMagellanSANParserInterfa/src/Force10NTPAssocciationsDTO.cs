/*
 * Carries one row of NTP association data as nine text fields. Each is preset to "Not Available",
 * so any field the parser never fills still serializes with that placeholder instead of null.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Force10 NTP Assocciations DTO
    /// </summary>
    [Serializable]
    public class Force10NTPAssocciationsDTO : IDTOObject
    {
        /// <summary>
        /// Every field gets the same placeholder. A setter given null or empty text stores it as
        /// is, with no fallback.
        /// </summary>
        public Force10NTPAssocciationsDTO()
        {
            Remote = "Not Available";
            RefClock = "Not Available";
            St = "Not Available";
            When = "Not Available";
            Poll = "Not Available";
            Reach = "Not Available";
            Delay = "Not Available";
            Offset = "Not Available";
            Disp = "Not Available";
        }

        public string Remote { get; set; }
        public string RefClock { get; set; }
        public string St { get; set; }
        public string When { get; set; }
        public string Poll { get; set; }
        public string Reach { get; set; }
        public string Delay { get; set; }
        public string Offset { get; set; }
        public string Disp { get; set; }


    }
}
