/*
 * Holds one firewall policy entry as four strings, its policy, action, rate and port, each stored
 * as given with no parsing.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerFirewallPolicyDTO : IDTOObject
    {
        private string sPolicy;
        private string sAction;
        private string sRate;
        private string sPort;

        /// <summary>
        /// Sets all four values to empty strings so none reads null before assignment; Rate and
        /// Port therefore start empty rather than as zero.
        /// </summary>
        public WirelessControllerFirewallPolicyDTO()
        {
            this.Policy = String.Empty;
            this.Action = String.Empty;
            this.Rate = String.Empty;
            this.Port =  String.Empty;
        }
        public string Policy
        {
			get
			{
				return sPolicy;
			}

			set
			{
				sPolicy = value;
			}
        }

        public string Action
        {
			get
			{
				return sAction;
			}

			set
			{
				sAction = value;
			}
        }

        public string Rate
        {
			get
			{
				return sRate;
			}

			set
			{
				sRate = value;
			}
        }

        public string Port
        {
			get
			{
				return sPort;
			}

			set
			{
				sPort = value;
			}
        }
    }
}
