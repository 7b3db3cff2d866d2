/// <summary>
/// Nests the enums for iSCSI service state, load balancing and a yes/no toggle; service states 2
/// and 3 have no name.
/// </summary>
public class ISCSIEnums
{
    public enum ServiceStatus
    {
        UNKNOWN = 0,
        STOPPED = 1,
        RUNNING = 4
    }

    public enum LoadBalanceType
    {
        FailOverOnly = 1,
        RoundRobin = 2,
        LeastQueueDepth = 4
    }

    public enum Toggle
    {
        No = 0,
        Yes = 1
    }
}
