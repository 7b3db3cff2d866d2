/*
 * Declares a VSAN with ID, interop mode and name as strings, plus lists of CiscoDTO entries and
 * zone sets.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVSANDTO: IDTOObject
    {
        List<CiscoDTO> CiscoCollection { get; set; }
        string ID { get; set; }
        string InteropMode { get; set; }
        string Name { get; set; }
        List<CiscoZoneSetDTO> ZoneSets { get; set; }
    }
}
