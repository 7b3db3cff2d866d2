/*
 * Contract for one storage pool: key, name, ID and RAID type, library name, creation time, state
 * and status, capacities, alert and compression thresholds, active-operation progress, fault and
 * cache states, and child lists of disk keys, RAID groups, MLUs and internal LUNs.
 */
using System.Collections.Generic;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IPoolsDTO : IDTOObject
    {
        string Key
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        int ID
        {
            get;
            set;
        }

        int RAIDType
        {
            get;
            set;
        }

        string LibraryName
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a long number, not a DateTime, so callers convert it themselves.
        /// </summary>
        long CreationTime 
        {
            get;
            set;
        }

        int State
        {
            get;
            set;
        }

        /// <summary>
        /// State is an int and Status a string; both are kept and nothing here relates them.
        /// </summary>
        string Status
        {
            get;
            set;
        }

        long RawCapacity
        {
            get;
            set;
        }

        long UserCapacity
        {
            get;
            set;
        }

        /// <summary>
        /// Declared int, unlike the long raw and user capacities, so an allocated figure above
        /// 2,147,483,647 does not fit.
        /// </summary>
        int AllocatedCapacity
        {
            get;
            set;
        }

        /// <summary>
        /// Percentages are plain ints; the contract enforces no 0 to 100 range.
        /// </summary>
        int SharedCapAlertLevelPrcnt
        {
            get;
            set;
        }

        int CompressionPausePrcnt
        {
            get;
            set;
        }

        int CompressionHaltPrcnt
        {
            get;
            set;
        }

        int ActiveOperation
        {
            get;
            set;
        }

        int ActiveOperationState
        {
            get;
            set;
        }

        int ActiveOperationCompletePrcnt
        {
            get;
            set;
        }

        bool IsFaulted
        {
            get;
            set;
        }

        int EFDCacheState
        {
            get;
            set;
        }

        int EFDCacheCurrentState
        {
            get;
            set;
        }

        List<DiskPoolKeysDTO> DiskPoolKeys
        {
            get;
            set;
        }

        List<RAIDGroupsDTO> RAIDGroups
        {
            get;
            set;
        }

        List<MLUsDTO> MLUs
        {
            get;
            set;
        }

        List<InternalLUNsDTO> InternalLUNs
        {
            get;
            set;
        }
    }
}
