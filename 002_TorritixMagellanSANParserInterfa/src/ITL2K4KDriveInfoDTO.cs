/*
 * Declares one drive's details, starting with separate lists of port status entries and port
 * setting entries. Vendor, product, firmware, interface and node identifiers follow, then usage
 * figures such as loads, power-on hours and tape meters, all kept as strings.
 */
#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface ITL2K4KDriveInfoDTO : IDTOObject
    {
        #region Properties

        List<TL2K4KPortStatusDTO> TL2K4KPortStatusDTOCollection { get; set; }

        List<TL2K4KPortSettingDTO> TL2K4KPortSettingDTOCollection { get; set; }
        string VendorID { get; set; }
        string ProductID { get; set; }
        string FirmwareRevision { get; set; }

        string DataCompression { get; set; }
        string InterfaceType { get; set; }
        string NodeName { get; set; }
        string MediaLoads { get; set; }
        string CleaningOperations { get; set; }
        string PowerOnHours { get; set; }
        string MediaMotionHours { get; set; }
        string TapeMeters { get; set; }

        #endregion
        #region IDTOObject

        /// <summary>
        /// This is a read-only identifier, the same as on ITL2K4KDTO.
        /// </summary>
        Guid Guid { get; }

        #endregion
    }
}
