using StorageCenterAPI.XML;

namespace StorageCenterAPI.StorageSystem
{
    public enum OperationMode
    {
        Invalid = 0,
        Normal = 1,         // normal application mode.  
        Maintenance,        // maintenance mode - io is held to all but the external read/write ports
        Install,            // waiting for nebulous install type activity
        PreProduction       // testing mode - only admin users can login
    }

    public enum LockType
    {
        Invalid = 0,
        OnePerController = 1,        // each controller has its own version of the lock
        UnlimitedOneController = 2,  // owner controller can lock this thing unlimited times
        OnePerSystem = 3             // whole system has one copy of this lock
    }

    public enum LeaderRole
    {
        Invalid = 0,
        Leader = 1,
        NonLeader = 2,
    }

    public enum HeapType
    {
        Invalid = 0,
        SmallBlock,
        VarSmallBlock,
        SGListControl,
        SGListPayload,
    }

    public enum RemoteSystemAccessLevel
    {
        Denied = 0,          // do not allow any remote access
        Allowed = 1,         // Allow remote access
    }
}
