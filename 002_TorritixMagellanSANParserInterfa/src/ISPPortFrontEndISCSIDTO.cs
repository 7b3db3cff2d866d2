/*
 * Front-end iSCSI port contract: IQN, alias, MAC, speeds, IP address, gateway and subnet, MTU,
 * link and port, an authentication flag, state and usage fields.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISPPortFrontEndISCSIDTO : IDTOObject
    {
        string Iqn { get; set; }
        string Alias { get; set; }
        string MACAddress { get; set; }
        int ActualSpeed { get; set; }
        int SelectedSpeed { get; set; }
        string IPAddress { get; set; }
        string Gateway { get; set; }
        string SubnetMask { get; set; }
        /// <summary>
        /// MTU is a string here, while both speeds are ints.
        /// </summary>
        string MTU { get; set; }
        string Link { get; set; }
        string Port { get; set; }
        /// <summary>
        /// Only a bool flag; this contract holds no credentials.
        /// </summary>
        bool Authentication { get; set; }
        string State { get; set; }
        string SubState { get; set; }
        string PowerState { get; set; }
        string IOCarrier { get; set; }
        string Usage { get; set; }
        bool Persisted { get; set; }
    }
}
