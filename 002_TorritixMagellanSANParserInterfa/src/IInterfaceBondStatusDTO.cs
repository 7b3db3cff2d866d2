namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// The DTO for network interface
    /// </summary>

    internal interface IInterfaceBondStatusDTO : IDTOObject
    {

        /// <summary>
        /// The interface name
        /// </summary>
        string InterfaceName { get; set; }
         
        /// <summary>
        /// MII Status 
        /// </summary>
        string MIIStatus { get; set; }
         
        /// <summary>
        /// The Link Failure count
        /// </summary>
        string LinkFailureCount { get; set; }
        /// <summary>
        /// The Permanent H/W Address
        /// </summary>
        string PermanentHWAddress { get; set; }
    }
}
