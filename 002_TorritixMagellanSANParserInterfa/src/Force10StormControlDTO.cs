/*
 * Holds one storm-control setting for a port as text. Port name, direction and type default to
 * "unknown", while packets per second, percentage and WRED profile default to "Not Applicable", so
 * unset fields read as one of two distinct placeholders.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class Force10StormControlDTO : IDTOObject
    {
        public string PortName { get; set; }
        public string Direction { get; set; }
        public string PacketsPerSecond { get; set; }
        public string Percentage { get; set; }
        public string WredProfile { get; set; }
        public string Type { get; set; }

        public Force10StormControlDTO()
        {
            PortName = "unknown";
            Direction = "unknown";
            PacketsPerSecond = "Not Applicable";
            Percentage = "Not Applicable";
            WredProfile = "Not Applicable";
            Type = "unknown";

        }
    }
}
