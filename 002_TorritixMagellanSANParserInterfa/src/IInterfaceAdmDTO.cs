namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// One iSCSI session as reported for an interface. Current portal can differ from the
    /// persistent portal the session was created with.
    /// </summary>
    public interface IInterfaceAdmDTO : IDTOObject
    {
        /// <summary>
        /// Current portal the session is using
        /// </summary>
        string CurrentPortal { get; set; }

        /// <summary>
        /// Initial portal the session was created with
        /// </summary>
        string PersistentPortal { get; set; }

        /// <summary>
        /// Name of the network interface
        /// </summary>
        string IfaceName { get; set; }

        /// <summary>
        /// Initiator name of the network interface
        /// </summary>
        string IfaceInitiatorname { get; set; }

        /// <summary>
        /// Ip address of the network interface
        /// </summary>
        string IfaceIPaddress { get; set; }

        /// <summary>
        /// State of iSCSI connection
        /// </summary>
        string iSCSIConnectionState { get; set; }

        /// <summary>
        /// State of iSCSI session
        /// </summary>
        string iSCSISessionState { get; set; }

    }
}
