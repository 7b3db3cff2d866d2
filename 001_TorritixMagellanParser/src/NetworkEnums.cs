/// <summary>
/// Nests named values for network adapter settings and connection state inside a class with no
/// other members, so callers write NetworkEnums.SpeedDuplex and the like. Members without
/// initialisers count up from zero, so their declared order fixes their numbers.
/// </summary>
public class NetworkEnums
{
    /// <summary>
    /// Members count up from 0, so Storage_Server is 4, and Use_Current_Settings jumps to 6. That
    /// leaves 5 with no name: casting 5 still succeeds, but Enum.IsDefined returns false.
    /// </summary>
    public enum PerformanceProfile
    {
        Unsupported,
        Custom_Settings,
        Standard_Server,
        Web_Server,
        Storage_Server,
        Use_Current_Settings = 6
    }

    public enum VMQ
    {
        Disabled = 0,
        Enabled = 1
    }

    public enum ReceiveSideScalingState
    {
        Disabled,
        Enabled
    }

    public enum PriorityVLANTag
    {
        Priority_And_VLAN_Disabled,
        Priority_Enabled,
        VLAN_Enabled,
        Priority_And_VLAN_Enabled
    }

    /// <summary>
    /// Backed by long because 2164261634 and the other large members exceed int.MaxValue
    /// (2147483647); values 5 and 7 have no name.
    /// </summary>
    public enum SpeedDuplex : long
    {
        Auto = 0,
        Ten_Mb_Half = 1,
        Ten_Mb_Full = 2,
        Hundred_Mb_Half = 3,
        Hundred_Mb_Full = 4,
        One_Gb_Full = 6,
        One_Gb_Full_Auto = 2164261634,
        Hardware_Default = 2147548931,
        Auto_With_One_Gb_Full_Backup = 2147517187
   }

    public enum ITR : long
    {
        Adaptive = 65535,
        Extreme = 2000,
        High = 990,
        Medium = 488,
        Low = 200,
        Off = 0
    }

    public enum IntelFlowControl : long
    {
        Disabled = 0,
        Tx_Enabled = 1,
        Rx_Enabled = 2,
        Tx_Rx_Enabled = 3
    }

    public enum GalvevikFlowControl : long
    {
        Disabled = 0,
        Tx_Enabled = 1,
        Rx_Enabled = 2,
        Tx_Rx_Enabled = 3
    }
    /// <summary>
    /// Implicit numbering gives Tx_Enabled 1, Rx_Enabled 2 and Tx_Rx_Enabled 3, the numbers the
    /// flow-control enums set explicitly; inserting a member above would shift them.
    /// </summary>
    public enum TCPChecksumOffloadIPv4
    {
        Disabled,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }

    public enum TCPChecksumOffloadIPv6
    {
        Disabled,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }

    public enum UDPChecksumOffloadIPv4
    {
        Disabled,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }

    public enum UDPChecksumOffloadIPv6
    {
        Disabled,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }

    /// <summary>
    /// Its zero member is named None rather than Disabled, unlike the per-protocol enums above.
    /// </summary>
    public enum TCPUDPChecksumOffloadIPv4
    {
        None,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }

    public enum TCPUDPChecksumOffloadIPv6
    {
        None,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }
    public enum IPCheckSumOffloadIPv4
    {
        Disabled,
        Tx_Enabled,
        Rx_Enabled,
        Tx_Rx_Enabled
    }

    public enum LSOv1IPv4
    {
        Disabled,
        Enabled
    }

    public enum LSOv2IPv4
    {
        Disabled,
        Enabled
    }

    public enum LSOv2IPv6
    {
        Disabled,
        Enabled
    }

    public enum TCPConnectionOffloadIPv4
    {
        Disabled,
        Enabled
    }

    public enum TCPConnectionOffloadIPv6
    {
        Disabled,
        Enabled
    }
    /// <summary>
    /// Numbering starts at 1, so default(NetConnectionStatus), which is 0, matches no member.
    /// </summary>
    public enum NetConnectionStatus
    {
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
        Hardware_Not_Present = 4,
        Hardware_Disabled = 5,
        Hardware_Malfunction = 6,
        Media_Disconnected = 7,
        Authenticating = 8,
        Authentication_Succeeded = 9,
        Authentication_Failed = 10,
        Invalid_Address = 11,
        Credentials_Required = 12
    }
}
