/*
 * Declares server codes for system kind and hardware kind, plus a retired port type that can no
 * longer be referenced.
 */
using System;

namespace StorageCenterAPI.Server
{
    /// <summary>
    /// The true argument makes any use of this enum a compile error, which points callers to
    /// ProtocolTransportType.
    /// </summary>
    [Obsolete("Use ProtocolTransportType instead.", true)]
    public enum ServerWWNamePortType
    {
        Invalid = 0,
        /// <summary>
        /// FC = 2 and iSCSI = 3 match the numbers of the same names in RMLocalPortDevType.
        /// </summary>
        FC = 2,
        iSCSI = 3,
    }

    public enum SystemType
    {
        Invalid = 0,
        Server = 1,
        Cluster = 2,
        RemoteSystem = 3
    }

    public enum ServerHardwareType
    {
        Invalid = 0,
        Physical = 1,
        Virtual = 2
    }
}
