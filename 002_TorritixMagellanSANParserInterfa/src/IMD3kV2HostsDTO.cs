/*
 * Describes a host record whose fields are plain strings, except one nested host-groups object
 * typed as the concrete class MD3kV2HostGroupsInfoDTO rather than an interface.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2HostsDTO : IDTOObject
    {
        string HostName { get; set; }
        string HostType { get; set; }
        string Initiator { get; set; }
        string InterfaceType { get; set; }
        string Alias { get; set; }
        string Label { get; set; }
        string CHAPSecret { get; set; }
        MD3kV2HostGroupsInfoDTO V2HostGroupsInfo { get; set; }
    }

}
