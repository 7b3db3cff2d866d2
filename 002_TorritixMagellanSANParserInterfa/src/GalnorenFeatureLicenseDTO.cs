/*
 * Holds one feature license entry as three strings. Enabled and Expiry stay as text, so no boolean
 * or date parsing happens here. An unset value reads as String.Empty rather than false or a
 * default date.
 */
using System;


namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class GalnorenFeatureLicenseDTO : IGalnorenFeatureLicenseDTO, IDTOObject
    {
        private String m_strFeature = String.Empty;
        private String m_strEnabled = String.Empty;
        private String m_strExpiry = String.Empty;

        public String Feature
        {
            get { return m_strFeature; }
            set { m_strFeature = value; }
        }

        public String Enabled
        {
            get { return m_strEnabled; }
            set { m_strEnabled = value; }
        }

        public String Expiry
        {
            get { return m_strExpiry; }
            set { m_strExpiry = value; }
        }
    }
}
