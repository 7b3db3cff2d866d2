/*
 * Internal contract holding one configuration check status string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASCDBConfDTO : IDTOObject
    {
        String CDBConfCheckStatus
        {
            set;
            get;
        }
    }
}
