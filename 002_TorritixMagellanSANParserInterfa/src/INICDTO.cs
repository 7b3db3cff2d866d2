/*
 * Groups a NIC's address entries and driver entries as lists with one slot object; the property
 * named InetDTO shares the name of its element type.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICDTO : IDTOObject
    {
        List<InetDTO> InetDTO
        {
            set;
            get;
        }
        List<NicDriverDTO> NICDriver
        {
            set;
            get;
        }
        NICSlotDTO NICSlot
        {
            set;
            get;
        }
    }
}
