using StorageCenterAPI.XML;

namespace StorageCenterAPI.User
{
    public enum SysUnits
    {
        Invalid = 0,
        Undefined = 1,      // Use default for locale
        Metric = 2,
        English = 3          // Use english
    }

    /// <summary>
    /// Values are spaced out (0, 3, 5, 8, 9, 15), so they cannot be iterated as a sequence. Only
    /// the listed numbers are defined.
    /// </summary>
    public enum UserPrivileges
    {
        Reporter = 0,    // can see things, but not change any values or do any actions
        VolumeManager = 3,  // Advanced users, not admin
        Admin = 5,  // administer the system
        Any = 8,  // used for specifying user group
        Disabled = 9, // almost useless account, no access for anyone!
        Copilot = 15,
    }
}
