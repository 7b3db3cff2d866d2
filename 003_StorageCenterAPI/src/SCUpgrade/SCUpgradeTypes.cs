/*
 * Declares the codes for update progress, the controller reset strategy an update needs, and how
 * much automation an update may use.
 */
namespace StorageCenterAPI.SCUpgrade
{
    /// <summary>
    /// Values are implicit, from NoUpdateInProgress at 0 to
    /// ResettingControllersAfterApplyingUpdates at 15. Inserting a member renumbers every later
    /// one.
    /// </summary>
    public enum UpgradeState
    {
        NoUpdateInProgress = 0,
        SendingTableData,
        WaitingRequestUpdates,
        RequestingUpdates,
        UpdateErrorState,
        ParsingStatus,
        NeedPermissionToProcessManifest,
        ProcessingManifest,
        Downloadingfiles,
        NeedPermissionToApplyUpdates,
        PerformingPreUpdateChecks,
        PreUpdateCheckFailed,
        ApplyingUpdates,
        ErrorApplyingUpdates,
        ResettingControllersAfterApplyingPreUpdateChecks,
        ResettingControllersAfterApplyingUpdates,
    }

    public enum UpgradeResetType
    {
        Unknown = 0,
        ResetNotCurrentlyNecessary,
        ResetAllControllersSimulaneously,
        NonServiceAffectingLeaderFirst,
        NonServiceAffectingPeerFirst
    }

    /// <summary>
    /// Manual is 0 and DoNotPerformAnyUpdateChecks is 6.
    /// </summary>
    public enum UpgradeMode
    {
        Manual = 0,
        AllowCheck,
        AllowCheckAndDownload,
        AllowAutoUpdateIfNoReset,
        AllowAutoUpdateIfNoSericeInterruption,
        AllowAutoUpdateIncludingReset,
        DoNotPerformAnyUpdateChecks
    }
}
