/*
 * Internal contract with one status string each for the DNS host, gateway, LDAP and storage
 * services.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASNetworkServicesDTO : IDTOObject
    {
        String DNSHostService
        {
            set;
            get;
        }
        String GatewayService
        {
            set;
            get;
        }
        String LDAPService
        {
            set;
            get;
        }
        String StorageService
        {
            set;
            get;
        }
    }
}
