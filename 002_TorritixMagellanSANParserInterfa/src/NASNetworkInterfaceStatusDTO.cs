/*
 * Records the reported status of one network interface as unparsed strings: its name, speed,
 * link-detected value and total transmit collisions. Getters and setters pass values straight
 * through, so any number conversion is left to the code that reads them.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NASNetworkInterfaceStatusDTO : INASNetworkInterfaceStatusDTO, IDTOObject
    {
        string mInterfaceName;
        string mSpeed;
        string mLinkDetected;
        string mTotalTXCollisions;

        /// <summary>
        /// Defaults here are string.Empty, not the "Unknown" marker several sibling DTOs use. A
        /// check for a missing value must therefore test for an empty string.
        /// </summary>
        public NASNetworkInterfaceStatusDTO()
        {
            mInterfaceName = string.Empty;
            mSpeed = string.Empty;
            mLinkDetected = string.Empty;
            mTotalTXCollisions = string.Empty;
        }
        
        public string InterfaceName
        {
            get 
            {
                return (mInterfaceName);
            }
            set 
            {
                mInterfaceName = value;
            }
        }

        public string Speed
        {
            get 
            {
                return(mSpeed);
            }
            set 
            {
                mSpeed = value;
            }
        }

        public string LinkDetected
        {
            get 
            {
                return(mLinkDetected);
            }
            set 
            {
                mLinkDetected = value;
            }
        }

        public string TotalTXCollisions
        {
            get 
            {
                return(mTotalTXCollisions);
            }
            set 
            {
                mTotalTXCollisions = value;
            }
        }

    }
}
