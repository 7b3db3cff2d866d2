/*
 * Clone group contract: name, UID, description, sources, source size, clone count, sync and SP
 * fields, and an untyped list of clones.
 */
using System.Collections;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapCloneGroupDTO : IDTOObject
    {
        /// <summary>
        /// ArrayList elements are object, so each must be cast when read.
        /// </summary>
        ArrayList CapClones { get; set; }
        string CloneCount { get; set; }
        string CloneGroupUID { get; set; }
        string Description { get; set; }
        string InSync { get; set; }
        string IsControllingSP { get; set; }
        string Name { get; set; }
        string QuiesceThreshold { get; set; }
        string SourceLUNSize { get; set; }
        string SourceMediaFailure { get; set; }
        string Sources { get; set; }
    }
}
