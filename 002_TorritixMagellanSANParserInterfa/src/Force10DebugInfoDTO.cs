/*
 * Holds one debug entry as a protocol string and a status string. Protocol starts as "Not
 * Available", but Status starts as "On" rather than a placeholder.
 */
using System;
using Torritix.Magellan.SANParserInterface;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Force10 Debug Information DTO
    /// </summary>
    [Serializable]
    public class Force10DebugInfoDTO : IDTOObject
    {
        public Force10DebugInfoDTO()
        {
            Protocol = "Not Available";
            Status = "On";
        }

        public string Protocol { get; set; }
        public string Status { get; set; }
    }
}
