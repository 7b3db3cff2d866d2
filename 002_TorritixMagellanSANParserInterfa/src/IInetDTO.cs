namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Address, subnet, name and MTU of one network interface. MTU is kept as text.
    /// </summary>
    public interface IInetDTO : IDTOObject
    {

        /// <summary>
        /// Ip address of a network interface
        /// </summary>
        string InetAddress { get; set; }

        /// <summary>
        /// subnet ip of a network interface
        /// </summary>
        string SubnetIP { get; set; }

        /// <summary>
        /// Name of the network interface
        /// </summary>
        string InterfaceName { get; set; }

        /// <summary>
        /// Maximum transmit unit
        /// </summary>
        string MaximumTransmitUnit { get; set; }

    }
}
