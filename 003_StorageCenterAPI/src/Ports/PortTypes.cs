using System;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Ports
{
    #region Fibre Channel

    /// <summary>
    /// Undefined1 and Undefined2 keep Switch at 4 and SwitchLoop at 6. Removing them would shift
    /// those values.
    /// </summary>
    public enum FibreChannelConnectionType
        {
            Unknown = 0,
            Direct,
            Loop,
            Undefined1,
            Switch,
            Undefined2,
            SwitchLoop
        }

    /// <summary>
    /// Values are indexes rather than rates, so Speed_4Gbps is 2.
    /// </summary>
    public enum FibreChannelPortSpeed
        {
            Speed_1Gbps = 0,
            Speed_2Gbps,
            Speed_4Gbps
        }

    /// <summary>
    /// Auto is 2 and comes after the fixed rates.
    /// </summary>
    public enum FibreChannelRate
        {
            Rate_1_Gbps = 0,
            Rate_2_Gbps,
            Auto
        }

    public enum PortFailureBehavior
    {
        Invalid = 0,
        Ignore,         // Continue to use fail port
        MoveFreely,     // Use any other port
        MoveLocally,    // Use only another port in this system (preferably the transport pair)
    }

    #endregion

    #region iSCSI

    /// <summary>
    /// The reserved bits hold their positions so the named bits keep their wire values, for example
    /// ChapAuth at 0x80.
    /// </summary>
    [Flags]
    public enum iSCSIFlags
        {
            Unknown = 0x00,

            Reserved00000001 = 0x00000001,
            Reserved00000002 = 0x00000002,

            StLoginEn = 0x00000004,
            DiscAuth = 0X00000008,
            BiDiChapCh = 0x00000010,
            DiscLogout = 0x00000020,
            SnackReq = 0x00000040,
            ChapAuth = 0x00000080,

            Reserved00000100 = 0x00000100,

            InitialR2T = 0x00000200,
            ImmediateData = 0x00000400,
            DataDigest = 0x00000800,
            HeaderDigest = 0x00001000,
            SendIscsiMrk = 0x00002000,
            RecvIscsiMrk = 0x00004000
        }

    /// <summary>
    /// There is no explicit value or Invalid member, so Copper is 0 and is also the default.
    /// </summary>
    public enum iSCSIMediaType
    {
        Copper,
        Optical
    }

    /// <summary>
    /// Values are indexes, so Speed_10Gbps is 1.
    /// </summary>
    public enum iSCSIPortSpeed
        {
            Speed_1Gbps = 0x00,
            Speed_10Gbps = 0x01
        }

    #endregion

    #region Legacy

    public enum FibreChannelAttachType
    {
        Invalid = 0,
        Fabric,                 // connected to the fabric in the SNS and accepts FCP-4
        FabricInSNS,            // connected to the fabric in the SNS but with older FC protocol rev
        FabricNotInSNS,         // connected to the fabric but not in the SNS
        Local,                  // the first system within a storage center must use local attachment
    }

    public enum TransportMode
    {
        Invalid = 0,
        Legacy,
        New,
        Converting,
    }

    /// <summary>
    /// Legacy is 0 here, so an unset value reads as Legacy rather than as invalid.
    /// </summary>
    public enum TransportPurpose
    {
        Legacy = 0,
        Port,
        BootPersonality,
        LocalPersonality,
        ControlPersonality
    }
    #endregion

    public enum ThresholdState
    {
        Unknown = 0,
        NotSupp,
        Normal,
        Warning,
        Critical,
        NoResp,
    }

    /// <summary>
    /// Both equals Target | Initiator (1 | 2 = 3), though the type has no [Flags].
    /// </summary>
    public enum PortRole
    {
       None = 0,
       Target = 1,
       Initiator = 2,
       Both = 3,
    }

    /// <summary>
    /// Matches RMLocalPortUsage and LocalPortUsage from 0 to 4, and only this type adds SVGCT = 5.
    /// </summary>
    public enum PortUsage
    {
      Invalid = 0,
      Unknown = 1,     // type of port not known
      Primary = 2,     // port is dedicated to the normal purpose of the port
      Reserved = 3,    // port is dedicated to some special purpose, but not currently in use
      InUse = 4,       // port is dedicated to a special purpose and currently in use for that
      SVGCT = 5,
    }

    /// <summary>
    /// Values are fixed explicitly, unlike the other connection enums.
    /// </summary>
    public enum QLA23xxBootConfigConnectionType
    {
        Loop = 0,
        PtoP = 1,
        Auto = 2
    }

    public enum RMLocalPortDevType
    {
      Invalid = 0,
      Unknown = 1,
      FC = 2,                // this is an FC device
      iSCSI = 3,             // this is an iSCSI device
    }

    /// <summary>
    /// Each value here is one higher than in ResourceManager.LocalPortDeviceState, which has no
    /// Invalid member. For example, Running is 4 here and 3 there, so a plain cast between the two
    /// is off by one.
    /// </summary>
    public enum RMLocalPortDeviceState
    {
        Invalid = 0,
        Unknown = 1,
        WaitForCfg = 2,        // port device is waiting for a CmdPort msg to set its mode
        CfgRecvd = 3,          // port device has recvd the CmdPort message
        Running = 4,           // port device is running, but may not be available
        RunningUpIdle = 5,     // port device is in use, and is available to transfer
        RunningUpBusy = 6,     // port device in use, but is currently unavailable to transfer
        RunningDown = 7,       // this is a borderline condition, in that attribs requires config data
        ForcedUpIdle = 8       // port device is forced to be up, must be idle, only test mode, not normal operation
    }

    public enum RMLocalPortNetwork
    {
      Invalid = 0,
      Unknown = 1,     // can't determine the network
      FE = 2,          // port is on the Front-End network
      BE = 3,          // port is on the Back-End network
    }


    public enum RMLocalPortUsage
    {
      Invalid = 0,
      Unknown = 1,     // type of port not known
      Primary = 2,     // port is dedicated to the normal purpose of the port
      Reserved = 3,    // port is dedicated to some special purpose, but not currently in use
      InUse = 4,       // port is dedicated to a special purpose and currently in use for that
    }

    /// <summary>
    /// Values are indexes, so Width_64Bits is 1 rather than 64.
    /// </summary>
    public enum BusWidth
    {
        Width_32Bits = 0,
        Width_64Bits = 1
    }

    /// <summary>
    /// Values are indexes, so Speed_66Mhz is 1.
    /// </summary>
    public enum BusSpeed
    {
        Speed_33Mhz = 0,
        Speed_66Mhz = 1
    }

    public enum BusMode
    {
        Unknown = 0,
        Standard,     // self-explanatory
        PCI_X66,      // PCI-X 66 (33-66Mhz, aka 533MB/s)
        PCI_X100,     // PCI-X 133 (66-100Mhz, aka 800MB/s)
    }

    public enum ConnectionType
    {
        Off = 0,
        Mode5,
        Mode6
    };

    public enum RequiredNetwork
    {
      Invalid = 0,
      Unknown = 1, // can't determine the network
      Front = 2,   // port is on the Front-End network
      Back = 3,    // port is on the Back-End network
    }
}
