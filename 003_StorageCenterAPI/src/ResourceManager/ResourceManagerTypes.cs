namespace StorageCenterAPI.ResourceManager
{
    public enum InitState
    {
        Unknown = 0,
        Inactive,                 // Init of all pre-requistes (Raid/Magtable Loaded)
        ActivePending,            // Pre-Request Complete, doing async init (building the disk table)
        Active,                   // Initing is Complete, Active
        Failed,                   // Had an error during Init, waiting for Deactivate
        Shutdown                  // Cleanup complete, waiting for Delete
    }

    public enum DiskCondition
    {
        Unknown = 0,
        Visible,
        NotVisible
    }

    public enum LocalPortNetwork
    {
        Invalid = 0,
        Unknown = 1,     // can't determine the network
        FE = 2,          // port is on the Front-End network
        BE = 3,          // port is on the Back-End network
    }

    /// <summary>
    /// Has no Invalid member, so Unknown is 0 and every other value is one lower than in
    /// RMLocalPortDeviceState.
    /// </summary>
    public enum LocalPortDeviceState
    {
        Unknown = 0,
        WaitForCfg = 1,        // port device is waiting for a CmdPort msg to set its mode
        CfgRecvd = 2,          // port device has recvd the CmdPort message
        Running = 3,           // port device is running, but may not be available
        RunningUpIdle = 4,     // port device is in use, and is available to transfer
        RunningUpBusy = 5,     // port device in use, but is currently unavailable to transfer
        RunningDown = 6,       // this is a borderline condition, in that attribs requires config data
        ForcedUpIdle = 7       // port device is forced to be up, must be idle, only test mode, not normal operation
    }

    public enum LocalPortUsage
    {
      Invalid = 0,
      Unknown = 1,     // type of port not known
      Primary = 2,     // port is dedicated to the normal purpose of the port
      Reserved = 3,    // port is dedicated to some special purpose, but not currently in use
      InUse = 4,       // port is dedicated to a special purpose and currently in use for that
    }

    /// <summary>
    /// The first member keeps the spelling Unknwon, so code must use that name.
    /// </summary>
    public enum LocalPortCondition
    {
      Unknwon = 0,
      Balanced = 1,    // port is not over-loaded
      Unbalanced = 2,  // port is more idle than most other ports on the same controller
    }

    public enum LocalPortDeviceType
    {
      Invalid = 0,
      Unknown = 1,
      FC = 2,                // this is an FC device
      iSCSI = 3,             // this is an iSCSI device
    }

    /// <summary>
    /// Different values specifying the current status of a user.
    /// </summary>
    public enum UserStatus
    {
        /// <summary>Unknown status.</summary>
        Unknown = 0,
        /// <summary>Not ready</summary>
        NotReady,
        /// <summary>Rejoining</summary>
        Rejoining,
        /// <summary>Rebalancing</summary>
        Rebalancing,
        /// <summary>Failing over</summary>
        FailingOver,
        /// <summary>Active</summary>
        Up,
        /// <summary>Inactive</summary>
        Down,
        /// <summary>Shutting down</summary>
        ShuttingDown,
        /// <summary>Usert in error state.</summary>
        Error
    }
}
