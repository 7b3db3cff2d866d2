/*
 * Contract for one clone within a clone group: ID, LUNs, state, condition, sync percent and rate,
 * recovery policy and several flag-like fields.
 */
namespace Torritix.Magellan.SANParserInterface
{
    public interface ISnapCloneGroupCloneDTO : IDTOObject
    {
        string AvailableForIO{ get; set; }
        string CloneCondition{ get; set; }
        string CloneID{ get; set; }
        string CloneLUNs{ get; set; }
        string CloneMediaFailure{ get; set; }
        string CloneState{ get; set; }
        /// <summary>
        /// Flag-like members such as IsDirty and IsFractured are strings, not bools.
        /// </summary>
        string IsDirty{ get; set; }
        string IsFractured{ get; set; }
        string PercentSynced{ get; set; }
        string RecoveryPolicy{ get; set; }
        string SyncRate{ get; set; }
        string UseProtectedRestore { get; set; }
        
    }
}
