/*
 * Stores three settings reported for a NIC: autonegotiation and RX and TX checksumming. Each is
 * raw text, and the properties pass values through unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NICFlowControlDTO : INICFlowControlDTO, IDTOObject
    {
        string mstrAutonegotiate;
        string mstrRXCheckSumming;
        string mstrTXCheckSumming;

        /// <summary>
        /// All three start as "Unknown", so an unset value can be told apart from an empty string a
        /// caller might store.
        /// </summary>
        public NICFlowControlDTO()
        {
            mstrAutonegotiate = "Unknown";
            mstrRXCheckSumming = "Unknown";
            mstrTXCheckSumming = "Unknown";
        }
        
        public string Autonegotiate
        {
            get 
            {
                return(mstrAutonegotiate);
            }
            set 
            {
                mstrAutonegotiate = value;
            }
        }

        public string RXCheckSumming
        {
            get 
            {
                return (mstrRXCheckSumming);
            }
            set 
            {
                mstrRXCheckSumming = value;
            }
        }

        public string TXCheckSumming
        {
            get 
            {
                return(mstrTXCheckSumming);
            }
            set 
            {
                mstrTXCheckSumming = value;
            }
        }
    }
}
