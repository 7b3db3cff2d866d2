/*
 * Declares the integer codes that describe an alert's severity, category, delivery options, status
 * and type. AlertStatus/SCAlertStatus and AlertType/SCAlertType are parallel pairs whose shared
 * names carry the same numbers.
 */
using System;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Alert
{
    public enum AlertSeverity
    {
        Unknown = 0,
        Info = 1,
        Warning = 2,
        Severe = 3,
        Critical = 4,
        Emergency = 5,
        Normalize = 6
    }

    public enum AlertCategory
    {
        Invalid = 0,
        Unknown = 1,
        Storage = 2,
        Disk = 3,
        System = 4,
        Connectivity = 5,
        Hardware = 6
    }

    /// <summary>
    /// Each option is its own bit, so options combine: PhoneHome | Email is 0x03. The bits 0x04 and
    /// 0x08 have no name.
    /// </summary>
    [Flags]
    public enum AlertOptions
    {
        /// <summary>
        /// Zero means no bit is set, so Enum.HasFlag(Unknown) returns true for every value.
        /// </summary>
        Unknown = 0x00,
        PhoneHome = 0x01,
        Email = 0x02,
        GUICollapse = 0x10,
        Multipleindication = 0x20,
    }

    public enum AlertStatus
    {
        Unknown = 0x00,
        Okay = 0x01,
        Degraded = 0x02,
        Down = 0x03,
        Inform = 0x04,
        Critical = 0x05,
        Complete = 0x06,
        Emergency = 0x07,
        Unavailable = 0x08,
    }

    public enum AlertType
    {
        Unknown = 0,
        Alert = 1,
        Indication = 2,
        Maintenance = 3,
        CustomerEvent = 4,
        ClearedAlert = 5,
    }

    /// <summary>
    /// The names and numbers match AlertStatus one for one, so an integer cast between the two
    /// keeps the name.
    /// </summary>
    public enum SCAlertStatus
    {
        Unknown = 0x00,
        Okay = 0x01,
        Degraded = 0x02,
        Down = 0x03,
        Inform = 0x04,
        Critical = 0x05,
        Complete = 0x06,
        Emergency = 0x07,
        Unavailable = 0x08,
    }

    /// <summary>
    /// No member is 0, so default(SCAlertType) is an unnamed value.
    /// </summary>
    public enum SCAlertType
    {
        Alert = 1,
        Indication = 2,
        Maintenance = 3,
        CustomerEvent = 4,
        ClearedAlert = 5
    }
}
