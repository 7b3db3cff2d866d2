using System;
using StorageCenterAPI;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Virtualization
{
    #region Virtualization

    /// <summary>
    /// Bit 0x40 is unused. Masks combine, so Read | Write is 0x0C00.
    /// </summary>
    [Flags]
    public enum DebugMask
    {
        Invalid =           0x00,
        Notice =            0x00000001,
        AI =                0x00000002,
        MZ =                0x00000004,
        MZDebug =           0x00000008,
        MZActive =          0x00000010,
        MZActiveDebug =     0x00000020,
        Volume =            0x00000080,

        CntrlCmd =          0x00000100,
        CDBDecode =         0x00000200,
        Write =             0x00000400,
        Read =              0x00000800,
        UnitAtt =           0x00001000,
        Resp =              0x00002000,
        ErrorResp =         0x00004000,

        Inquiry =           0x00008000,
        ReadCapacity =      0x00010000,
        Event =             0x00020000,
        TaskMan =           0x00040000,
        Maint =             0x00080000,
        Lock =              0x00100000,
        Reserve =           0x00200000,
        ModePage =          0x00400000,
        CheckCondition =    0x00800000,
    }

    public enum GroupType
    {
        Invalid = 0,
        Serial,
        Parallel,
        Consistency
    }

    public enum ControlState
    {
        Initial = 0,
        Operational,
        Loading,                // Adding a lun to a volume that does not own it - being loaded
        Destroy,
        Unload,                 // Removing a lun to a volume that is not owned.  Will soon be destroyed
        Remove
    }

    /// <summary>
    /// Here Action comes before ReturnPages, the reverse of CMMCurrentPITCInitialState.
    /// </summary>
    public enum PITCState
    {
        Initial = 0,
        Active,
        Frozen,
        CoalesceSrc,
        CoalesceDest,
        Action,
        ReturnPages,
        Corrupt,
        Summary,
    }

    public enum RowStatus
    {
        Invalid = 0,
        Active,
        NotinService,
        NotReady,
        CreateAndGo,
        CreateAndWait,
        Destroy,
    }

    /// <summary>
    /// Values are codes, not bits: Excess (3) equals User | Replace, so it cannot be tested as a
    /// mask.
    /// </summary>
    public enum PruneMarked
    {
        None = 0,
        User = 0x01, // the volume is deleted by the user / called volume delete
        Replace = 0x02, // the volume is being removed b/c it was a replay in a view volume and has been replaced
        Excess = 0x03, // too many views were created from a folder. took the oldest to keep the folder at the right size
    }

    public enum CreateSource
    {
        Unknown = 0,
        Platform,
        Application,
        Schedule,
        Manual,
        Erase,
        System,
        Replication,
    }

    /// <summary>
    /// This is a different enum from Ports.ThresholdState. Here Unknown is 5 and Invalid is 0.
    /// </summary>
    public enum ThresholdState
    {
        Invalid = 0,     // placeholder
        Normal = 1,      // everything is ok.  have tons of space available
        Headroom = 2,    // have space, but approaching limit where we won't be able to do snaps
        Remove = 3,      // getting to point where we want to stop doing writes and just expire snaps
        Remove2 = 4,     // worse, we are rejecting writes as too few space over, so just deleting the snaps as soon as possible
        Unknown = 5      // this state might occur should the volume occur very high io in a very short period
    }

    public enum RAIDLevel
    {
        Unknown = 0x00,
        RaidNull = 0x01,
        RaidZero = 0x02,
        RaidOne = 0x03,
        RaidFive = 0x04,
        RaidTen = 0x05,
        RaidSix =0x06
    }

    /// <summary>
    /// Each bit pairs a tier with a RAID layout. Masks combine, so High_Ten | Low_Ten is 0x041.
    /// </summary>
    [Flags]
    public enum ClassMask
    {
        High_Ten = 0x001,
        High_Five_Five = 0x002,
        High_Five_Nine = 0x004,
        Med_Ten = 0x008,
        Med_Five_Five = 0x010,
        Med_Five_Nine = 0x020,
        Low_Ten = 0x040,
        Low_Five_Five = 0x080,
        Low_Five_Nine = 0x100,
    }
    #endregion
}
