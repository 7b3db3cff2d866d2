/*
 * Declares enclosure codes for fan speed, firmware and internal lifecycle states, transport, port
 * side, split mode and overall status. Most members are numbered implicitly from their first
 * member.
 */
namespace StorageCenterAPI.JBOD
{
    public enum FanSpeedCode
    {
        Unknown = 0,
        /// <summary>
        /// Code1 through Code7 take 1 to 7. A zero speed code is Unknown.
        /// </summary>
        Code1,
        Code2,
        Code3,
        Code4,
        Code5,
        Code6,
        Code7
    }

    public enum FirmwareState
    {
        Normal = 0,
        Available,
        Scheduled,
        NotNormal
    }

    /// <summary>
    /// Values follow declaration order, from Initial at 1 up to Deleted at 22.
    /// </summary>
    public enum InternalState
    {
        Invalid = 0,
        Initial,
        Master,
        Create,
        GetUniqueId,
        BuildJbod,
        FailedInit,
        StoreNewJbod,
        Restored,
        GetEnclosureConfig,
        GetEnclosureStatus,
        Activate,
        ActivateElements,
        CheckAttributes,
        FailedChecks,
        GetFwASide,
        GetFwBSide,
        CheckLoadFirmware,
        Up,
        Settle_Up,
        Settle_Down,
        Down,
        Deleted
    }

    public enum JBODType
    {
        Unknown = 0,
        FibreChannel,
        SATA,
        FCSBOD
    }

    public enum LPortType
    {
        FCP = 0,
        PARALLEL_SCSI,
        SSA,
        TYPE1394,
        SRP,
        ISCSI,
        SAS,
        /// <summary>
        /// SAS is 6 by implicit numbering. UNKNOWN is pinned at 255, which leaves 7 to 254 without
        /// names.
        /// </summary>
        UNKNOWN = 255,
    }

    public enum PortSide
    {
        Unknown = 0,
        Side_A = 1,
        Side_B = 2,
        /// <summary>
        /// Side_AB equals Side_A | Side_B numerically (1 | 2), although the enum is not marked
        /// [Flags].
        /// </summary>
        Side_AB = 3,
    }

    public enum SplitMode
    {
        Unknown = 0,
        NotSplit = 1,
        SplitInTwo = 2,
    }

    public enum JBODStatus
    {
        Unsupported = 0,
        OK,
        Critical,
        NonCritical,
        Unrecoverable,
        NotInstalled,
        /// <summary>
        /// Unknown is 6, not zero. The default value is Unsupported.
        /// </summary>
        Unknown,
        NotAvailable
    }
}
