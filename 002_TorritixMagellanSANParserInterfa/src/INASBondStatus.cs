/*
 * Internal contract that pairs a bonding mode string with a list of per-interface bond status
 * entries.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASBondStatus : IDTOObject
    {
        String BondingMode
        {
            set;
            get;
        }
        List<InterfaceBondStatusDTO> InterfaceBondStatus
        {
            set;
            get;
        }
    }
}
