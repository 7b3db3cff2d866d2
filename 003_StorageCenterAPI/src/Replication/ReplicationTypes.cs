using StorageCenterAPI.XML;

namespace StorageCenterAPI.Replication
{
    /// <summary>
    /// These values match SYNCMode, where Sync is 1 and Async is 2, and here None is 0.
    /// </summary>
    public enum ReplicationType
    {
        None = 0,           // no replication
        Synchronous = 1,    // normal sync operation
        Asynchronous = 2,   // buffer / do not buffer in-rep io  (do not include forced data copy)
    }

    /// <summary>
    /// Null is the last implicit value (3) and stands for an empty list.
    /// </summary>
    public enum ReplicationDeviceType
    {
        Local = 0,          // the device type for local replication managers
        Foreign,            // the device type for non-local replication managers
        Galnoren,         // the device type for foreign replication managers of the same vendor
        Null                // the base for an emtpy list of replication managers
    }

    public enum OperMode
    {
        Unknown = 0,
        Down,
        Normal,
        InitialCopy,
        BeingRestored,
    }

    /// <summary>
    /// Values are implicit in listed order, so Panic is 17. The middle of the list must not be
    /// reordered.
    /// </summary>
    public enum AsyncReplicationOperState
    {
        Invalid = 0,
        Initial,      // init before activating
        AsynchCopy,   // normal asynch copy (rb queuing)
        SyncCopy,     // forced sync copy (no rb queuing)
        RlsBuffer,    // release the remaining data in the rb
        HoldRef,      // just hold the source mem page ref and wait for deactivate
        Discard,      // discard all data
        Idle,         // nothing to do
        Flush,        // flush pending rb data
        RemSnapshot,  // remote snapshot
        DiscardPtrs,  // release all pitc pointers
        LocalSnapshot,// local snapshot
        LclSnapError, // local snapshot error don't enqueue the rem snap write
        Done,         // done processing
        ErrCleanup,   // error cleanup, its ok. just drop everything
        Deactivate,   // done, waiting for cleanup (m2cb response or last rem write)
        FinCleanup,   // ok. RM deactivating but RB still draining
        Panic,        // !!! bad news. RB is dead, RM is deactivating
    }
}
