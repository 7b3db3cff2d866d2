/*
 * Declares a switch maintenance record: a fabric update version string, service notes and an
 * UpdateFabricOS flag.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchMaintenanceDTO : IDTOObject
    {
        #region Properties

        string FabricUpdateVersion { get; set; }
        string ServiceNotes { get; set; }
        bool UpdateFabricOS { get; set; }

        #endregion
    }
}
