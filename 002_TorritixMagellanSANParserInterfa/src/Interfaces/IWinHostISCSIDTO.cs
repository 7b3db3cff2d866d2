/*
 * Gathers iSCSI host data in one IDTOObject contract: an int count, version and hold-time strings,
 * nested objects for ASMME components, MPIO HitKit registry settings and DSM settings, and lists
 * of subnets and MPIO settings. Each install flag pairs a bool with a version string, and each
 * update flag pairs a bool with a target-version string.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostISCSIDTO : IDTOObject
    {
        int NumOfHBAConnectedToISCSI { get; set; }
        string iSCSIInitiatorVersion { get; set; }
        string MaxRequestHoldTime { get; set; }
        WinHostISCSIASMMEDTO ASMMEComponents { get; set; }
        WinHostISCSIMPIOHitKitDTO MPIOHitKitRegistrySettings { get; set; }
        /// <summary>
        /// Included and excluded subnets are separate lists, and nothing here stops one entry from
        /// appearing in both.
        /// </summary>
        List<string> SubnetsIncluded { get; set; }
        List<string> SubnetsExcluded { get; set; }
        List<WinHostISCSIMPIOSettingsDTO> MPIOSettings { get; set; }
        WinHostISCSIDSMSettingsDTO DSMSettings { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [ASME installed].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [ASME installed]; otherwise, <c>false</c>.
        /// </value>
        bool ASMMEInstalled { get; set; }
        string ASMMEVersion { get; set; }
        bool ASMVEInstalled { get; set; }
        string ASMVEVersion { get; set; } 
        bool HitKitInstalled { get; set; }
        string HitKitVersion { get; set; }
        bool DSMInstalled { get; set; }
        string DSMVersion { get; set; }
        bool UpdateISCSIInitiator { get; set; }
        string iSCSIInitiatorUpdateVersion { get; set; }
        bool UpdateHitKit { get; set; }
        string HitKitUpdateVersion { get; set; }
        bool UpdateDSM { get; set; }
        string DSMUpdateVersion { get; set; }
    }
}
