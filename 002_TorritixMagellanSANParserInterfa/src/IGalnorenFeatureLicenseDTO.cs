/*
 * One licensed feature. Enabled and Expiry are text, not bool and DateTime, so parse them before
 * testing.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenFeatureLicenseDTO : IDTOObject
    {
        string Feature
        {
            get;
            set;
        }

        string Enabled
        {
            get;
            set;
        }

        string Expiry
        {
            get;
            set;
        }
    }
}
