/*
 * Declares the codes for path assignment preference, LUN path management and VM connection scope,
 * each with an Invalid zero.
 */
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Mapping
{
    public enum AssignmentPreference
    {
        Invalid = 0,
        OnlyPreferred,
        FirstPreferred,
        Any,
    }

    public enum LunPathManagementType
    {
        Invalid = 0,
        Constant,
        Variable,
    }

    public enum VMConnectType
    {
        Invalid = 0,
        VMOnly,
        ParentOnly,
        /// <summary>
        /// Both is 3, which equals VMOnly | ParentOnly numerically. The enum is not marked [Flags].
        /// </summary>
        Both
    }
}
