/*
 * Declares the management-side codes for policy actions, policy rule kinds, constraint kinds,
 * session origins and SSH log verbosity. Each enum starts at 0 and counts up implicitly.
 */
using System.Text;

namespace StorageCenterAPI.MC
{
    public enum PolicyActionType
    {
        Invalid = 0,
        Create,
        Modify,
        Delete,
        Read,
        ReadBulk,
        Method,
        CreateIn
    }

    public enum PolicyRuleType
    {
        Invalid = 0,
        Right,
        Prohibition,
        Obligation,
        Dispensation
    }

    /// <summary>
    /// True through CaAttr are 1 to 7.
    /// </summary>
    public enum ConstraintType
    {
        Invalid = 0,
        True,
        Not,
        And,
        Or,
        CaTable,
        CaIndex,
        CaAttr
    }

    public enum SessionSource
    {
        Unknown = 0,
        GUI,
        CLI,
        VSS,
        Scheduled,
        ManagementApp
    }

    /// <summary>
    /// None is 0 and Packets is 3.
    /// </summary>
    public enum SSHLogLevel
    {
        None = 0,
        Ascii,
        Debug,
        Packets
    }
}
