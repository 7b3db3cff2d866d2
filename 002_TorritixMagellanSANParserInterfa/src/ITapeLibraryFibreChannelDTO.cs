/*
 * Declares one fibre channel entry of a tape library. It holds DataID, link and fabric details as
 * strings, the node WWN, and a list of TapeLibraryNodeDTO records.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITapeLibraryFibreChannelDTO : IDTOObject
    {
        #region Properties
        int DataID { get; set; }
        string FabricAttached { get; set; }
        string FibreChannelID { get; set; }
        string FirmwareState { get; set; }
        string HostTypeShow { get; set; }
        string LinkSpeed { get; set; }
        string LoopID { get; set; }
        string NodeWWN { get; set; }
        List<TapeLibraryNodeDTO> Nodes { get; set; }

        #endregion
    }
}
