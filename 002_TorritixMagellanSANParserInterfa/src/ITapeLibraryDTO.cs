/*
 * Declares a tape library record with an int DataID and separate lists of devices and fibre
 * channel entries. It also carries several version strings, IP settings and a VPS flag.
 */
#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITapeLibraryDTO : IDTOObject
    {
        #region Properties
        int DataID { get; set; }
        List<TapeLibraryDeviceDTO> DeviceCollection { get; set; }
        string DeviceType { get; set; }
        List<TapeLibraryFibreChannelDTO> FibreChannelCollection { get; set; }
        string FirmwareVersion { get; set; }
        string IPAddress { get; set; }
        string IPGateway { get; set; }
        string IPSubnet { get; set; }
        string KernalVersion { get; set; }
        bool VPSEnabled { get; set; }
        string VxWorksVersion { get; set; }

        #endregion

        #region IDTOObject

        /// <summary>
        /// The Guid is get-only, so the identifier can be read but not assigned through this
        /// interface.
        /// </summary>
        Guid Guid { get; }

        #endregion
    }
}
