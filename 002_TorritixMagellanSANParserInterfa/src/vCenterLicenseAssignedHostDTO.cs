/*
 * Holds one license assignment: a host name, an expiry value and an assigned CPU count. All three
 * are kept as text and default to empty strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class vCenterLicenseAssignedHostDTO : IDTOObject
    {

        public vCenterLicenseAssignedHostDTO()
        {
            HostName = String.Empty;
            Expires = String.Empty;
            AssignedCPUs = String.Empty;
        }

        public String HostName { get; set; }
        public String Expires { get; set; }
        public String AssignedCPUs { get; set; }
    }
}
