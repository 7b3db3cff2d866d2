/*
 * Describes one logical unit with a flat set of settable properties: identity and ownership,
 * capacities, state flags, per-processor I/O statistics, slice and file system placement, and
 * tiering settings. Numeric fields mix Int32, Int64 and one UInt64, so values converted from
 * parsed text must match each declared width. Most per-processor statistics come in SPA and SPB
 * pairs.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMLUsDTO : IDTOObject
    {
        String WWN { get; set; }
        String ObjectID { get; set; }
        String PoolKey { get; set; }
        Int32 LUType { get; set; }
        String Name { get; set; }
        Int32 Number { get; set; }
        /// <summary>
        /// CreationTime is a 64-bit integer, not a DateTime, so any conversion to a date happens
        /// outside this contract.
        /// </summary>
        Int64 CreationTime { get; set; }
        Int32 CurrentOwner { get; set; }
        Int32 DefaultOwner { get; set; }
        Int32 AllocationOwner { get; set; }
        /// <summary>
        /// The three capacity fields are Int64, so values above Int32.MaxValue (2,147,483,647) fit
        /// without overflow.
        /// </summary>
        Int64 UserCapacity { get; set; }
        Int64 ConsumedCapacity { get; set; }
        Int64 SubscribedCapacity { get; set; }
        Boolean IsFaulted { get; set; }
        Boolean IsTransitioning { get; set; }
        Int32 State { get; set; }
        String CreatingDriverName { get; set; }
        String ConsumingDriverName { get; set; }
        Boolean IsAutoAssignEnabled { get; set; }
        Boolean IsAutoTrespassEnabled { get; set; }
        Int32 OperationType { get; set; }
        Int32 OperationCompletePrcnt { get; set; }
        Int32 OperationStatus { get; set; }
        Int32 AlignmentOffset { get; set; }
        Int32 RAIDType { get; set; }
        /// <summary>
        /// Host block and request counts are Int32, so a source value above 2,147,483,647 does not
        /// fit these properties.
        /// </summary>
        Int32 HostBlocksReadSPA { get; set; }
        Int32 HostBlocksReadSPB { get; set; }
        Int32 HostBlocksWrittenSPA { get; set; }
        Int32 HostBlocksWrittentSPB { get; set; }
        Int32 HostReadRequestsSPA { get; set; }
        Int32 HostReadRequestsSPB { get; set; }
        Int32 HostWriteRequestsSPA { get; set; }
        Int32 HostWriteRequestsSPB { get; set; }
        Int32 BusyTicksSPA { get; set; }
        Int32 BusyTicksSPB { get; set; }
        /// <summary>
        /// Idle ticks are Int64 while the busy ticks just above are Int32, so the two cannot be
        /// assumed to share a range.
        /// </summary>
        Int64 IdleTicksSPA { get; set; }
        Int64 IdleTicksSPB { get; set; }
        Int32 ExplicitTrespassesSPA { get; set; }
        Int32 ExplicitTrespassesSPB { get; set; }
        Int32 ImplicitTrespassesSPA { get; set; }
        Int32 ImplicitTrespassesSPB { get; set; }
        Int32 NonZeroReqCntArrivalsSPA { get; set; }
        Int32 NonZeroReqCntArrivalsSPB { get; set; }
        Int32 SumOutstandingReqsSPA { get; set; }
        Int32 SumOutstandingReqsSPB { get; set; }
        Int32 RecoveryState { get; set; }
        Int32 DataState { get; set; }
        Boolean IsInitializing { get; set; }
        Int32 ThrottleRate { get; set; }
        Int32 RootSliceID { get; set; }
        Int64 RootSliceOffset { get; set; }
        Int64 RootSliceLength { get; set; }
        /// <summary>
        /// RootSlicePosition is an unsigned 64-bit value, unlike FirstSlicePosition, which is
        /// Int32, so copying one into the other needs an explicit conversion.
        /// </summary>
        UInt64 RootSlicePosition { get; set; }
        Int64 CBFSFileSystemID { get; set; }
        Int32 FirstSliceID { get; set; }
        Int64 FirstSliceOffset { get; set; }
        Int64 FirstSliceLength { get; set; }
        Int32 FirstSlicePosition { get; set; }
        Int32 CBFSFileInodeNumber { get; set; }
        Int64 CBFSFileGenerationNumber { get; set; }
        Int64 FileSystemObjectID { get; set; }
        Int32 FileSystemID { get; set; }
        Int64 MLUObjectID { get; set; }
        Int64 FileObjectID { get; set; }
        Boolean IsCompressed { get; set; }
        Int32 TierPlacementPreference { get; set; }
        Int32 AutoTieringPolicy { get; set; }
        /// <summary>
        /// Holds the per-tier tiering details as a list of AutoTieringTierInfosDTO.
        /// </summary>
        List<AutoTieringTierInfosDTO> AutoTieringTierInfos
        {
            get;
            set;
        }
    }
}
