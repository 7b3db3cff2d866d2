/*
 * Contract for the pool-provisioning settings of a storage system: driver identity and state, pool
 * and thin-LU limits with their current counts, LU size bounds, feature flags,
 * background-operation settings and a list of the individual pools.
 */
using System.Collections.Generic;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IPoolProvisioningDTO : IDTOObject
    {
        string Key
        {
            get;
            set;
        }

        string DriverLibName
        {
            get;
            set;
        }

        int DriverVersion
        {
            get;
            set;
        }

        int DriverDebugLevel
        {
            get;
            set;
        }

        int DriverState
        {
            get;
            set;
        }

        bool IsThinProvisionSupported
        {
            get;
            set;
        }

        int MaxPools
        {
            get;
            set;
        }

        int MaxThinLUs
        {
            get;
            set;
        }

        /// <summary>
        /// Stored independently of Pools, so nothing in this contract keeps it equal to
        /// Pools.Count.
        /// </summary>
        int NumberOfPools
        {
            get;
            set;
        }

        /// <summary>
        /// A plain counter like NumberOfPools; the contract does not force it to stay at or below
        /// MaxThinLUs.
        /// </summary>
        int NumberOfThinLUs
        {
            get;
            set;
        }

        int MaxNumberOfDisksPerPool
        {
            get;
            set;
        }

        int MinThinLUSize
        {
            get;
            set;
        }

        /// <summary>
        /// Declared long rather than int, so a bound above 2,147,483,647 fits here, while
        /// MinThinLUSize stays int.
        /// </summary>
        long MaxThinLUSize
        {
            get;
            set;
        }

        int MaxMLUs
        {
            get;
            set;
        }

        int MinDLUSize
        {
            get;
            set;
        }

        /// <summary>
        /// Same long widening as MaxThinLUSize; its lower bound MinDLUSize is int.
        /// </summary>
        long MaxDLUSize
        {
            get;
            set;
        }

        int MaxNumberOfDiskDrivesPerPool
        {
            get;
            set;
        }

        int MaxNumberOfDiskDrivesInAllPools
        {
            get;
            set;
        }

        bool IsCompressionEnabled
        {
            get;
            set;
        }

        bool IsAutoTieringEnabled
        {
            get;
            set;
        }

        bool IsVirtualProvisioningEnabled
        {
            get;
            set;
        }

        int BackgroundOpsState
        {
            get;
            set;
        }

        int BackgroundOpsRate
        {
            get;
            set;
        }

        /// <summary>
        /// Elements are the concrete PoolsDTO class, so an object that only implements IPoolsDTO
        /// cannot be added to this list.
        /// </summary>
        List<PoolsDTO> Pools
        {
            get;
            set;
        }

    }
}
