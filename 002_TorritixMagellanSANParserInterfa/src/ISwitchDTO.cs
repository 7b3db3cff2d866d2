/*
 * Declares the full record for one switch in two groups: scalar settings and child collections.
 * The scalar settings cover domain, timeouts, network, identity and zoning values. The child
 * collections hold configurations, FRUs, login servers, ports and one maintenance record. Most
 * settings are strings, while DomainId, EDTOV, FabricID, RATOV, AutoId and BBCredit are ints. The
 * identifier is exposed as a get-only Guid, so code holding only this interface can read it but
 * not assign it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ISwitchDTO : IDTOObject
    {
        #region Properties

        //--------------------NsswitchDTO--------------------

        string ActiveDomainID { get; set; }
        string Beaconing { get; set; }
        string GalvevikType { get; set; }
        string Contact { get; set; }
        string DateTime { get; set; }
        string Description { get; set; }
        /// <summary>
        /// DomainId is an int, while ActiveDomainID and InsistantDomainID are strings, so comparing
        /// them needs a parse first.
        /// </summary>
        int DomainId { get; set; }
        string DomainRSCN { get; set; }
        string ECLevel { get; set; }
        int EDTOV { get; set; }
        int FabricID { get; set; }
        string FabricOs { get; set; }
        string FCAddressDomain { get; set; }
        string Gateway { get; set; }
        string HostControlState { get; set; }
        string Id { get; set; }
        string InsistantDomainID { get; set; }
        string InteropMode { get; set; }
        string Ip { get; set; }
        string KernelOs { get; set; }
        string LimitedFabricRSCN { get; set; }
        string Location { get; set; }
        string MakeType { get; set; }
        string ModelName { get; set; }
        string ModelNumber { get; set; }
        string Name { get; set; }
        string OpenSysMSState { get; set; }
        string OperatingMode { get; set; }
        int RATOV { get; set; }
        string ReroutingDelay { get; set; }
        string Role { get; set; }
        string SerialNumber { get; set; }
        string ServiceTag { get; set; }
        string Speed { get; set; }
        string State { get; set; }
        string SubnetMask { get; set; }
        string SwitchPriority { get; set; }
        string SwitchType { get; set; }
        string Type { get; set; }
        bool Wizard { get; set; }
        string WWN { get; set; }
        string Zoning { get; set; }
        string ZoningRSCN { get; set; }
        int AutoId { get; set; }
        int BBCredit { get; set; }

        //-------------------

        //--------------------SwitchDTO--------------------
        List<SwitchCfgDTO> Cfgs { get; set; }
        /// <summary>
        /// Unlike the generic lists around it, this is an untyped ArrayList. Elements come back as
        /// object and must be cast, and nothing stops mixed element types from being added.
        /// </summary>
        ArrayList RemoteWWNs { get; set; }
        List<SwitchFRUDTO> SwitchFRUs { get; set; }
        List<SwitchLoginServerDTO> SwitchLoginServers { get; set; }
        List<SwitchPortDTO> SwitchPorts { get; set; }
        /// <summary>
        /// This holds a single maintenance record rather than a list, so a switch carries at most
        /// one through this property.
        /// </summary>
        SwitchMaintenanceDTO MaintenanceDTOService { get; set; }
        //-------------------

        #endregion

        #region IDTOObject

        Guid Guid { get; }

        #endregion
    }
}
