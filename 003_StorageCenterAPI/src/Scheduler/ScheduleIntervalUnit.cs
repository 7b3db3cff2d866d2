/*
 * Declares the time units for a schedule interval, with Minutes as zero and the default.
 */
namespace StorageCenterAPI.Scheduler
{
    public enum ScheduleIntervalUnit
    {
        Minutes = 0,
        Days,
        Weeks
    }
}
