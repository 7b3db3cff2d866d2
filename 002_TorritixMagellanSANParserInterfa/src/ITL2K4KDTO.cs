/*
 * Declares a TL2K4K record: a list of drive-info entries, plus firmware, serial number and height.
 * It also holds network settings with three flags, and NumPwrUPs, MntsofOpr, MoveCount and
 * RoboticsTemp as strings. An inventory-valid flag and a service tag complete it.
 */
#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITL2K4KDTO : IDTOObject
    {
        #region Properties

        List<TL2K4KDriveInfoDTO> TL2K4KDriveInfoDTOCollection { get; set; }
        string FirmwareVersion { get; set; }
        string SerialNumber { get; set; }
        string LibraryHeight { get; set; }
        bool NetworkEnabled { get; set; }
        bool DHCPEnabled { get; set; }
        string IPAddress { get; set; }
        string NetMask { get; set; }
        string GatewayAddress { get; set; }
        string MACAddress { get; set; }
        bool NetworkActive { get; set; }
        string HostName { get; set; }
        string NumPwrUPs { get; set; }
        string MntsofOpr { get; set; }
        string MoveCount { get; set; }
        string RoboticsTemp { get; set; }
        bool InventoryValid { get; set; }
        string ServiceTag { get; set; }

        #endregion

        #region IDTOObject

        /// <summary>
        /// The Guid is get-only through this interface, so callers can read the identifier but only
        /// the implementation sets it.
        /// </summary>
        Guid Guid { get; }

        #endregion
         
    }
}
