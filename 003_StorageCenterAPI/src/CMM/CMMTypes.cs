/*
 * Declares the codes for copy/mirror/migrate operations: their kind, suspend state, detailed state
 * machine position, snapshot state and priority. Nearly every member is numbered implicitly, so a
 * value is its position in the list. Inserting, removing or reordering a member changes the number
 * of every member after it.
 */
using System;

using StorageCenterAPI;
using StorageCenterAPI.XML;
using StorageCenterAPI.Platform;
using StorageCenterAPI.RAID;
using StorageCenterAPI.Replication;
using StorageCenterAPI.Server;
using StorageCenterAPI.Removable;
using StorageCenterAPI.Volume;
using StorageCenterAPI.CMM;
using StorageCenterAPI.BPManager;

namespace StorageCenterAPI.CMM
{
    /// <summary>
    /// Copy, Mirror and Migrate are 1, 2 and 3.
    /// </summary>
    public enum CMMType
    {
        Unknown = 0,
        Copy,
        Mirror,
        Migrate,
    }

    public enum CMMSuspendState
    {
        Invalid = 0,
        Running,
        Suspended,
        Suspending,
    }

    /// <summary>
    /// Values follow declaration order. For example, Running is 6 because the three _Old members
    /// before it keep their slots.
    /// </summary>
    public enum CMMState
    {
        Unknown = 0,
        NotReady,
        NotStarted,
        ActivateSource_Old,
        ActivateDestination_Old,
        AllocateResource_Old,
        Running,
        CopyPaused,
        StoppedFailure_Old,
        StoppedAborted,
        Synced,
        Completed,
        MirrorBroken,
        FinishedCopy,
        FinishedMirror,
        FinishedSwap,
        RemapVolumes,
        SwapDeleteSource,
        ReleaseIo,
        FailureMode,
        ReenableCache,
        HoldIo,
        DisableCacheOnDest_Old,
        ActivateMe_Old,
        ActivateBackgroundProcess_Old,
        CheckIfDone,
        TakeSnapshot,
        PreparePitc,
        UnpreparePitc,
        PrepareFirstPitc,
        GetFirstPitc,
        AdvancePitc,
        PitcCopyComplete_Old,
        SwapExpireSource_Old,
        CheckVolumesReady,
        WaitForVolumes,
        ConvertToMirror,
        WaitForExternal_Old,
        WaitForExternalPaused,
        PrepareFirstDestForPitcCopy_Old,
        PrepareDestForPitcCopy,
        CopyProcessComplete,
        DestReadyToFinishCopy,
        DestReadyToFinishSwap,
        NotReadyToFinishCopy,
        NotReadyToFinishSwap,
        VolumePreallocate,
        WaitForCoalesce,
        InformDestination,
        PrepareDestForPitcCopyFinish,
        WaitForMoreSpace,
        Retrying,
        Deactivating_Old,
        StoppedFailure,
        NotRunnerHere,
        RunningComplete,
        TakeSnapshotComplete,
        DestReadyToFinishCopyComplete,
        HoldIoComplete,
        RemapVolumesComplete,
        SwapDeleteSourceComplete,
        Pausing,
        /// <summary>
        /// This is the 63rd member, so its value is 62.
        /// </summary>
        CheckIfDoneWithFrozen,
    }

    /// <summary>
    /// The names match Virtualization.PITCState, but the order differs. Here ReturnPages is 5 and
    /// Action is 6, while PITCState has them the other way round, so an integer cast between the
    /// two swaps them.
    /// </summary>
    public enum CMMCurrentPITCInitialState
    {
        Initial = 0,
        Active,
        Frozen,
        CoalesceSrc,
        CoalesceDest,
        ReturnPages,
        Action,
        Corrupt,
        Summary
    }

    /// <summary>
    /// Invalid is 0, and Low through HoldIO are 1 to 4, the same numbering as
    /// BPManagerProcessPriority.
    /// </summary>
    public enum CMMPriority
    {
        Invalid = 0,
        Low = 1,
        Medium,
        High,
        HoldIO,
    }
}
