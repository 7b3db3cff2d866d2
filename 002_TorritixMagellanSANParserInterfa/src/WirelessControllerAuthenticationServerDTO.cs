/*
 * Holds the settings and counters of one authentication server as thirteen strings: type, address,
 * port, retry count, timeout, state, in-service flag, usage count, successful and failed
 * authentications, average response time, outstanding requests and uptime. None of these is parsed
 * or checked, so numbers and flags remain the text the caller set.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerAuthenticationServerDTO: IDTOObject
    {
        private string sType;
        private string sIPAddress;
        private string sPort;
        private string sRetryCount;
        private string sTimeOutValue;
        private string sState;
        private string sInService;
        private string sUsageCount;
        private string sSuccessfullAuths;
        private string sFailedAuths;
        private string sAvgResponseTime;
        private string sOutStandingRequests;
        private string sAuthServerUpTime;

        /// <summary>
        /// Blanks all thirteen properties through their setters; the order differs from the field
        /// declarations, which has no effect because each setter writes only its own field. After
        /// this, no getter returns null unless a caller later assigns null.
        /// </summary>
        public WirelessControllerAuthenticationServerDTO()
        {
            this.Type = String.Empty;
            this.IPAddress = String.Empty;
            this.Port = String.Empty;
            this.RetryCount = String.Empty;
            this.SuccessfullAuths = String.Empty;
            this.FailedAuths = String.Empty;
            this.InService = String.Empty;
            this.State = String.Empty;
            this.UsageCount = String.Empty;
            this.AuthServerUpTime = String.Empty;
            this.AvgResponseTime = String.Empty;
            this.OutStandingRequests = String.Empty;
            this.TimeOutValue = String.Empty;
        }

        public string Type
        {
			get
			{
				return sType;
			}

			set
			{
				sType = value;
			}
        }

        public string IPAddress
        {
			get
			{
				return sIPAddress;
			}

			set
			{
				sIPAddress = value;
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

        /// <summary>
        /// RetryCount, TimeOutValue and Port are stored as text, so a value such as "3" must be
        /// parsed by the reader before use.
        /// </summary>
        public string RetryCount
        {
			get
			{
				return sRetryCount;
			}

			set
			{
				sRetryCount = value;
			}
        }

        public string TimeOutValue
        {
			get
			{
				return sTimeOutValue;
			}

			set
			{
				sTimeOutValue = value;
			}
        }

        public string State
        {
			get
			{
				return sState;
			}

			set
			{
				sState = value;
			}
        }

        public string InService
        {
			get
			{
				return sInService;
			}

			set
			{
				sInService = value;
			}
        }

        /// <summary>
        /// UsageCount, SuccessfullAuths and FailedAuths are separate strings with no link between
        /// them; nothing here keeps their sum or checks that they agree.
        /// </summary>
        public string UsageCount
        {
			get
			{
                return sUsageCount;
			}

			set
			{
                sUsageCount = value;
			}
        }

        public string SuccessfullAuths
        {
			get
			{
				return sSuccessfullAuths;
			}

			set
			{
				sSuccessfullAuths = value;
			}
        }

        public string FailedAuths
        {
			get
			{
				return sFailedAuths;
			}

			set
			{
				sFailedAuths = value;
			}
        }

        public string AvgResponseTime
        {
			get
			{
				return sAvgResponseTime;
			}

			set
			{
				sAvgResponseTime = value;
			}
        }

        public string OutStandingRequests
        {
			get
			{
				return sOutStandingRequests;
			}

			set
			{
				sOutStandingRequests = value;
			}
        }

        public string AuthServerUpTime
        {
			get
			{
				return sAuthServerUpTime;
			}

			set
			{
				sAuthServerUpTime = value;
			}
        }
    }
}
