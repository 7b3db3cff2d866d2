/*
 * Declares the numeric identifier of each firmware subsystem. Every value is explicit, so members
 * can be reordered without changing their numbers.
 */
using StorageCenterAPI.XML;
using StorageCenterAPI.MC;
using StorageCenterAPI.Removable;
using StorageCenterAPI.SCSI;

namespace StorageCenterAPI
{
    /// <summary>
    /// The numbering has gaps: 30, 42, 46, 50, 51, 53, 65 and 69 to 78 are unnamed. Casting one of
    /// those numbers gives a value for which Enum.IsDefined returns false.
    /// </summary>
    public enum Subsystem
    {
        Invalid = 0,
        eCos = 1,
        Utility = 2,
        Event = 3,
        UnitTest = 4,
        Platform = 5,
        System = 6,
        IOCommon = 7,
        FCPTransport = 8,
        ISCSITransport = 9,
        SCSITarget = 10,
        SCSIInitiator = 11,
        JBOD_Manager = 12,
        DiskManager = 13,
        RAID = 14,
        Virtualization = 15,
        CopyMirrorSwap = 16,
        Cache = 17,
        Snapshot = 18,
        ConfigAccess = 19,
        ConfigStore = 20,
        NET = 21,
        MC = 22,
        MCServer = 23,
        MCUser = 24,
        MCLicense = 25,
        MCTransaction = 26,
        MCSchedule = 27,
        SNMP = 28,
        FaultManager = 29,
        AdapterControl = 31,
        MCDataXML = 32,
        MCStats = 33,
        IPC = 34,
        XOR = 35,
        MCUpgrade = 36,
        ResourceManager = 37,
        BPManager = 38,
        MCSRM = 39,
        MCLogfilter = 40,
        Question = 41,
        IOTest = 43,
        SIMDisk = 44,
        SCSISim = 45,
        QLA23XX = 47,
        QLA40XX = 48,
        LSIPSCSI = 49,
        CHA = 52,
        Replication = 54,
        LSIMPT = 55,
        PScsiTransport = 56,
        MCPolicy = 57,
        MCAlertp = 58,
        MCACL = 59,
        MCError = 60,
        MCPhHome = 61,
        MCMemtest = 62,
        MCVersUpgr = 63,
        ISCSIDriver = 64,
        IPCTestApp = 66,
        ISNS = 67,
        QLA24XX = 68,
        /// <summary>
        /// The highest value is 79, after the unnamed run 69 to 78.
        /// </summary>
        HyperVolume = 79,
    }
}
