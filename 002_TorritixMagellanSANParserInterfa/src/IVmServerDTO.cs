/*
 * Declares a host server with make, model, service tag, OS and update versions, host name and
 * license as strings. It also holds one nested VAAI record.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVmServerDTO : IDTOObject
    {
        #region Properties

        string Make { get; set; }
        string Model { get; set; }
        string ServiceTag { get; set; }
        string OSVersion { get; set; }
        string UpdateVersion { get; set; }
        string HostName { get; set; }
        VmVAAIDTO VAAI { get; set; }
        string License { get; set; }
        #endregion
    }
}
