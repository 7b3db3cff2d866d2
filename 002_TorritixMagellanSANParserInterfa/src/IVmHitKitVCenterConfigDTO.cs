/*
 * Declares the VCenterConfig section: server, admin account and admin email, all strings.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitKitVCenterConfigDTO : IDTOObject
    {
        #region Properties

        string VCenterServer { get; set; }
        string VCenterAdmin { get; set; }
        string AdminEmailID { get; set; }

        #endregion
    }
}
