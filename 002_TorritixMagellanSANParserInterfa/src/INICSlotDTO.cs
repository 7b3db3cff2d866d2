/*
 * Gives the slot a NIC is installed in and the number of physical NICs, both held as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICSlotDTO : IDTOObject
    {
        String InstalledSlot
        {
            set;
            get;
        }
        String NumberOfPhysicalNICs
        {
            set;
            get;
        }
    }
}
