/*
 * Contract that pairs two FibreChannelHBADTO groups, exposed as QLogicAdapters and EmulexAdapters.
 */
namespace Torritix.Magellan.SANParserInterface
{
    #region Linux Host Fibre Channel HBA DTO Interface

    public interface ILinuxHostFcHBADTO
    {
        FibreChannelHBADTO                  QLogicAdapters      { get; set; }
        FibreChannelHBADTO                  EmulexAdapters      { get; set; }
    }

    #endregion
}
