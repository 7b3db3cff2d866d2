/*
 * Splits IO cards into three lists by kind (FC, iSCSI and SAS), each with its own element type and
 * its own Connectivities shape.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenIOCardsDTO : IDTOObject
    {
        List<GalnorenIOFCCardDTO> FCIOCards
        {
            get;
            set;
        }

        List<GalnorenIOiSCSICardDTO> iSCSIIOCards
        {
            get;
            set;
        }

        List<GalnorenIOSASCardDTO> SASIOCards
        {
            get;
            set;
        }
    }
}
