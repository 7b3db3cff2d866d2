/*
 * An iSCSI card's addressing, iSCSI name and alias as text, an Advanced settings object, and its
 * connections as GalnoreniSCSICardConnectivityDTO items.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenIOiSCSICardDTO : IDTOObject
    {
        /// <summary>
        /// Addresses are plain strings and nothing here checks their format, so use
        /// IPAddress.TryParse before treating them as addresses.
        /// </summary>
        string IPAddress
        {
            get;
            set;
        }

        string SubnetMask
        {
            get;
            set;
        }

        string GatewayIPAddress
        {
            get;
            set;
        }

        string iSCSIName
        {
            get;
            set;
        }

        string iSCSITargetAlias
        {
            get;
            set;
        }

        GalnoreniSCSIAdvancedIOCardDTO Advanced
        {
            get;
            set;
        }

        List<GalnoreniSCSICardConnectivityDTO> Connectivities
        {
            get;
            set;
        }
    }
}
