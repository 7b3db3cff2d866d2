/*
 * Wraps a single subnet IP string that defaults to "Unknown"; the property stores any value
 * unchanged, with no address validation.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SubnetDTO : ISubnetDTO, IDTOObject
    {
        private string mstrSubnetIP;

        public SubnetDTO()
        {
            mstrSubnetIP = "Unknown";
        }

        public string SubnetIP
        {
            get
            {
                return mstrSubnetIP;
            }
            set
            {
                mstrSubnetIP = value;
            }
        }
    }
}
