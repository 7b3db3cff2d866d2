/*
 * A SAS card's PhyLaneStatus and PreferredController strings, with its connections as
 * GalnorenSASCardConnectivityDTO items. It derives only from IDTOObject.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenIOSASCardDTO : IDTOObject
    {
        string PhyLaneStatus
        {
            get;
            set;
        }

        string PreferredController
        {
            get;
            set;
        }

        List<GalnorenSASCardConnectivityDTO> Connectivities
        {
            get;
            set;
        }
    }
}
