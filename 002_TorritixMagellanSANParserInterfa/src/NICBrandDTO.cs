/*
 * Holds brand details for one NIC as strings that all default to "Unknown": manufacturer, model,
 * link status and speed. Only LinkStatus changes its input; the other setters store values
 * unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NICBrandDTO : INICBrandDTO, IDTOObject
    {
        string mstrManufacturerOfNIC;
        string mstrModelOfNIC;
        string mstrLinkStatus;
        string mstrNicSpeed;

        public NICBrandDTO()
        {
            mstrManufacturerOfNIC = "Unknown";
            mstrModelOfNIC = "Unknown";
            mstrLinkStatus = "Unknown";
            mstrNicSpeed = "Unknown";
        }
        
        public string ManufacturerOfNIC
        {
            get 
            {
                return(mstrManufacturerOfNIC);
            }
            set 
            {
                mstrManufacturerOfNIC = value;
            }
        }

        public string ModelOfNIC
        {
            get 
            {
                return(mstrModelOfNIC);
            }
            set 
            {
                mstrModelOfNIC = value;
            }
        }

        public string LinkStatus
        {
            get 
            {
                return(mstrLinkStatus);
            }
            set 
            {
                // Maps exactly "yes" to "Up" and stores any other value as given. The match is
                // ordinal and case-sensitive, so "Yes" stays "Yes" and "no" stays "no". A null
                // value throws NullReferenceException from the Equals call.
                if (value.Equals("yes")) mstrLinkStatus = "Up";
                else mstrLinkStatus = value;
            }
        }

        public string NicSpeed
        {
            get 
            {
                return(mstrNicSpeed);
            }
            set 
            {
                mstrNicSpeed = value;
            }
        }

    }
}
