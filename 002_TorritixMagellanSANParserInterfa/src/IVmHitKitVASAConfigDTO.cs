/*
 * Declares the VASAConfig section, which carries only a user name.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitKitVASAConfigDTO : IDTOObject
    {
        #region Properties

        string UserName { get; set; }
        #endregion
    }
}
