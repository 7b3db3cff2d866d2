/*
 * Wraps a settable list of MD3kV2SFPDTO entries, one for each module in a set.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMD3kV2SFPsInfoDTO : IDTOObject
    {
        List<MD3kV2SFPDTO> SFPsInfo
        {
            get;
            set;
        }

    }
}
