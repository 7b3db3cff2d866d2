/*
 * Defines one tier's record: a string key, a numeric tier ID, a description, an ordering position
 * and three capacities.
 */
namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// IAutoTieringTierInfosDTO describes the details of the tier data related
    /// to a Pool.
    /// </summary>
    public interface IAutoTieringTierInfosDTO : IDTOObject
    {
        string key
        {
            get;
            set;
        }

        int tierID
        {
            get;
            set;
        }

        string description
        {
            get;
            set;
        }

        int order
        {
            get;
            set;
        }

        /// <summary>
        /// Capacities are long, not int, so values above about 2.1 billion fit. The contract itself
        /// does not tie free capacity to total minus consumed.
        /// </summary>
        long totalCapacity
        {
            get;
            set;
        }

        long consumedCapacity
        {
            get;
            set;
        }

        long freeCapacity
        {
            get;
            set;
        }
    }
}
