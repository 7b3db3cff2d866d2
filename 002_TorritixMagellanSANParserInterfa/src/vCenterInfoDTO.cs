/*
 * Holds HostName, OSType and vCenterVersion as text. The constructor sets all three to empty
 * strings, in an order that does not matter.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterInfoDTO : IDTOObject
    {

        public vCenterInfoDTO()
        {
            OSType = String.Empty;
            vCenterVersion = String.Empty;
            HostName = String.Empty;
        }

        public String HostName { get; set; }
        public String OSType { get; set; }
        public String vCenterVersion { get; set; }
    }
}
