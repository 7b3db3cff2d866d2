/*
 * Declares a host as an IDTOObject contract of eleven read-write strings plus AppliedKBs, a
 * settable list of WinAppliedKBDTO entries.
 */
using System;
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostServerDTO : IDTOObject
    {
        string Make { get; set; }
        string Model { get; set; }
        string ServerType { get; set; }
        string HostName { get; set; }
        string OSArchitecture { get; set; }
        string OperatingSystem { get; set; }
        string OSVersion { get; set; }
        string ServicePackLevel { get; set; }
        /// <summary>
        /// IsClusterMember is a string, not bool, so readers must interpret its text; ClusterName
        /// is a separate value.
        /// </summary>
        string IsClusterMember { get; set; }
        string ClusterName { get; set; }
        List<WinAppliedKBDTO> AppliedKBs { get; set; } 
        string ServiceTag { get; set; }
    }
}
