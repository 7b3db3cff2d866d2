/*
 * Holds one record of many independent values, plus one list of AutoTieringTierInfosDTO children.
 * Each value lives in a private field with a plain get/set property. No property validates its
 * input, derives anything from another field, or checks one field against another. The constructor
 * seeds every field with a marker default, so a reader can spot values the filler never set. The
 * list carries XML serialization attributes, and the class is also marked [Serializable]. Renaming
 * a field or property therefore changes the stored form: binary serialization keys on field names
 * and XmlSerializer on public property names.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// With binary serialization every private field below is written under its own name, so adding
    /// or renaming a field changes what older stored data can be read back into.
    /// </summary>
    [Serializable]
    public sealed class MLUsDTO : IMLUsDTO, IDTOObject
    {
        /// <summary>
        /// String defaults here use "Unknown" with a capital U, while several other DTOs in this
        /// namespace use lowercase "unknown". A case-sensitive test such as == "unknown" never
        /// matches a default from this class.
        /// </summary>
        private string m_strWWN;
        private string m_strObjectID;
        private string m_strPoolKey;
        /// <summary>
        /// Integer codes such as LUType, State and RAIDType are stored raw. This class attaches no
        /// meaning to any value except its own -1 default, so translating a code is left to
        /// whatever reads the record.
        /// </summary>
        private int m_intLUType;
        private string m_strName;
        private int m_intNumber;
        /// <summary>
        /// Stored as a plain long with no unit or conversion applied here. -1 means never filled.
        /// </summary>
        private long m_longCreationTime;
        private int m_intCurrentOwner;
        private int m_intDefaultOwner;
        private int m_intAllocationOwner;
        /// <summary>
        /// The three capacity values are separate longs. Nothing keeps ConsumedCapacity at or below
        /// UserCapacity or relates either one to SubscribedCapacity, and long holds values far
        /// above int's 2,147,483,647.
        /// </summary>
        private long m_longUserCapacity;
        private long m_longConsumedCapacity;
        private long m_longSubscribedCapacity;
        /// <summary>
        /// Boolean fields start false and have no unset state, so a record read as false cannot be
        /// told apart from one the filler never touched.
        /// </summary>
        private bool m_boolIsFaulted;
        private bool m_boolIsTransitioning;
        private int m_intState;
        private string m_strCreatingDriverName;
        private string m_strConsumingDriverName;
        private bool m_boolIsAutoAssignEnabled;
        private bool m_boolIsAutoTrespassEnabled;
        private int m_intOperationType;
        private int m_intOperationCompletePrcnt;
        private int m_intOperationStatus;
        private int m_intAlignmentOffset;
        private int m_intRAIDType;
        /// <summary>
        /// The SPA/SPB counters are int. A larger parsed value must be range-checked before it is
        /// narrowed. For example, (int)3000000000L in an unchecked context gives -1294967296, and
        /// (int)4294967295L gives -1, which is indistinguishable from the "never set" default. A
        /// checked conversion throws OverflowException instead.
        /// </summary>
        private int m_intHostBlocksReadSPA;
        private int m_intHostBlocksReadSPB;
        private int m_intHostBlocksWrittenSPA;
        /// <summary>
        /// The "Writtent" spelling is also used by the matching property. Because XmlSerializer
        /// takes element names from property names, correcting it on one side only, or on both,
        /// changes the serialized form.
        /// </summary>
        private int m_intHostBlocksWrittentSPB;
        private int m_intHostReadRequestsSPA;
        private int m_intHostReadRequestsSPB;
        private int m_intHostWriteRequestsSPA;
        private int m_intHostWriteRequestsSPB;
        /// <summary>
        /// Busy-tick fields are int while the idle-tick fields below are long, so an idle value
        /// above 2,147,483,647 fits but the same busy value does not. Adding an int to a long in C#
        /// promotes the sum to long.
        /// </summary>
        private int m_intBusyTicksSPA;
        private int m_intBusyTicksSPB;
        private long m_longIdleTicksSPA;
        private long m_longIdleTicksSPB;
        private int m_intExplicitTrespassesSPA;
        private int m_intExplicitTrespassesSPB;
        private int m_intImplicitTrespassesSPA;
        private int m_intImplicitTrespassesSPB;
        /// <summary>
        /// Each A/B pair is two unrelated fields. One side can be filled while the other still
        /// holds -1, so code that totals a pair must check both halves.
        /// </summary>
        private int m_intNonZeroReqCntArrivalsSPA;
        private int m_intNonZeroReqCntArrivalsSPB;
        private int m_intSumOutstandingReqsSPA;
        private int m_intSumOutstandingReqsSPB;
        private int m_intRecoveryState;
        private int m_intDataState;
        private bool m_boolIsInitializing;
        private int m_intThrottleRate;
        private int m_intRootSliceID;
        private long m_longRootSliceOffset;
        private long m_longRootSliceLength;
        /// <summary>
        /// Unsigned, so it cannot hold -1. The constructor seeds 1 instead, which means a test for
        /// a negative value never detects this default.
        /// </summary>
        private ulong m_ulongRootSlicePosition;
        private long m_longCBFSFileSystemID;
        private int m_intFirstSliceID;
        private long m_longFirstSliceOffset;
        private long m_longFirstSliceLength;
        /// <summary>
        /// Declared as int, while RootSlicePosition is ulong. Copying -1 from here into the ulong
        /// field with an unchecked cast yields 18446744073709551615, and a checked cast throws.
        /// </summary>
        private int m_intFirstSlicePosition;
        private int m_intCBFSFileInodeNumber;
        private long m_longCBFSFileGenerationNumber;
        private long m_longFileSystemObjectID;
        private int m_intFileSystemID;
        private long m_longMLUObjectID;
        private long m_longFileObjectID;
        private bool m_boolIsCompressed;
        private int m_intTierPlacementPreference;
        private int m_intAutoTieringPolicy;
        /// <summary>
        /// Owned by this instance and created in the constructor, so it starts empty rather than
        /// null.
        /// </summary>
        private List<AutoTieringTierInfosDTO> m_oAutoTieringTierInfos;

        /// <summary>
        /// Runs before any setter. Every int and long field gets -1, every string gets "Unknown",
        /// every bool gets false (the same as the runtime default), and RootSlicePosition gets 1.
        /// </summary>
        public MLUsDTO()
        {
            this.m_strWWN = "Unknown";
            this.m_strObjectID = "Unknown";
            this.m_strPoolKey = "Unknown";
            this.m_intLUType = -1;
            this.m_strName = "Unknown";
            this.m_intNumber = -1;
            this.m_longCreationTime = -1;
            this.m_intCurrentOwner = -1;
            this.m_intDefaultOwner = -1;
            this.m_intAllocationOwner = -1;
            this.m_longUserCapacity = -1;
            this.m_longConsumedCapacity = -1;
            this.m_longSubscribedCapacity = -1;
            this.m_boolIsFaulted = false;
            this.m_boolIsTransitioning = false;
            this.m_intState = -1;
            this.m_strCreatingDriverName = "Unknown";
            this.m_strConsumingDriverName = "Unknown";
            this.m_boolIsAutoAssignEnabled = false;
            this.m_boolIsAutoTrespassEnabled = false;
            this.m_intOperationType = -1;
            this.m_intOperationCompletePrcnt = -1;
            this.m_intOperationStatus = -1;
            this.m_intAlignmentOffset = -1;
            this.m_intRAIDType = -1;
            this.m_intHostBlocksReadSPA = -1;
            this.m_intHostBlocksReadSPB = -1;
            this.m_intHostBlocksWrittenSPA = -1;
            this.m_intHostBlocksWrittentSPB = -1;
            this.m_intHostReadRequestsSPA = -1;
            this.m_intHostReadRequestsSPB = -1;
            this.m_intHostWriteRequestsSPA = -1;
            this.m_intHostWriteRequestsSPB = -1;
            this.m_intBusyTicksSPA = -1;
            this.m_intBusyTicksSPB = -1;
            this.m_longIdleTicksSPA = -1;
            this.m_longIdleTicksSPB = -1;
            this.m_intExplicitTrespassesSPA = -1;
            this.m_intExplicitTrespassesSPB = -1;
            this.m_intImplicitTrespassesSPA = -1;
            this.m_intImplicitTrespassesSPB = -1;
            this.m_intNonZeroReqCntArrivalsSPA = -1;
            this.m_intNonZeroReqCntArrivalsSPB = -1;
            this.m_intSumOutstandingReqsSPA = -1;
            this.m_intSumOutstandingReqsSPB = -1;
            this.m_intRecoveryState = -1;
            this.m_intDataState = -1;
            this.m_boolIsInitializing = false;
            this.m_intThrottleRate = -1;
            this.m_intRootSliceID = -1;
            this.m_longRootSliceOffset = -1;
            this.m_longRootSliceLength = -1;
            this.m_ulongRootSlicePosition = 1;
            this.m_longCBFSFileSystemID = -1;
            this.m_intFirstSliceID = -1;
            this.m_longFirstSliceOffset = -1;
            this.m_longFirstSliceLength = -1;
            this.m_intFirstSlicePosition = -1;
            this.m_intCBFSFileInodeNumber = -1;
            this.m_longCBFSFileGenerationNumber = -1;
            this.m_longFileSystemObjectID = -1;
            this.m_intFileSystemID = -1;
            this.m_longMLUObjectID = -1;
            this.m_longFileObjectID = -1;
            this.m_boolIsCompressed = false;
            this.m_intTierPlacementPreference = -1;
            this.m_intAutoTieringPolicy = -1;
            // A new list per instance, so two records never share children, and callers can Add
            // without a null check.
            m_oAutoTieringTierInfos = new List<AutoTieringTierInfosDTO>();
        }

        #region IMLUsDTO Members

        /// <summary>
        /// The setter stores the value as given, without trimming or format checks. Null is
        /// accepted and replaces the "Unknown" default.
        /// </summary>
        public string WWN
        {
            get
            {
                return this.m_strWWN;
            }
            set
            {
                this.m_strWWN = value;
            }
        }

        public string ObjectID
        {
            get
            {
                return this.m_strObjectID;
            }
            set
            {
                this.m_strObjectID = value;
            }
        }

        public string PoolKey
        {
            get
            {
                return this.m_strPoolKey;
            }
            set
            {
                this.m_strPoolKey = value;
            }
        }

        public int LUType
        {
            get
            {
                return this.m_intLUType;
            }
            set
            {
                this.m_intLUType = value;
            }
        }

        public string Name
        {
            get
            {
                return this.m_strName;
            }
            set
            {
                this.m_strName = value;
            }
        }

        /// <summary>
        /// -1 stays until a filler assigns a number, and the setter does not reject negatives, so
        /// -1 can also be written back deliberately.
        /// </summary>
        public int Number
        {
            get
            {
                return this.m_intNumber;
            }
            set
            {
                this.m_intNumber = value;
            }
        }

        public long CreationTime
        {
            get
            {
                return this.m_longCreationTime;
            }
            set
            {
                this.m_longCreationTime = value;
            }
        }

        public int CurrentOwner
        {
            get
            {
                return this.m_intCurrentOwner;
            }
            set
            {
                this.m_intCurrentOwner = value;
            }
        }

        public int DefaultOwner
        {
            get
            {
                return this.m_intDefaultOwner;
            }
            set
            {
                this.m_intDefaultOwner = value;
            }
        }

        public int AllocationOwner
        {
            get
            {
                return this.m_intAllocationOwner;
            }
            set
            {
                this.m_intAllocationOwner = value;
            }
        }

        /// <summary>
        /// Setting one capacity does not adjust the other two, so a caller changing one must update
        /// any it depends on.
        /// </summary>
        public long UserCapacity
        {
            get
            {
                return this.m_longUserCapacity;
            }
            set
            {
                this.m_longUserCapacity = value;
            }
        }

        public long ConsumedCapacity
        {
            get
            {
                return this.m_longConsumedCapacity;
            }
            set
            {
                this.m_longConsumedCapacity = value;
            }
        }

        public long SubscribedCapacity
        {
            get
            {
                return this.m_longSubscribedCapacity;
            }
            set
            {
                this.m_longSubscribedCapacity = value;
            }
        }

        /// <summary>
        /// Like the other flags, setting this does not touch State or IsTransitioning. Consistency
        /// between them is up to the filler.
        /// </summary>
        public bool IsFaulted
        {
            get
            {
                return this.m_boolIsFaulted;
            }
            set
            {
                this.m_boolIsFaulted = value;
            }
        }

        public bool IsTransitioning
        {
            get
            {
                return this.m_boolIsTransitioning;
            }
            set
            {
                this.m_boolIsTransitioning = value;
            }
        }

        public int State
        {
            get
            {
                return this.m_intState;
            }
            set
            {
                this.m_intState = value;
            }
        }

        public string CreatingDriverName
        {
            get
            {
                return this.m_strCreatingDriverName;
            }
            set
            {
                this.m_strCreatingDriverName = value;
            }
        }

        public string ConsumingDriverName
        {
            get
            {
                return this.m_strConsumingDriverName;
            }
            set
            {
                this.m_strConsumingDriverName = value;
            }
        }

        public bool IsAutoAssignEnabled
        {
            get
            {
                return this.m_boolIsAutoAssignEnabled;
            }
            set
            {
                this.m_boolIsAutoAssignEnabled = value;
            }
        }

        public bool IsAutoTrespassEnabled
        {
            get
            {
                return this.m_boolIsAutoTrespassEnabled;
            }
            set
            {
                this.m_boolIsAutoTrespassEnabled = value;
            }
        }

        public int OperationType
        {
            get
            {
                return this.m_intOperationType;
            }
            set
            {
                this.m_intOperationType = value;
            }
        }

        /// <summary>
        /// The setter takes any int with no clamping, so whatever range a reader expects must be
        /// checked there.
        /// </summary>
        public int OperationCompletePrcnt
        {
            get
            {
                return this.m_intOperationCompletePrcnt;
            }
            set
            {
                this.m_intOperationCompletePrcnt = value;
            }
        }

        public int OperationStatus
        {
            get
            {
                return this.m_intOperationStatus;
            }
            set
            {
                this.m_intOperationStatus = value;
            }
        }

        public int AlignmentOffset
        {
            get
            {
                return this.m_intAlignmentOffset;
            }
            set
            {
                this.m_intAlignmentOffset = value;
            }
        }

        public int RAIDType
        {
            get
            {
                return this.m_intRAIDType;
            }
            set
            {
                this.m_intRAIDType = value;
            }
        }

        public int HostBlocksReadSPA
        {
            get
            {
                return this.m_intHostBlocksReadSPA;
            }
            set
            {
                this.m_intHostBlocksReadSPA = value;
            }
        }

        public int HostBlocksReadSPB
        {
            get
            {
                return this.m_intHostBlocksReadSPB;
            }
            set
            {
                this.m_intHostBlocksReadSPB = value;
            }
        }

        public int HostBlocksWrittenSPA
        {
            get
            {
                return this.m_intHostBlocksWrittenSPA;
            }
            set
            {
                this.m_intHostBlocksWrittenSPA = value;
            }
        }

        /// <summary>
        /// Name kept exactly as the field's spelling. The SPA counterpart is HostBlocksWrittenSPA,
        /// so code pairing the two must use both spellings.
        /// </summary>
        public int HostBlocksWrittentSPB
        {
            get
            {
                return this.m_intHostBlocksWrittentSPB;
            }
            set
            {
                this.m_intHostBlocksWrittentSPB = value;
            }
        }

        public int HostReadRequestsSPA
        {
            get
            {
                return this.m_intHostReadRequestsSPA;
            }
            set
            {
                this.m_intHostReadRequestsSPA = value;
            }
        }

        public int HostReadRequestsSPB
        {
            get
            {
                return this.m_intHostReadRequestsSPB;
            }
            set
            {
                this.m_intHostReadRequestsSPB = value;
            }
        }

        public int HostWriteRequestsSPA
        {
            get
            {
                return this.m_intHostWriteRequestsSPA;
            }
            set
            {
                this.m_intHostWriteRequestsSPA = value;
            }
        }

        public int HostWriteRequestsSPB
        {
            get
            {
                return this.m_intHostWriteRequestsSPB;
            }
            set
            {
                this.m_intHostWriteRequestsSPB = value;
            }
        }

        public int BusyTicksSPA
        {
            get
            {
                return this.m_intBusyTicksSPA;
            }
            set
            {
                this.m_intBusyTicksSPA = value;
            }
        }

        public int BusyTicksSPB
        {
            get
            {
                return this.m_intBusyTicksSPB;
            }
            set
            {
                this.m_intBusyTicksSPB = value;
            }
        }

        public long IdleTicksSPA
        {
            get
            {
                return this.m_longIdleTicksSPA;
            }
            set
            {
                this.m_longIdleTicksSPA = value;
            }
        }

        public long IdleTicksSPB
        {
            get
            {
                return this.m_longIdleTicksSPB;
            }
            set
            {
                this.m_longIdleTicksSPB = value;
            }
        }

        public int ExplicitTrespassesSPA
        {
            get
            {
                return this.m_intExplicitTrespassesSPA;
            }
            set
            {
                this.m_intExplicitTrespassesSPA = value;
            }
        }

        public int ExplicitTrespassesSPB
        {
            get
            {
                return this.m_intExplicitTrespassesSPB;
            }
            set
            {
                this.m_intExplicitTrespassesSPB = value;
            }
        }

        public int ImplicitTrespassesSPA
        {
            get
            {
                return this.m_intImplicitTrespassesSPA;
            }
            set
            {
                this.m_intImplicitTrespassesSPA = value;
            }
        }

        public int ImplicitTrespassesSPB
        {
            get
            {
                return this.m_intImplicitTrespassesSPB;
            }
            set
            {
                this.m_intImplicitTrespassesSPB = value;
            }
        }

        public int NonZeroReqCntArrivalsSPA
        {
            get
            {
                return this.m_intNonZeroReqCntArrivalsSPA;
            }
            set
            {
                this.m_intNonZeroReqCntArrivalsSPA = value;
            }
        }

        public int NonZeroReqCntArrivalsSPB
        {
            get
            {
                return this.m_intNonZeroReqCntArrivalsSPB;
            }
            set
            {
                this.m_intNonZeroReqCntArrivalsSPB = value;
            }
        }

        public int SumOutstandingReqsSPA
        {
            get
            {
                return this.m_intSumOutstandingReqsSPA;
            }
            set
            {
                this.m_intSumOutstandingReqsSPA = value;
            }
        }

        public int SumOutstandingReqsSPB
        {
            get
            {
                return this.m_intSumOutstandingReqsSPB;
            }
            set
            {
                this.m_intSumOutstandingReqsSPB = value;
            }
        }

        public int RecoveryState
        {
            get
            {
                return this.m_intRecoveryState;
            }
            set
            {
                this.m_intRecoveryState = value;
            }
        }

        public int DataState
        {
            get
            {
                return this.m_intDataState;
            }
            set
            {
                this.m_intDataState = value;
            }
        }

        public bool IsInitializing
        {
            get
            {
                return this.m_boolIsInitializing;
            }
            set
            {
                this.m_boolIsInitializing = value;
            }
        }

        public int ThrottleRate
        {
            get
            {
                return this.m_intThrottleRate;
            }
            set
            {
                this.m_intThrottleRate = value;
            }
        }

        public int RootSliceID
        {
            get
            {
                return this.m_intRootSliceID;
            }
            set
            {
                this.m_intRootSliceID = value;
            }
        }

        public long RootSliceOffset
        {
            get
            {
                return this.m_longRootSliceOffset;
            }
            set
            {
                this.m_longRootSliceOffset = value;
            }
        }

        public long RootSliceLength
        {
            get
            {
                return this.m_longRootSliceLength;
            }
            set
            {
                this.m_longRootSliceLength = value;
            }
        }

        /// <summary>
        /// Assigning a negative int constant here does not compile. A negative value arriving at
        /// run time through an unchecked cast wraps to a very large number rather than failing.
        /// </summary>
        public ulong RootSlicePosition
        {
            get
            {
                return this.m_ulongRootSlicePosition;
            }
            set
            {
                this.m_ulongRootSlicePosition = value;
            }
        }

        public long CBFSFileSystemID
        {
            get
            {
                return this.m_longCBFSFileSystemID;
            }
            set
            {
                this.m_longCBFSFileSystemID = value;
            }
        }

        public int FirstSliceID
        {
            get
            {
                return this.m_intFirstSliceID;
            }
            set
            {
                this.m_intFirstSliceID = value;
            }
        }

        public long FirstSliceOffset
        {
            get
            {
                return this.m_longFirstSliceOffset;
            }
            set
            {
                this.m_longFirstSliceOffset = value;
            }
        }

        public long FirstSliceLength
        {
            get
            {
                return this.m_longFirstSliceLength;
            }
            set
            {
                this.m_longFirstSliceLength = value;
            }
        }

        public int FirstSlicePosition
        {
            get
            {
                return this.m_intFirstSlicePosition;
            }
            set
            {
                this.m_intFirstSlicePosition = value;
            }
        }

        public int CBFSFileInodeNumber
        {
            get
            {
                return this.m_intCBFSFileInodeNumber;
            }
            set
            {
                this.m_intCBFSFileInodeNumber = value;
            }
        }

        public long CBFSFileGenerationNumber
        {
            get
            {
                return this.m_longCBFSFileGenerationNumber;
            }
            set
            {
                this.m_longCBFSFileGenerationNumber = value;
            }
        }

        public long FileSystemObjectID
        {
            get
            {
                return this.m_longFileSystemObjectID;
            }
            set
            {
                this.m_longFileSystemObjectID = value;
            }
        }

        public int FileSystemID
        {
            get
            {
                return this.m_intFileSystemID;
            }
            set
            {
                this.m_intFileSystemID = value;
            }
        }

        public long MLUObjectID
        {
            get
            {
                return this.m_longMLUObjectID;
            }
            set
            {
                this.m_longMLUObjectID = value;
            }
        }

        public long FileObjectID
        {
            get
            {
                return this.m_longFileObjectID;
            }
            set
            {
                this.m_longFileObjectID = value;
            }
        }

        public bool IsCompressed
        {
            get
            {
                return this.m_boolIsCompressed;
            }
            set
            {
                this.m_boolIsCompressed = value;
            }
        }
        /// <summary>
        /// Stored as raw ints with no enum or lookup in this class. -1 means the filler never set
        /// it.
        /// </summary>
        public int TierPlacementPreference
        {
            get
            {
                return this.m_intTierPlacementPreference;
            }
            set
            {
                this.m_intTierPlacementPreference = value;
            }
        }

        public int AutoTieringPolicy
        {
            get
            {
                return this.m_intAutoTieringPolicy;
            }
            set
            {
                this.m_intAutoTieringPolicy = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes the list as one AutoTieringTierInfos element with an
        /// AutoTieringTierInfo element per child, instead of the default names taken from the
        /// property and item type. A null list is left out of the output, and an empty one is
        /// written as an empty wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("AutoTieringTierInfo")]
        [System.Xml.Serialization.XmlArray("AutoTieringTierInfos")]
        public List<AutoTieringTierInfosDTO> AutoTieringTierInfos
        {
            // Returns the live list, not a copy, so a caller's Add or Remove changes this record
            // directly.
            get
            {
                return this.m_oAutoTieringTierInfos;
            }
            // Replaces the reference outright, with no copy or null check. After null is assigned,
            // the getter returns null and a caller's Add throws NullReferenceException.
            set
            {
                this.m_oAutoTieringTierInfos = value;
            }
        }

        #endregion
    }
}
