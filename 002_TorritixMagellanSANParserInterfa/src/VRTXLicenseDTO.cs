/*
 * Holds one license entry as description, type, status and expiration strings; the constructor
 * sets all four to empty text through the setters. Expiration is kept as text, so any date
 * comparison needs parsing, and DateTime.TryParse on the empty default returns false.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public class VRTXLicenseDTO : IDTOObject
    {
        private string _licenseDescription;
        public string LicenseDescription
        {
            get { return _licenseDescription; }
            set { _licenseDescription = value; }
        }

        private string _type;
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _status;
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _expiration;
        public string Expiration
        {
            get { return _expiration; }
            set { _expiration = value; }
        }
        public VRTXLicenseDTO()
        {
            this.Status = string.Empty;
            this.LicenseDescription = string.Empty;
            this.Expiration = string.Empty;
            this.Type = string.Empty;
        }
        
    }
}
