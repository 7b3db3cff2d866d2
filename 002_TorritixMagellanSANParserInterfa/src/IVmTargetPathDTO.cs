/*
 * Declares one target path as five strings. Like IVmISCSIDiskTargetDTO, it does not derive from
 * IDTOObject.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmTargetPathDTO
    {
        #region Properties

        string RuntimeName { get; set; }
        string LUN { get; set; }
        string Adapter { get; set; }
        string Preferred { get; set; }
        string Status { get; set; }
        #endregion
    }
}
