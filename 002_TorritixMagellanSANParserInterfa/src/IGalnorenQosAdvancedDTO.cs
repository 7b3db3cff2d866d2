/*
 * Eight limit values as strings: global, destination and per-queue IO and sector limits plus a
 * minimum percent. Each must be parsed before any numeric comparison.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenQosAdvancedDTO : IDTOObject
    {
        string GlobalMaxSectorPerIO
        {
            get;
            set;
        }

        string GlobalMaxIO
        {
            get;
            set;
        }

        string GlobalMaxSectors
        {
            get;
            set;
        }

        string DestMaxIO
        {
            get;
            set;
        }

        string DestMaxSectors
        {
            get;
            set;
        }

        string MaxIOPerQueue
        {
            get;
            set;
        }

        string MaxSectorPerQueue
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here checks the range or format of MinPercentLimit, so parse it before use.
        /// </summary>
        string MinPercentLimit
        {
            get;
            set;
        }
    }
}
