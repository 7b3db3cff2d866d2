/*
 * Holds a profile's name, its references and its status as strings; nothing checks or converts the
 * values, and callers fill them in through the setters after construction.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class WirelessControllerAAAProfileDTO: IDTOObject
    {
        private string sName;
        private string sReferences;
        private string sProfileStatus;

        /// <summary>
        /// Each of the three values starts as an empty string, so a reader sees empty rather than
        /// null for any field left unset.
        /// </summary>
        public WirelessControllerAAAProfileDTO()
        {
            this.Name = String.Empty;
            this.References = String.Empty;
            this.ProfileStatus = String.Empty;
        }

        public string Name
        {
			get
			{
				return sName;
			}

			set
			{
				sName = value;
			}
        }

        public string References
        {
			get
			{
				return sReferences;
			}

			set
			{
				sReferences = value;
			}
        }

        public string ProfileStatus
        {
			get
			{
				return sProfileStatus;
			}

			set
			{
				sProfileStatus = value;
			}
        }
    }
}
