/*
 * Declares a kit summary with appliance and studio version strings, a studio build number, and one
 * nested configuration summary.
 */
#region Using directives


#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IVMWareHitkitDTO : IDTOObject
    {
        #region Properties
        string  ApplianceVersion { get; set;}
        string StudioVersion { get; set; }
        string StudioBuildNumber { get; set; }
        VmHitKitConfigSummaryDTO ConfigSummary { get;set;}
        
        #endregion
    }
}
