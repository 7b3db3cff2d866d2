/*
 * Pairs a port with its IP address for the OOB interface. Both start as empty strings, not null.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public class Force10OOBInterfaceDTO : IDTOObject
    {
        public Force10OOBInterfaceDTO()
        {
            Port = string.Empty;
            IPAddress = string.Empty;
        }

        public string Port { get; set; }
        public string IPAddress { get; set; }
    }
}
