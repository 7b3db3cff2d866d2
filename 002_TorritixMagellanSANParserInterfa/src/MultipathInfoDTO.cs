/*
 * Carries three strings about one multipath volume: the EqualLogicVolume value, an alias and a
 * size. Each is a plain get/set with no parsing, so the size stays as text in whatever form the
 * caller stored.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class MultipathInfoDTO : IMultipathInfoDTO, IDTOObject
    {
        string mstrEqualLogicVolume;
        string mstrVolumeAlias;
        string mstrVolumeSize;

        /// <summary>
        /// All three fields start as "Unknown", so a field the caller never sets reads as that
        /// marker rather than null.
        /// </summary>
        public MultipathInfoDTO()
        {
            mstrEqualLogicVolume = "Unknown";
            mstrVolumeAlias = "Unknown";
            mstrVolumeSize = "Unknown";
        }
        
        public string EqualLogicVolume
        {
            get 
            {
                return(mstrEqualLogicVolume);
            }
            set 
            {
                mstrEqualLogicVolume = value;
            }
        }

        public string VolumeAlias
        {
            get 
            {
                return(mstrVolumeAlias);
            }
            set 
            {
                mstrVolumeAlias = value;
            }
        }

        public string VolumeSize
        {
            get 
            {
                return(mstrVolumeSize);
            }
            set 
            {
                mstrVolumeSize = value;
            }
        }
    }
}
