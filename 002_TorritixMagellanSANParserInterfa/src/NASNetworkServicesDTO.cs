/*
 * Holds four strings describing network services on a NAS node: DNS host, gateway, LDAP and
 * storage. The properties store and return values unchanged, so the only logic lies in the
 * constructor's choice of defaults.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NASNetworkServicesDTO : INASNetworkServicesDTO, IDTOObject
    {
        string mDNSHostService;
        string mGatewayService;
        string mLDAPService;
        string mStorageService;

        /// <summary>
        /// Defaults are mixed: DNS host and LDAP start as "Not Available", while gateway and
        /// storage start empty. Code that tells set from unset values needs a different test for
        /// each pair.
        /// </summary>
        public NASNetworkServicesDTO()
        {
            mDNSHostService = "Not Available";
            mGatewayService = string.Empty;
            mLDAPService = "Not Available";
            mStorageService = string.Empty;
        }
        
        public string DNSHostService
        {
            get 
            {
                return (mDNSHostService);
            }
            set 
            {
                mDNSHostService = value;
            }
        }

        public string GatewayService
        {
            get 
            {
                return(mGatewayService);
            }
            set 
            {
                mGatewayService = value;
            }
        }

        public string LDAPService
        {
            get 
            {
                return(mLDAPService);
            }
            set 
            {
                mLDAPService = value;
            }
        }

        public string StorageService
        {
            get 
            {
                return(mStorageService);
            }
            set 
            {
                mStorageService = value;
            }
        }

    }
}
