/*
 * Holds one thin volume's attributes as read from a storage report: identity, ownership, capacity,
 * per-storage-processor I/O counters, and slice and file-system locations. The constructor puts an
 * unknown marker in almost every field, and the properties then pass values straight through with
 * no validation or conversion. Whatever the filling code assigns is exactly what consumers read.
 * The thin pool record keeps these objects in its ThinLUs list, and XmlSerializer writes each
 * public read/write property here as an element under its property name.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// Record for one thin volume (thin LU) as read from a storage report. Every numeric field
    /// starts at -1 and every string at "Unknown", so a consumer can tell a value the report never
    /// supplied from a real zero. The bool fields are the exception: they start false, so an
    /// unreported flag cannot be told apart from a reported false.
    /// </summary>
    [Serializable]
    public sealed class ThinLUsDTO : IThinLUsDTO, IDTOObject
    {
        #region "Declarations"
        /// <summary>
        /// Stored as given, with no format check. Two volumes whose report never named them both
        /// hold "Unknown", so code that matches or groups by WWN must exclude that marker or it
        /// will join unrelated volumes.
        /// </summary>
        string m_strWWN;
        string m_strObjectID;
        /// <summary>
        /// Holds the pool key as text only. Nothing in this class checks it against a pool record,
        /// and an unreported key stays "Unknown" on every volume.
        /// </summary>
        string m_strThinPoolKey;
        string m_strName;
        /// <summary>
        /// -1 marks a number that was not reported, which leaves 0 free as a real volume number.
        /// </summary>
        int m_intNumber;
        /// <summary>
        /// Kept as a raw long with no conversion to a date. A consumer must filter out -1 before
        /// converting, or the marker would be read as a real timestamp.
        /// </summary>
        long m_longCreationTime;
        /// <summary>
        /// The three owner fields are independent copies of what the report gives. Nothing here
        /// keeps CurrentOwner, DefaultOwner and AllocationOwner in agreement.
        /// </summary>
        int m_intCurrentOwner;
        int m_intDefaultOwner;
        int m_intAllocationOwner;
        /// <summary>
        /// Capacities here are int, while the thin pool record holds its capacities as long. A
        /// value above 2,147,483,647 cannot be stored in this field, so whoever fills it must
        /// handle larger report values before assigning.
        /// </summary>
        int m_intUserCapacity;
        int m_intConsumedCapacity;
        bool m_boolIsFaulted;
        bool m_boolIsTransitioning;
        /// <summary>
        /// Like the other code fields below, State is a bare number whose values are not decoded
        /// anywhere in this class. -1 only means the report gave none.
        /// </summary>
        int m_intState;
        string m_strCreatingDriverName;
        string m_strConsumingDriverName;
        bool m_boolIsAutoAssignEnabled;
        bool m_boolIsAutoTrespassEnabled;
        /// <summary>
        /// OperationType, OperationCompletePrcnt and OperationStatus are each set on their own, so
        /// any one of them can be reported while another is still -1.
        /// </summary>
        int m_intOperationType;
        /// <summary>
        /// Holds -1 when no operation progress was reported. Check for that before treating the
        /// value as a 0–100 percentage.
        /// </summary>
        int m_intOperationCompletePrcnt;
        int m_intOperationStatus;
        /// <summary>
        /// -1 is used because 0 is an ordinary offset value, so an unreported offset and a zero
        /// offset stay distinguishable.
        /// </summary>
        int m_intAlignmentOffset;
        /// <summary>
        /// A numeric RAID code stored without translation. The pool record's own RAIDType is
        /// separate and is not compared with this one.
        /// </summary>
        int m_intRAIDType;
        /// <summary>
        /// Counters come in SPA/SPB pairs, one per storage processor, and are never summed here. A
        /// total such as blocks read is HostBlocksReadSPA + HostBlocksReadSPB, and it is only
        /// meaningful when neither side is -1. For example, 500 + (-1) would wrongly give 499.
        /// </summary>
        int m_intHostBlocksReadSPA;
        int m_intHostBlocksReadSPB;
        int m_intHostBlocksWrittenSPA;
        /// <summary>
        /// This field and its property keep the spelling "Writtent". The property name is also the
        /// serialized element name, so renaming it changes the output format.
        /// </summary>
        int m_intHostBlocksWrittentSPB;
        /// <summary>
        /// Request counts pair with the block counts on the same side. Dividing blocks by requests,
        /// for example 800 / 100 = 8 blocks per request, needs both values non-negative and the
        /// divisor non-zero.
        /// </summary>
        int m_intHostReadRequestsSPA;
        int m_intHostReadRequestsSPB;
        int m_intHostWriteRequestsSPA;
        int m_intHostWriteRequestsSPB;
        /// <summary>
        /// Busy and idle ticks only make sense relative to each other. Utilisation for SPA is Busy
        /// / (Busy + Idle); for example, 300 busy and 700 idle gives 30%. That calculation is
        /// invalid if either value is still -1.
        /// </summary>
        int m_intBusyTicksSPA;
        int m_intBusyTicksSPB;
        int m_intIdleTicksSPA;
        int m_intIdleTicksSPB;
        /// <summary>
        /// Explicit and implicit trespass counts are kept apart for each side. A total over all
        /// four is valid only when none of them is -1.
        /// </summary>
        int m_intExplicitTrespassesSPA;
        int m_intExplicitTrespassesSPB;
        int m_intImplicitTrespassesSPA;
        int m_intImplicitTrespassesSPB;
        /// <summary>
        /// If a consumer takes a ratio of SumOutstandingReqs to NonZeroReqCntArrivals, for example
        /// 60 / 20 = 3, both must be checked first. -1 / -1 would also give 1 and pass as data, and
        /// zero arrivals would divide by zero.
        /// </summary>
        int m_intNonZeroReqCntArrivalsSPA;
        int m_intNonZeroReqCntArrivalsSPB;
        int m_intSumOutstandingReqsSPA;
        int m_intSumOutstandingReqsSPB;
        /// <summary>
        /// RecoveryState and DataState are independent codes. Neither is updated from the other or
        /// from IsFaulted.
        /// </summary>
        int m_intRecoveryState;
        int m_intDataState;
        /// <summary>
        /// The good, suspect and bad extent counts are stored as reported. No total is derived from
        /// them here.
        /// </summary>
        int m_intGoodExtents;
        int m_intSuspectExtents;
        int m_intBadExtents;
        /// <summary>
        /// Like the other flags, these start false, so a volume whose report lacked them looks the
        /// same as one that is neither expanding nor initializing.
        /// </summary>
        bool m_boolIsExpanding;
        bool m_boolIsInitializing;
        /// <summary>
        /// -1 when not reported. No range is enforced, so any int the filler assigns is kept.
        /// </summary>
        int m_intThrottleRate;
        /// <summary>
        /// RootSliceID, RootSliceOffset, RootSliceLength and RootSlicePosition describe one slice
        /// but are set separately. A partly filled report leaves some of them at their defaults.
        /// </summary>
        int m_intRootSliceID;
        int m_intRootSliceOffset;
        int m_intRootSliceLength;
        /// <summary>
        /// This is the only unsigned field, so it cannot take the -1 sentinel used elsewhere. Its
        /// default differs from the other slice fields.
        /// </summary>
        UInt64 m_ulongRootSlicePosition;
        /// <summary>
        /// CBFSFileSystemID is long while FileSystemID below is int, so matching the two needs the
        /// int widened. The -1 markers stay equal after widening.
        /// </summary>
        long m_longCBFSFileSystemID;
        /// <summary>
        /// The first-slice fields mirror the root-slice ones, but all four are int, including the
        /// position.
        /// </summary>
        int m_intFirstSliceID;
        int m_intFirstSliceOffset;
        int m_intFirstSliceLength;
        int m_intFirstSlicePosition;
        /// <summary>
        /// Inode and generation numbers are stored separately as int and are not combined into any
        /// identifier here.
        /// </summary>
        int m_intCBFSFileInodeNumber;
        int m_intCBFSFileGenerationNumber;
        /// <summary>
        /// The object IDs use long while FileSystemID between them uses int. Code that stores these
        /// together needs a type wide enough for the long values.
        /// </summary>
        long m_longFileSystemObjectID;
        int m_intFileSystemID;
        long m_longMLUObjectID;
        #endregion "Declarations"

        #region Constructor
        /// <summary>
        /// Sets every sentinel in one place. A new field added to the class needs a matching
        /// default here, or it will start at the CLR default (0, null or false) instead of an
        /// unknown marker.
        /// </summary>
        public ThinLUsDTO()
        {
            // The four identifying strings and the two driver names below share the same marker,
            // "Unknown", so a single exact comparison catches all of them.
            m_strWWN = "Unknown";
            m_strObjectID = "Unknown";
            m_strThinPoolKey = "Unknown";
            m_strName = "Unknown";
            m_intNumber = -1;
            m_longCreationTime = -1;
            m_intCurrentOwner = -1;
            m_intDefaultOwner = -1;
            m_intAllocationOwner = -1;
            m_intUserCapacity = -1;
            m_intConsumedCapacity = -1;
            // Assigning false sets the same value the bool field would already hold by CLR
            // default, so these lines do not change the starting state.
            m_boolIsFaulted = false;
            m_boolIsTransitioning = false;
            m_intState = -1;
            m_strCreatingDriverName = "Unknown";
            m_strConsumingDriverName = "Unknown";
            m_boolIsAutoAssignEnabled = false;
            m_boolIsAutoTrespassEnabled = false;
            m_intOperationType = -1;
            m_intOperationCompletePrcnt = -1;
            m_intOperationStatus = -1;
            m_intAlignmentOffset = -1;
            m_intRAIDType = -1;
            // The per-side counters all start at -1 together. A report that fills only one side
            // leaves the other side visibly unreported instead of zero.
            m_intHostBlocksReadSPA = -1;
            m_intHostBlocksReadSPB = -1;
            m_intHostBlocksWrittenSPA = -1;
            m_intHostBlocksWrittentSPB = -1;
            m_intHostReadRequestsSPA = -1;
            m_intHostReadRequestsSPB = -1;
            m_intHostWriteRequestsSPA = -1;
            m_intHostWriteRequestsSPB = -1;
            m_intBusyTicksSPA = -1;
            m_intBusyTicksSPB = -1;
            m_intIdleTicksSPA = -1;
            m_intIdleTicksSPB = -1;
            m_intExplicitTrespassesSPA = -1;
            m_intExplicitTrespassesSPB = -1;
            m_intImplicitTrespassesSPA = -1;
            m_intImplicitTrespassesSPB = -1;
            m_intNonZeroReqCntArrivalsSPA = -1;
            m_intNonZeroReqCntArrivalsSPB = -1;
            m_intSumOutstandingReqsSPA = -1;
            m_intSumOutstandingReqsSPB = -1;
            m_intRecoveryState = -1;
            m_intDataState = -1;
            m_intGoodExtents = -1;
            m_intSuspectExtents = -1;
            m_intBadExtents = -1;
            m_boolIsExpanding = false;
            m_boolIsInitializing = false;
            m_intThrottleRate = -1;
            m_intRootSliceID = -1;
            m_intRootSliceOffset = -1;
            m_intRootSliceLength = -1;
            // Because RootSlicePosition is UInt64, -1 is not assignable, and 1 is the starting
            // value. A consumer cannot rely on the -1 check for this field.
            m_ulongRootSlicePosition = 1;
            // The long identifiers start at -1 like the int ones, so the same value == -1 test
            // works for both widths.
            m_longCBFSFileSystemID = -1;
            m_intFirstSliceID = -1;
            m_intFirstSliceOffset = -1;
            m_intFirstSliceLength = -1;
            m_intFirstSlicePosition = -1;
            m_intCBFSFileInodeNumber = -1;
            m_intCBFSFileGenerationNumber = -1;
            m_longFileSystemObjectID = -1;
            m_intFileSystemID = -1;
            m_longMLUObjectID = -1;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// The setter takes any string, null included. A null replaces the "Unknown" marker, which
        /// leaves consumers two not-reported forms to test.
        /// </summary>
        public string WWN
        {
            get
            {
                return m_strWWN;
            }
            set
            {
                m_strWWN = value;
            }
        }
        public string ObjectID
        {
            get
            {
                return m_strObjectID;
            }
            set
            {
                m_strObjectID = value;
            }
        }
        public string ThinPoolKey
        {
            get
            {
                return m_strThinPoolKey;
            }
            set
            {
                m_strThinPoolKey = value;
            }
        }
        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }
        /// <summary>
        /// Each property here is a plain pass-through: the getter returns the field and the setter
        /// stores the value unchecked. The sentinel rules therefore hold only as far as callers
        /// keep them.
        /// </summary>
        public int Number
        {
            get
            {
                return m_intNumber;
            }
            set
            {
                m_intNumber = value;
            }
        }
        public Int64 CreationTime
        {
            get
            {
                return m_longCreationTime;
            }
            set
            {
                m_longCreationTime = value;
            }
        }
        public int CurrentOwner
        {
            get
            {
                return m_intCurrentOwner;
            }
            set
            {
                m_intCurrentOwner = value;
            }
        }
        public int DefaultOwner
        {
            get
            {
                return m_intDefaultOwner;
            }
            set
            {
                m_intDefaultOwner = value;
            }
        }
        public int AllocationOwner
        {
            get
            {
                return m_intAllocationOwner;
            }
            set
            {
                m_intAllocationOwner = value;
            }
        }
        public int UserCapacity
        {
            get
            {
                return m_intUserCapacity;
            }
            set
            {
                m_intUserCapacity = value;
            }
        }
        /// <summary>
        /// A consumed percentage such as 250 * 100 / 1000 = 25 works in int. The product overflows
        /// once ConsumedCapacity exceeds 21,474,836, so widen to long before multiplying.
        /// </summary>
        public int ConsumedCapacity
        {
            get
            {
                return m_intConsumedCapacity;
            }
            set
            {
                m_intConsumedCapacity = value;
            }
        }
        /// <summary>
        /// IsFaulted is not derived from State, RecoveryState or DataState. It holds only what was
        /// assigned.
        /// </summary>
        public bool IsFaulted
        {
            get
            {
                return m_boolIsFaulted;
            }
            set
            {
                m_boolIsFaulted = value;
            }
        }
        public bool IsTransitioning
        {
            get
            {
                return m_boolIsTransitioning;
            }
            set
            {
                m_boolIsTransitioning = value;
            }
        }
        public int State
        {
            get
            {
                return m_intState;
            }
            set
            {
                m_intState = value;
            }
        }
        public string CreatingDriverName
        {
            get
            {
                return m_strCreatingDriverName;
            }
            set
            {
                m_strCreatingDriverName = value;
            }
        }
        public string ConsumingDriverName
        {
            get
            {
                return m_strConsumingDriverName;
            }
            set
            {
                m_strConsumingDriverName = value;
            }
        }
        public bool IsAutoAssignEnabled
        {
            get
            {
                return m_boolIsAutoAssignEnabled;
            }
            set
            {
                m_boolIsAutoAssignEnabled = value;
            }
        }
        public bool IsAutoTrespassEnabled
        {
            get
            {
                return m_boolIsAutoTrespassEnabled;
            }
            set
            {
                m_boolIsAutoTrespassEnabled = value;
            }
        }
        public int OperationType
        {
            get
            {
                return m_intOperationType;
            }
            set
            {
                m_intOperationType = value;
            }
        }
        /// <summary>
        /// There is no range check: the setter keeps any int, such as 150 or -5, so a consumer
        /// expecting 0–100 must clamp or reject the value.
        /// </summary>
        public int OperationCompletePrcnt
        {
            get
            {
                return m_intOperationCompletePrcnt;
            }
            set
            {
                m_intOperationCompletePrcnt = value;
            }
        }
        public int OperationStatus
        {
            get
            {
                return m_intOperationStatus;
            }
            set
            {
                m_intOperationStatus = value;
            }
        }
        public int AlignmentOffset
        {
            get
            {
                return m_intAlignmentOffset;
            }
            set
            {
                m_intAlignmentOffset = value;
            }
        }
        public int RAIDType
        {
            get
            {
                return m_intRAIDType;
            }
            set
            {
                m_intRAIDType = value;
            }
        }
        /// <summary>
        /// The setter stores any int. A negative value other than -1 is kept as is and would not be
        /// caught by a -1 check.
        /// </summary>
        public int HostBlocksReadSPA
        {
            get
            {
                return m_intHostBlocksReadSPA;
            }
            set
            {
                m_intHostBlocksReadSPA = value;
            }
        }
        public int HostBlocksReadSPB
        {
            get
            {
                return m_intHostBlocksReadSPB;
            }
            set
            {
                m_intHostBlocksReadSPB = value;
            }
        }
        public int HostBlocksWrittenSPA
        {
            get
            {
                return m_intHostBlocksWrittenSPA;
            }
            set
            {
                m_intHostBlocksWrittenSPA = value;
            }
        }
        /// <summary>
        /// The property name keeps its spelling. Serializers and interface members match on it
        /// exactly.
        /// </summary>
        public int HostBlocksWrittentSPB
        {
            get
            {
                return m_intHostBlocksWrittentSPB;
            }
            set
            {
                m_intHostBlocksWrittentSPB = value;
            }
        }
        public int HostReadRequestsSPA
        {
            get
            {
                return m_intHostReadRequestsSPA;
            }
            set
            {
                m_intHostReadRequestsSPA = value;
            }
        }
        public int HostReadRequestsSPB
        {
            get
            {
                return m_intHostReadRequestsSPB;
            }
            set
            {
                m_intHostReadRequestsSPB = value;
            }
        }
        public int HostWriteRequestsSPA
        {
            get
            {
                return m_intHostWriteRequestsSPA;
            }
            set
            {
                m_intHostWriteRequestsSPA = value;
            }
        }
        public int HostWriteRequestsSPB
        {
            get
            {
                return m_intHostWriteRequestsSPB;
            }
            set
            {
                m_intHostWriteRequestsSPB = value;
            }
        }
        /// <summary>
        /// Adding busy and idle ticks in int overflows for large counts. For example, 2,000,000,000
        /// + 500,000,000 exceeds 2,147,483,647, so widen to long before summing.
        /// </summary>
        public int BusyTicksSPA
        {
            get
            {
                return m_intBusyTicksSPA;
            }
            set
            {
                m_intBusyTicksSPA = value;
            }
        }
        public int BusyTicksSPB
        {
            get
            {
                return m_intBusyTicksSPB;
            }
            set
            {
                m_intBusyTicksSPB = value;
            }
        }
        public int IdleTicksSPA
        {
            get
            {
                return m_intIdleTicksSPA;
            }
            set
            {
                m_intIdleTicksSPA = value;
            }
        }
        public int IdleTicksSPB
        {
            get
            {
                return m_intIdleTicksSPB;
            }
            set
            {
                m_intIdleTicksSPB = value;
            }
        }
        public int ExplicitTrespassesSPA
        {
            get
            {
                return m_intExplicitTrespassesSPA;
            }
            set
            {
                m_intExplicitTrespassesSPA = value;
            }
        }
        public int ExplicitTrespassesSPB
        {
            get
            {
                return m_intExplicitTrespassesSPB;
            }
            set
            {
                m_intExplicitTrespassesSPB = value;
            }
        }
        public int ImplicitTrespassesSPA
        {
            get
            {
                return m_intImplicitTrespassesSPA;
            }
            set
            {
                m_intImplicitTrespassesSPA = value;
            }
        }
        public int ImplicitTrespassesSPB
        {
            get
            {
                return m_intImplicitTrespassesSPB;
            }
            set
            {
                m_intImplicitTrespassesSPB = value;
            }
        }
        public int NonZeroReqCntArrivalsSPA
        {
            get
            {
                return m_intNonZeroReqCntArrivalsSPA;
            }
            set
            {
                m_intNonZeroReqCntArrivalsSPA = value;
            }
        }
        public int NonZeroReqCntArrivalsSPB
        {
            get
            {
                return m_intNonZeroReqCntArrivalsSPB;
            }
            set
            {
                m_intNonZeroReqCntArrivalsSPB = value;
            }
        }
        public int SumOutstandingReqsSPA
        {
            get
            {
                return m_intSumOutstandingReqsSPA;
            }
            set
            {
                m_intSumOutstandingReqsSPA = value;
            }
        }
        public int SumOutstandingReqsSPB
        {
            get
            {
                return m_intSumOutstandingReqsSPB;
            }
            set
            {
                m_intSumOutstandingReqsSPB = value;
            }
        }
        public int RecoveryState
        {
            get
            {
                return m_intRecoveryState;
            }
            set
            {
                m_intRecoveryState = value;
            }
        }
        public int DataState
        {
            get
            {
                return m_intDataState;
            }
            set
            {
                m_intDataState = value;
            }
        }
        /// <summary>
        /// A share such as good / (good + suspect + bad), for example 90 / (90 + 6 + 4) = 90%, is
        /// valid only once all three are known to be non-negative and their sum is non-zero.
        /// </summary>
        public int GoodExtents
        {
            get
            {
                return m_intGoodExtents;
            }
            set
            {
                m_intGoodExtents = value;
            }
        }
        public int SuspectExtents
        {
            get
            {
                return m_intSuspectExtents;
            }
            set
            {
                m_intSuspectExtents = value;
            }
        }
        public int BadExtents
        {
            get
            {
                return m_intBadExtents;
            }
            set
            {
                m_intBadExtents = value;
            }
        }
        public bool IsExpanding
        {
            get
            {
                return m_boolIsExpanding;
            }
            set
            {
                m_boolIsExpanding = value;
            }
        }
        public bool IsInitializing
        {
            get
            {
                return m_boolIsInitializing;
            }
            set
            {
                m_boolIsInitializing = value;
            }
        }
        public int ThrottleRate
        {
            get
            {
                return m_intThrottleRate;
            }
            set
            {
                m_intThrottleRate = value;
            }
        }
        public int RootSliceID
        {
            get
            {
                return m_intRootSliceID;
            }
            set
            {
                m_intRootSliceID = value;
            }
        }
        public int RootSliceOffset
        {
            get
            {
                return m_intRootSliceOffset;
            }
            set
            {
                m_intRootSliceOffset = value;
            }
        }
        public int RootSliceLength
        {
            get
            {
                return m_intRootSliceLength;
            }
            set
            {
                m_intRootSliceLength = value;
            }
        }
        /// <summary>
        /// Unsigned, unlike the other slice positions such as FirstSlicePosition, which is int.
        /// Code comparing the two must convert one of them.
        /// </summary>
        public UInt64 RootSlicePosition
        {
            get
            {
                return m_ulongRootSlicePosition;
            }
            set
            {
                m_ulongRootSlicePosition = value;
            }
        }
        /// <summary>
        /// Returns Int64, which is the same type as its long field, so neither the getter nor the
        /// setter converts anything.
        /// </summary>
        public Int64 CBFSFileSystemID
        {
            get
            {
                return m_longCBFSFileSystemID;
            }
            set
            {
                m_longCBFSFileSystemID = value;
            }
        }
        public int FirstSliceID
        {
            get
            {
                return m_intFirstSliceID;
            }
            set
            {
                m_intFirstSliceID = value;
            }
        }
        public int FirstSliceOffset
        {
            get
            {
                return m_intFirstSliceOffset;
            }
            set
            {
                m_intFirstSliceOffset = value;
            }
        }
        public int FirstSliceLength
        {
            get
            {
                return m_intFirstSliceLength;
            }
            set
            {
                m_intFirstSliceLength = value;
            }
        }
        public int FirstSlicePosition
        {
            get
            {
                return m_intFirstSlicePosition;
            }
            set
            {
                m_intFirstSlicePosition = value;
            }
        }
        public int CBFSFileInodeNumber
        {
            get
            {
                return m_intCBFSFileInodeNumber;
            }
            set
            {
                m_intCBFSFileInodeNumber = value;
            }
        }
        public int CBFSFileGenerationNumber
        {
            get
            {
                return m_intCBFSFileGenerationNumber;
            }
            set
            {
                m_intCBFSFileGenerationNumber = value;
            }
        }
        /// <summary>
        /// FileSystemObjectID and MLUObjectID are independent long values. Nothing here checks that
        /// they refer to the same object.
        /// </summary>
        public Int64 FileSystemObjectID
        {
            get
            {
                return m_longFileSystemObjectID;
            }
            set
            {
                m_longFileSystemObjectID = value;
            }
        }
        public int FileSystemID
        {
            get
            {
                return m_intFileSystemID;
            }
            set
            {
                m_intFileSystemID = value;
            }
        }
        /// <summary>
        /// This identifier keeps the -1 marker until it is set, and like the others its setter
        /// accepts any long, negatives included.
        /// </summary>
        public Int64 MLUObjectID
        {
            get
            {
                return m_longMLUObjectID;
            }
            set
            {
                m_longMLUObjectID = value;
            }
        }
        #endregion Properties
    }
}
