/*
 * Holds one license entry of a wireless controller as four strings, each starting as empty text.
 * Installed and Expires are strings rather than DateTime, so their text is kept unparsed and
 * nothing here compares them against the current time. No XML attributes are applied, so the
 * element names equal the property names.
 */
using System;
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// License dto class
    /// </summary>
    public class WirelessControllerLicenseDTO : IDTOObject
    {
        private string m_Service;
        private string m_Installed;
        private string m_Expires;
        private string m_Flags;

        public WirelessControllerLicenseDTO()
        {
            this.Service = string.Empty;
            this.Installed = string.Empty;
            this.Expires = string.Empty;
            this.Flags = string.Empty;
        }

        public string Service
        {
            get { return m_Service; }
            set { m_Service = value; }
        }

        public string Installed
        {
            get { return m_Installed; }
            set { m_Installed = value; }
        }

        public string Expires
        {
            get { return m_Expires; }
            set { m_Expires = value; }
        }

        public string Flags
        {
            get { return m_Flags; }
            set { m_Flags = value; }
        }
    }
}
