/*
 * Holds maintenance state for a host's software. It has current and update version text for
 * several components, one bool per component that chooses whether to update, and free-form service
 * notes. Not every component has a matching current-version property.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IHostMaintenanceDTO : IDTOObject
    {
        string AdmHostCurrent { get; set; }
      
        string AdmHostUpdate { get; set; }

        string AdmSnapCurrent { get; set; }

        string AdmSnapUpdate { get; set; }

        string NaviAgentUpdate { get; set; }

        string NaviIntegratorCurrent { get; set; }
        
        string NaviIntegratorUpdate { get; set; }
        
        string PowerPathUpdate { get; set; }
        
        string ServiceNotes { get; set; }
      
        bool UpdateAdmHost { get; set; }
        
        bool UpdateAdmSnap { get; set; }
        
        bool UpdateNaviAgent { get; set; }

        bool UpdateNaviIntegrator { get; set; }

        bool UpdatePowerPath { get; set; }
    }
}
