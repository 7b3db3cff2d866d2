/*
 * Holds the device's NTP time and clock-synchronization state as text. Both start at "Not
 * Available" until a parser sets them, and the setters store values unchanged.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Force10 NTP Information DTO
    /// </summary>
    [Serializable]
    public class Force10NTPInfoDTO : IDTOObject
    {
        public Force10NTPInfoDTO()
        {
            Time = "Not Available";
            ClockSynchronization = "Not Available";
        }

        public string Time { get; set; }
        public string ClockSynchronization { get; set; }
    }
}
