/*
 * Declares the ViewConfig section: host name, admin and domain, all strings.
 */
#region Using Directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmHitkitViewConfigDTO : IDTOObject
    {
        #region Properties

        string ViewHostName { get; set; }
        string ViewAdmin { get; set; }
        string ViewDomain { get; set; }

        #endregion
    }
}
