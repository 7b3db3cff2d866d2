using System.ComponentModel;

namespace StorageCenterAPI.XML
{
    public enum ErrorCode
    {
        NoError = 0,
        BadSessionHandle = 7,
        /// <summary>
        /// Codes from 2070 to 2073 come from the client side, while 7 and 9999 are fixed values.
        /// Codes the enum does not list can still be cast to it.
        /// </summary>
        XMLException = 2070, // unable to convert into valid xml
        CantConnect = 2071, // Cant connect to server.
        NotLoggedOn = 2072, // Can only issue method with a valid session handle
        AsyncFailure = 2073, // Error occurred while asynchronous was true
        ApplicationSpecific = 9999,
    }

    /// <summary>
    /// The Description text is the operator token for each member, such as "eq" for Equal. Changing
    /// it changes the token.
    /// </summary>
    public enum RegExEnum
    {
        [Description("None")]
        None = 0,
        [Description("eq")]
        Equal,
        [Description("ne")]
        NotEqual,
        [Description("gt")]
        GreaterThan,
        [Description("ge")]
        GreaterThanOrEqual,
        [Description("lt")]
        LessThan,
        [Description("le")]
        LessThanOrEqual,
        [Description("RegexMatch")]
        RegexMatch,
        [Description("RegexNotMatch")]
        RegexNotMatch
    }

    public enum SYNCMode
    {
        Sync = 1,
        Async = 2
    };
}
