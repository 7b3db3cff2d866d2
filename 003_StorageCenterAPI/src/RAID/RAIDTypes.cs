/*
 * Declares RAID codes for operating mode, rebuild progress, cause and priority, scrub priority,
 * construction state, level and XOR engine state.
 */
using StorageCenterAPI;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.RAID
{
    /// <summary>
    /// Replication.OperMode shares this name. A file that imports both namespaces must qualify it.
    /// The value 3 means Degraded here but InitialCopy there.
    /// </summary>
    public enum OperMode
    {
        Invalid = 0,
        Down,
        Normal,
        Degraded
    }

    public enum RebuildProgress
    {
        NotYetStarted = 0x00,
        ReplacingExtent = 0x01,
        WaitingForResources = 0x02,
        Rebuilding = 0x03,
        PausedDuringRebuild = 0x04,
        RAIDUnavailable = 0x05,
        CleaningUp = 0x06,
        Finished = 0x07
    }

    public enum ConstructionState
    {
        Invalid = 0,
        Building,
        Complete,
        TearingDown
    }

    public enum RebuildCauseCode
    {
        Unknown = 0x00,
        DeviceUnreachable = 0x01,
        StaleData = 0x02,
        UserInitiated = 0x03,
        PredictedFailure = 0x04,
        PartiallyRebuilt = 0x05,
        ScrubReadError = 0x06,
        ScrubWriteError = 0x07,
    }

    /// <summary>
    /// This has the same numbering as ScrubPriority, CMMPriority and BPManagerProcessPriority, with
    /// Low through HoldIO at 1 to 4.
    /// </summary>
    public enum RebuildPriority
    {
        Unknown = 0x00,
        Low = 0x01,
        Medium = 0x02,
        High = 0x03,
        HoldIO = 0x04
    }

    public enum ScrubPriority
    {
        Unknown = 0x00,
        Low = 0x01,
        Medium = 0x02,
        High = 0x03,
        HoldIO = 0x04
    }

    /// <summary>
    /// Virtualization.RAIDLevel uses the same values 0x00 to 0x05 under other names. Its RaidSix =
    /// 0x06 has no counterpart here.
    /// </summary>
    public enum RAIDLevel
    {
        Unknown = 0x00,
        Null = 0x01,
        Raid0 = 0x02,
        Raid1 = 0x03,
        Raid5 = 0x04,
        Raid10 = 0x05
    }

    /// <summary>
    /// Zombie, Software and Hardware are 1 to 3.
    /// </summary>
    public enum XORType
    {
        Unknown = 0,
        Zombie,
        Software,
        Hardware
    }

    public enum XOROperMode
    {
        Invalid = 0,
        Up,
        Disabled,
        Failed,
        NonFunctional
    }
}
