/*
 * Declares SCSI device codes: a detailed internal state list, connection capability, real/remote
 * disk, peripheral device type and port activation state.
 */
namespace StorageCenterAPI.SCSI
{
    /// <summary>
    /// No member is given a value, so Unknown is 0 and each later member is its position. Digits in
    /// a name are not its value: ReadCap16 is 15 and Read16 is 18.
    /// </summary>
    public enum InternalDeviceState
    {
        Unknown,
        Initial,
        Master,
        Create,
        Up,
        SettleDown,
        SettleUp,
        Down,
        Failed,
        Delete,
        Init,
        InqStd,
        TestUnitRdy,
        StartUnit,
        ReadCap,
        ReadCap16,
        RepCmds,
        Read12,
        Read16,
        Verify10,
        Verify16,
        InqVpdSerialNum,
        InqVpdOperDef,
        WriteBuf,
        ReadBuf,
        ModePageAllDefault,
        ModePageAllAltering,
        ModePageControlDefault,
        ModePageControlChangeable,
        ModePageControlAltering,
        ModePageControlCurrent,
        ModePageCachingDefault,
        ModePageCachingChangeable,
        ModePageCachingAltering,
        ModePageCachingCurrent,
        ModePageInfoExceptionsDefault,
        ModePageInfoExceptionsChangeab,
        ModePageInfoExceptionsAltering,
        ModePageInfoExceptionsCurrent,
        ModePageRWErrorRecoveryDefault,
        ModePageRWErrorRecoveryChangea,
        ModePageRWErrorRecoveryAlterin,
        ModePageRWErrorRecoveryCurrent,
        ModePageRigidDiskGeometryCurre,
        ModePageVerifyRecoveryDefault,
        ModePageVerifyRecoveryChangeab,
        ModePageVerifyRecoveryAltering,
        ModePageVerifyRecoveryCurrent,
        ModePageDisconnectReconnectDef,
        ModePageDisconnectReconnectCha,
        ModePageDisconnectReconnectAlt,
        ModePageDisconnectReconnectCur,
        SelfTest,
        TgtReset,
        ClearAca,
        LUReset,
        ClrTaskSet,
        AbrtTaskSet,
        Ready,
        UpgradeFirmware,
        Format,
        StopUnit,
        /// <summary>
        /// This is the 63rd member, so its value is 62.
        /// </summary>
        PrscrReady
    }

    public enum DeviceState
    {
        Capable_Connected = 0x00,
        Capable_Disconnected = 0x01,
        NotCapable = 0x02
    }

    /// <summary>
    /// The members and values are the same as Disk.DiskType.
    /// </summary>
    public enum RealDisk
    {
        Unknown = 0,
        Real,
        Remote
    }

    /// <summary>
    /// Values line up with the SCSI peripheral device type codes. 10, 11, 16 and 18 to 30 are
    /// unnamed, and unknwn = 31 is the largest value a 5-bit field holds.
    /// </summary>
    public enum DeviceType
    {
        disk = 0,
        tape = 1,
        prntr = 2,
        prcsr = 3,
        write1 = 4,
        cdrom = 5,
        scanr = 6,
        optmem = 7,
        medchgr = 8,
        comm = 9,
        raid = 12,
        ses = 13,
        rbc = 14,
        optcrd = 15,
        objstr = 17,
        unknwn = 31
    }

    /// <summary>
    /// Values are explicit, so reordering these members does not change their numbers.
    /// </summary>
    public enum PortActiveState
    {
        Inactive = 0,
        Activating = 1,
        Active = 2
    }
}
