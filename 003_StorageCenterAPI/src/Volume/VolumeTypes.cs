using StorageCenterAPI.RAID;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Volume
{
    public enum SnapshotType
    {
        Invalid = 0,
        Static,
        DynamicWrite,
        Replay,
        Replication,
        Delta,      // For delta process. Only used for initial delta from primary to secondary. After that its real type
    }

    public enum PeerState
    {
        Initial = 0,     // state before its activated
        Connected = 1,   // Normal operating state
        Down = 2,        // This peer has died, and has not been rebalanced
    };
}
