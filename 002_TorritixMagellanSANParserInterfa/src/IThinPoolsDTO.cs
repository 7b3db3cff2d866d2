/*
 * Declares a thin pool with its key, name, id, RAID type, state and status. It also holds raw,
 * user and allocated capacities, operation progress fields and a faulted flag. Lists of disk pool
 * keys, RAID groups, thin LUs and internal LUNs complete it.
 */
#region Using directives

using System.Collections.Generic;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IThinPoolsDTO : IDTOObject
    {
        #region Properties

        #region CLAPI Data

        string Key { get; set; }
        string Name { get; set; }
        int ID { get; set; }
        int RAIDType { get; set; }
        string LibraryName { get; set; }
        long CreationTime { get; set; }
        int State { get; set; }
        string Status { get; set; }
        long RawCapacity { get; set; }
        long UserCapacity { get; set; }
        /// <summary>
        /// The capacities are long, so sizes above 2,147,483,647 units fit without overflow.
        /// </summary>
        long AllocatedCapacity { get; set; }
        int SharedCapAlertLevelPrcnt { get; set; }
        int ActiveOperation { get; set; }
        int ActiveOperationState { get; set; }
        int ActiveOperationCompletePrcnt { get; set; }
        bool IsFaulted { get; set; }
        List<DiskPoolKeysDTO> DiskPoolKeys { get; set; }
        List<RAIDGroupsDTO> RAIDGroups { get; set; }
        List<ThinLUsDTO> ThinLUs { get; set; }
        List<InternalLUNsDTO> InternalLUNs { get; set; }

        #endregion

        #endregion
    }
}
