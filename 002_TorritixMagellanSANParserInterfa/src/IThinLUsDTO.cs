/*
 * Declares one thin LU record. It holds a WWN, then a large block of values covering identity,
 * ownership, capacity and state. That block also has paired SPA/SPB I/O and trespass counters,
 * slice layout and file-system ids. Most values are int, with long, UInt64 and Int64 used only
 * where a wider range is declared.
 */
#region Using directives

using System;

#endregion

namespace Torritix.Magellan.SANParserInterface
{
    public interface IThinLUsDTO : IDTOObject
    {
        #region Properties
        
        #region VMFS LUN client Provided Data
        
        string WWN { get; set; }
        
        #endregion
        
        #region CLAPI Data
        
        string ObjectID { get; set; }
        string ThinPoolKey { get; set; }
        string Name { get; set; }
        int Number { get; set; }
        long CreationTime { get; set; }
        int CurrentOwner { get; set; }
        int DefaultOwner { get; set; }
        int AllocationOwner { get; set; }
        /// <summary>
        /// UserCapacity and ConsumedCapacity are int, so each tops out at 2,147,483,647 in whatever
        /// unit is stored. IThinPoolsDTO holds its capacities as long instead.
        /// </summary>
        int UserCapacity { get; set; }
        int ConsumedCapacity { get; set; }
        bool IsFaulted { get; set; }
        bool IsTransitioning { get; set; }
        int State { get; set; }
        string CreatingDriverName { get; set; }
        string ConsumingDriverName { get; set; }
        bool IsAutoAssignEnabled { get; set; }
        bool IsAutoTrespassEnabled { get; set; }
        int OperationType { get; set; }
        int OperationCompletePrcnt { get; set; }
        int OperationStatus { get; set; }
        int AlignmentOffset { get; set; }
        int RAIDType { get; set; }
        /// <summary>
        /// Counters come in pairs with SPA and SPB suffixes and are stored as two fields, so a
        /// combined figure is their sum. For example, 100 blocks read on SPA and 40 on SPB give
        /// 140.
        /// </summary>
        int HostBlocksReadSPA { get; set; }
        int HostBlocksReadSPB { get; set; }
        int HostBlocksWrittenSPA { get; set; }
        int HostBlocksWrittentSPB { get; set; }
        int HostReadRequestsSPA { get; set; }
        int HostReadRequestsSPB { get; set; }
        int HostWriteRequestsSPA { get; set; }
        int HostWriteRequestsSPB { get; set; }
        int BusyTicksSPA { get; set; }
        int BusyTicksSPB { get; set; }
        int IdleTicksSPA { get; set; }
        int IdleTicksSPB { get; set; }
        int ExplicitTrespassesSPA { get; set; }
        int ExplicitTrespassesSPB { get; set; }
        int ImplicitTrespassesSPA { get; set; }
        int ImplicitTrespassesSPB { get; set; }
        int NonZeroReqCntArrivalsSPA { get; set; }
        int NonZeroReqCntArrivalsSPB { get; set; }
        int SumOutstandingReqsSPA { get; set; }
        int SumOutstandingReqsSPB { get; set; }
        int RecoveryState { get; set; }
        int DataState { get; set; }
        int GoodExtents { get; set; }
        int SuspectExtents { get; set; }
        int BadExtents { get; set; }
        bool IsExpanding { get; set; }
        bool IsInitializing { get; set; }
        int ThrottleRate { get; set; }
        int RootSliceID { get; set; }
        int RootSliceOffset { get; set; }
        int RootSliceLength { get; set; }
        /// <summary>
        /// RootSlicePosition is UInt64, the only unsigned member, so it cannot hold negative
        /// values. Converting it to the signed fields such as FirstSlicePosition needs an explicit
        /// cast.
        /// </summary>
        UInt64 RootSlicePosition { get; set; }
        Int64 CBFSFileSystemID { get; set; }
        int FirstSliceID { get; set; }
        int FirstSliceOffset { get; set; }
        int FirstSliceLength { get; set; }
        int FirstSlicePosition { get; set; }
        int CBFSFileInodeNumber { get; set; }
        int CBFSFileGenerationNumber { get; set; }
        Int64 FileSystemObjectID { get; set; }
        int FileSystemID { get; set; }
        Int64 MLUObjectID { get; set; }
        #endregion
        
        #endregion
    }
}
