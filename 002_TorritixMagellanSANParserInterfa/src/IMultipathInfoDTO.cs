/*
 * Describes one multipath volume entry by its volume, alias and size, all three as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMultipathInfoDTO : IDTOObject
    {
        String EqualLogicVolume
        {
            get;
            set;
        }

        String VolumeAlias
        {
            get;
            set;
        }

        String VolumeSize
        {
            get;
            set;
        }
    }
}
