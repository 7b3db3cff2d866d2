/*
 * Declares the status, IPC and transport-type enums used across the API. Each member's integer
 * value follows from its position, counting from 0 unless a value is given.
 */
namespace StorageCenterAPI
{
    public enum AdminStatus
    {
        Invalid, 
        Enable, 
        Disable, 
        Testing, 
        MarkedForDelete
    }

    public enum IPCApp
    {
        Reserved, 
        FMLeader, 
        Cache, 
        ReplCtrl, 
        FMPeer, 
        Heartbeat, 
        KillService, 
        LeaderSelect, 
        CA, 
        Event, 
        Upgrade, 
        RMLeader, 
        RMPeer, 
        Join, 
        Test, 
        LogFilter, 
        FreeList, 
        RAIDReqOrdering, 
        MCVersionUpgrade
    }

    public enum IPCConnectionState
    {
        Disconnect, 
        Pending, 
        Connected
    }

    public enum IPCDestinationState
    {
        Idle, 
        ConnectPending, 
        Recovery, 
        Resync, 
        DataXferReady, 
        Failed, 
        Unknown
    }

    public enum IPCDeviceType
    {
        Ethernet, 
        SCSI, 
        Loopback
    }

    public enum IPCOperState
    {
        /// <summary>
        /// Up is set to 300, so Down, Disabled and Initing become 301, 302 and 303. Every other
        /// enum here starts at 0, so Invalid, Reserved, Disconnect, Idle and Ethernet are each
        /// their type's default value.
        /// </summary>
        Up = 300, 
        Down, 
        Disabled, 
        Initing
    }

    public enum OperStatus
    {
        Invalid, 
        Up, 
        Down
    }

    public enum ProtocolTransportType
    {
        Invalid, 
        Unknown, 
        FibreChannel, 
        iSCSI, 
        SAS, 
        SASInternal, 
        Sim, 
        Proxy
    }
}
