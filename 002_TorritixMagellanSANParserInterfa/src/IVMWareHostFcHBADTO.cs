/*
 * Declares a host's fibre channel adapters as two separate properties of the same
 * FibreChannelHBADTO type.
 */
#region Using directives

using Torritix.Magellan.SANParserInterface;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareHostFcHBADTO : IDTOObject
    {
        #region Properties

        FibreChannelHBADTO QLogicAdapters { get; set; }
        FibreChannelHBADTO EmulexAdapters { get; set; }

        #endregion
    }
}
