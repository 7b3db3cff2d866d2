/*
 * Declares the display, priority and state codes for background processes, all numbered from an
 * Invalid zero.
 */
using StorageCenterAPI;
using StorageCenterAPI.XML;
using StorageCenterAPI.Platform;
using StorageCenterAPI.RAID;
using StorageCenterAPI.Mapping;
using StorageCenterAPI.JBOD;

namespace StorageCenterAPI.BPManager
{
    public enum BPManagerDisplayControl
    {
        Invalid = 0,
        /// <summary>
        /// Display is 1 and Internal is 2. The enum lacks [Flags], so ToString on 3 gives "3".
        /// </summary>
        Display = 1 << 0,
        Internal = 1 << 1,
    }

    public enum BPManagerProcessPriority
    {
        Invalid = 0,
        Low = 1,
        /// <summary>
        /// Medium, High and HoldIO take 2, 3 and 4 by implicit numbering.
        /// </summary>
        Medium,
        High,
        HoldIO,
    }

    public enum BPManagerProcessState
    {
        Invalid = 0,
        Create,
        Start,
        InProgress,
        Stop,
        Complete,
        Failed,
    }
}
