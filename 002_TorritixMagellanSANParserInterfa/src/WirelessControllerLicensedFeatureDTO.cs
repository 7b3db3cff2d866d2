/*
 * Pairs a feature name with its status text for one licensed feature, and both start empty. No
 * using directives are needed because only the string keyword is used and no XML attributes are
 * applied.
 */
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Licensed features DTO class
    /// </summary>
    public class WirelessControllerLicensedFeatureDTO : IDTOObject
    {
        private string m_Feature;
        private string m_Status;

        public WirelessControllerLicensedFeatureDTO()
        {
            this.Feature = string.Empty;
            this.Status = string.Empty;
        }

        public string Feature
        {
            get { return m_Feature; }
            set { m_Feature = value; }
        }

        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
    }
}
