/*
 * Describes one host. Its name, type, initiator, interface type, alias, label and CHAP secret are
 * text, and it holds a host-groups info object.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2HostDTO : IDTOObject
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
