namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// This DTO contains the stack port info
    /// </summary>

    internal interface IForce10StackPortInterfaceDTO : IDTOObject
    {
        /// <summary>
        /// Local side of a stack link; Connection holds the far end.
        /// </summary>
        string Interface { get; set; } // port
        string Connection { get; set; } // remote port
        string LinkSpeed { get; set; }
        string AdminStatus { get; set; } // port
        string LinkStatus { get; set; } // port
        /// <summary>
        /// Trunk group names the port channel this port belongs to.
        /// </summary>
        string TrunkGroup { get; set; } // port channel like Po1, Po10
    }
}
