/*
 * Declares disk codes: health bits, catalog kinds grouped by hundreds, allocation, management
 * discipline and real/remote type.
 */
using System;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Disk
{
    /// <summary>
    /// Healthy is itself a bit rather than zero, so it can be set together with error bits, as in
    /// Healthy | Read_Error = 0x03. Zero has no name.
    /// </summary>
    [Flags]
    public enum HealthFlag
    {
        Healthy = 0x01,
        Read_Error = 0x02,
        Write_Error = 0x04,
        Predicted_Error = 0x08,
        Unknown_Error = 0x10,
        Lost_Contact = 0x20,
        Medium_Error = 0x40
    }

    public enum DiskCatalogType
    {
        /// <summary>
        /// Each pair starts at a multiple of 100, so NormalB is 1, BootB is 101 and HistoricalB is
        /// 201.
        /// </summary>
        NormalA = 0,
        NormalB,
        BootA = 100,
        BootB,
        HistoricalA = 200,
        HistoricalB
    }

    public enum DiskAllocationType
    {
        Free = 0x00,
        UserData = 0x01,
        System = 0x02,
        Bad = 0x03
    }

    public enum DiskManagementDiscipline
    {
        Unassigned = 0,
        Managed = 1,
        ManagedSpare = 2,
        Failed = 3,
        ManagedForeign = 4,
        ManagedRemovable = 5
    }

    /// <summary>
    /// The members and values are the same as SCSI.RealDisk.
    /// </summary>
    public enum DiskType
    {
        Unknown = 0,
        Real,
        Remote
    }
}
