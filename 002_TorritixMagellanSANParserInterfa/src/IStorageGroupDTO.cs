/*
 * Storage group contract: name, UID, array, shareable field, HBA path count, and lists of HBA
 * UIDs, HLU/ALU mappings and hosts.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IStorageGroupDTO : IDTOObject
    {
        string ArrayName { get; set; }
        int AutoID { get; set; }
        /// <summary>
        /// Stored apart from HBAUIDs; nothing here ties it to HBAUIDs.Count.
        /// </summary>
        int HBAPathCount { get; set; }
        List<HBAUIDDTO> HBAUIDs { get; set; }
        List<HLUALUDTO> HLUALUs { get; set; }
        List<HostDTO> Hosts { get; set; }
        string Name { get; set; }
        string Shareable { get; set; }
        string UID { get; set; }
    }
}
