/*
 * Holds just an IP address and an OS type, both text that defaults to empty. vCenterClusterDTO
 * lists these per cluster.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterHostBriefDTO : IDTOObject
    {

        public vCenterHostBriefDTO()
        {
            IPAddress = String.Empty;
            OSType = String.Empty;
        }

        public String IPAddress { get; set; }
        public String OSType { get; set; }

    }
}
