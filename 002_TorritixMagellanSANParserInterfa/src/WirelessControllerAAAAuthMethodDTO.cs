/*
 * Holds one authentication method's name with its success and failure figures as plain strings, so
 * counts stay unparsed text exactly as the caller supplied them.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerAAAAuthMethodDTO: IDTOObject
    {
        private string sMethod;
        private string sSuccess;
        private string sFailures;

        /// <summary>
        /// Goes through the setters so each property reads as an empty string, not null, until a
        /// caller assigns it.
        /// </summary>
        public WirelessControllerAAAAuthMethodDTO()
        {
            this.Method = String.Empty;
            this.Success = String.Empty;
            this.Failures = String.Empty;
        }

        public string Method
        {
			get
			{
				return sMethod;
			}

			set
			{
				sMethod = value;
			}
        }

        public string Success
        {
			get
			{
				return sSuccess;
			}

			set
			{
				sSuccess = value;
			}
        }

        public string Failures
        {
			get
			{
				return sFailures;
			}

			set
			{
				sFailures = value;
			}
        }
    }
}
