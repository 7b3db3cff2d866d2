/*
 * Declares eleven read-write strings and one list of WinHostHITPSGDTO entries over IDTOObject;
 * time and period values such as LinkDownTime and PathVerificationPeriod are text, so no unit or
 * range is enforced.
 */
using System.Collections.Generic;
using Torritix.Magellan.SANParserInterface.DataTransferObjects;

namespace Torritix.Magellan.SANParserInterface.Interfaces
{
    public interface IWinHostISCSIMPIOHitKitDTO : IDTOObject
    {
        string LinkDownTime { get; set; }
        string TimeOutValue { get; set; }
        string PDORemovePeriod { get; set; }
        string UseCustomPathRecoveryInterval { get; set; }
        string PathRecoveryInterval { get; set; }
        string PathVerifyEnabled { get; set; }
        string PathVerificationPeriod { get; set; }
        string LoadBalanceType { get; set; }
        string DSMSupportedDevices { get; set; }
        string UseMPIOSnapshots { get; set; }
        string EHCMServiceStatus { get; set; }
        /// <summary>
        /// The interface sets no default, so an implementation may leave this list null.
        /// </summary>
        List<WinHostHITPSGDTO> PSGroupInfoList { get; set; } 
    }
}
