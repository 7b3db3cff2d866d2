/*
 * One cache card's model, size, firmware, service date and status. Even CacheSize and ServiceDate
 * are strings, so parse them before any math or date comparison.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenCacheCardDTO : IDTOObject
    {
        string Model
        {
            get;
            set;
        }

        string CacheSize
        {
            get;
            set;
        }

        string FirmwareVer
        {
            get;
            set;
        }

        string ServiceDate
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }
    }
}
