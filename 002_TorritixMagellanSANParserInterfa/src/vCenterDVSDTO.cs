/*
 * Holds a SwitchName with its MaxPorts and TotalPorts values, kept as text rather than numbers,
 * each defaulting to an empty string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterDVSDTO : IDTOObject
    {

        public vCenterDVSDTO()
        {
            SwitchName = String.Empty;
            MaxPorts = String.Empty;
            TotalPorts = String.Empty;
        }

        public String SwitchName { get; set; }
        public String MaxPorts { get; set; }
        public String TotalPorts { get; set; }

    }
}
