/*
 * Declares a tape library node record made of ids and WWNs. SwitchDomain and SwitchPort are
 * get-only, so they can be read but not set through this interface.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITapeLibraryNodeDTO : IDTOObject
    {
        #region Properties
        int DataID { get; set; }
        string LoopID { get; set; }
        string NodeType { get; set; }
        string NodeWWN { get; set; }
        string PortID { get; set; }
        string PortWWN { get; set; }
        string SwitchDomain { get; }
        string SwitchPort { get; }

        #endregion
    }
}
