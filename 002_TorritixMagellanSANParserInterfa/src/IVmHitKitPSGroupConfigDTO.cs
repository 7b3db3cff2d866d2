/*
 * Declares the group settings as a group name and its administrator, both strings.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitKitPSGroupConfigDTO : IDTOObject
    {
        #region Properties

        string Name { get; set; }
        string GroupAdmin { get; set; }

        #endregion
    }
}
