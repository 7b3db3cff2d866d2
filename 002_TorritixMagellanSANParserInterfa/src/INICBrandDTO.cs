/*
 * Describes one network card by manufacturer, model, link status and speed, all as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INICBrandDTO : IDTOObject
    {
        String ManufacturerOfNIC
        {
            set;
            get;
        }
        String ModelOfNIC
        {
            set;
            get;
        }
        String LinkStatus
        {
            set;
            get;
        }
        String NicSpeed
        {
            set;
            get;
        }
    }
}
