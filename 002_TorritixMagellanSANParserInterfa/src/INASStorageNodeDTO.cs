/*
 * Internal contract gathering everything recorded for one storage node. It starts with service
 * tag, ID and uptime strings. Nested objects cover bond status, network configuration, services,
 * system report, processes, run levels, problematic services and configuration check. Lists hold
 * interfaces, interface statuses, iSCSI sessions, controller LUN statuses and monitor statuses.
 * Every nested member is typed as a concrete class, not an interface.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASStorageNodeDTO : IDTOObject
    {
        String ServiceTag
        {
            set;
            get;
        }
        String NodeId
        {
            set;
            get;
        }
        String NodeUptime
        {
            set;
            get;
        }
        /// <summary>
        /// Two separate NASBondStatus objects, one for the client bond and one for the IC bond,
        /// share the same type.
        /// </summary>
        NASBondStatus ClientBondStatus
        {
            set;
            get;
        }
        NASBondStatus ICBondStatus
        {
            set;
            get;
        }
        NASNetworkConfigurationDTO NetworkConfiguration 
        {
            set;
            get;
        }
        List<NASNetworkInterfaceDTO> NetworkInterfaces
        {
            set;
            get;
        }
        List<NASNetworkInterfaceStatusDTO> NetworkInterfacesStatus
        {
            set;
            get;
        }
        NASNetworkServicesDTO NetworkServices
        {
            set;
            get;
        }
        /// <summary>
        /// iSCSISessions begins with a lowercase letter, so anything keyed on property names sees
        /// it exactly as written.
        /// </summary>
        List<NASSCSISessionsDTO> iSCSISessions
        {
            set;
            get;
        }
        NASOMSystemReportDTO OMSystemReport
        {
            set;
            get;
        }
        NASProcessesDTO Processes
        {
            set;
            get;
        }
        List<NASControllerLunStatusDTO> ControllerLUNStatus
        {
            set;
            get;
        }
        List<NASIBMonitorStatusDTO> IBMonitorStatus
        {
            set;
            get;
        }
        NASFMSRunLevelsDTO FMSRunLevels
        {
            set;
            get;
        }
        NASProblematicServicesDTO ProblematicServices
        {
            set;
            get;
        }
        NASCDBConfDTO CDBconfStatus
        {
            set;
            get;
        }
    }
}
