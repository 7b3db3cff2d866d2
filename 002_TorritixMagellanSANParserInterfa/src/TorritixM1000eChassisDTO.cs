/*
 * Gives the M1000e chassis its own sealed type that adds no members of its own; its data and
 * construction come from ChassisBaseDTO.
 */
using System;


namespace Torritix.Magellan.SANParserInterface
{
    #region Classes - TorritixM1000eChassisDTO

    [Serializable]
    public sealed class TorritixM1000eChassisDTO : ChassisBaseDTO, ITorritixM1000eChassisDTO
    {
        #region Constructor

        public TorritixM1000eChassisDTO():base()
        {
            
        }
        #endregion
    }
    #endregion
}
