/*
 * Wraps the storage system's HISTORY objects as HistoryObject instances, each built around an
 * XmlNodeList. Every Get and GetBulk overload ends in the four-argument GetBulk, which passes
 * OBJECT_TYPE, OBJECT_SUBTYPE and OBJECT_XML_KEY to the inherited GetBulkInternal and wraps each
 * returned node list. Get narrows that call with an Index filter, and Create goes through
 * CompObjectFactory.CreateObject and wraps the first node list in the reply. The properties read
 * and write named attributes on one instance. Within this class, only MarkForDelete and
 * UpdateMasks follow local attribute changes with ModifyObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.XML;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// The only constructor is private, so callers get instances from Get, GetBulk or Create and
    /// cannot use new.
    /// </summary>
    public class HistoryObject : GalnorenObject
    {

        #region Object Attributes

        // History Attributes
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        /// <summary>
        /// Each string here is the attribute name used as the key by the matching getter, setter,
        /// filter or Create entry, so renaming one changes what all of those read or write.
        /// </summary>
        public static readonly string ATTRIBUTE_AuditErrorCount = "AuditErrorCount";
        public static readonly string ATTRIBUTE_BackupAdminStatus = "BackupAdminStatus";
        public static readonly string ATTRIBUTE_BackupPageCount = "BackupPageCount";
        public static readonly string ATTRIBUTE_BackupPageHeadPageAddress = "BackupPageHeadPageAddress";
        public static readonly string ATTRIBUTE_BackupPageTailPageAddress = "BackupPageTailPageAddress";
        public static readonly string ATTRIBUTE_ClassMaskOverflowEvent = "ClassMaskOverflowEvent";
        public static readonly string ATTRIBUTE_ControlPageCount = "ControlPageCount";
        public static readonly string ATTRIBUTE_ControlPageHeadPageAddress = "ControlPageHeadPageAddress";
        public static readonly string ATTRIBUTE_ControlPageTailPageAddress = "ControlPageTailPageAddress";
        public static readonly string ATTRIBUTE_DPBucketSize = "DPBucketSize";
        public static readonly string ATTRIBUTE_DPStickyDownUpRatio = "DPStickyDownUpRatio";
        public static readonly string ATTRIBUTE_DPStickyTime = "DPStickyTime";
        public static readonly string ATTRIBUTE_FolderIndex = "FolderIndex";
        public static readonly string ATTRIBUTE_HistoricalClassMask = "HistoricalClassMask";
        /// <summary>
        /// Index is the sole key attribute returned by GetKeyAttributes and the only filter key
        /// that Get uses.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_InitialOverwrite = "InitialOverwrite";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_NewPageClassMask = "NewPageClassMask";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_OperStatusWhy = "OperStatusWhy";
        /// <summary>
        /// PageAddress is read as a 64-bit value with GetAttributeLong, while the matching
        /// PageOffset is read as a uint.
        /// </summary>
        public static readonly string ATTRIBUTE_PageAddress = "PageAddress";
        public static readonly string ATTRIBUTE_PageOffset = "PageOffset";
        /// <summary>
        /// Create writes this attribute from its page pool argument, and the PagepoolIndex property
        /// reads and writes the same attribute despite the different capitalisation.
        /// </summary>
        public static readonly string ATTRIBUTE_PagePoolIndex = "PagePoolIndex";
        public static readonly string ATTRIBUTE_PitcCoalesceIntoActiveAdminStatus = "PitcCoalesceIntoActiveAdminStatus";
        public static readonly string ATTRIBUTE_PitcCount = "PitcCount";
        public static readonly string ATTRIBUTE_PitcCreateAdminStatus = "PitcCreateAdminStatus";
        public static readonly string ATTRIBUTE_PitcExpireAdminStatus = "PitcExpireAdminStatus";
        public static readonly string ATTRIBUTE_PitcHeadPageAddress = "PitcHeadPageAddress";
        public static readonly string ATTRIBUTE_PitcHeadPageOffset = "PitcHeadPageOffset";
        public static readonly string ATTRIBUTE_PitcMaxCount = "PitcMaxCount";
        public static readonly string ATTRIBUTE_PitcSubPageCount = "PitcSubPageCount";
        public static readonly string ATTRIBUTE_PitcSubPageHeadPageAddress = "PitcSubPageHeadPageAddress";
        public static readonly string ATTRIBUTE_PitcSubPageHeadPageOffset = "PitcSubPageHeadPageOffset";
        public static readonly string ATTRIBUTE_PitcSubPageTailPageAddress = "PitcSubPageTailPageAddress";
        public static readonly string ATTRIBUTE_PitcSubPageTailPageOffset = "PitcSubPageTailPageOffset";
        public static readonly string ATTRIBUTE_PitcTailPageAddress = "PitcTailPageAddress";
        public static readonly string ATTRIBUTE_PitcTailPageOffset = "PitcTailPageOffset";
        public static readonly string ATTRIBUTE_SubPageOptimalCount = "SubPageOptimalCount";
        public static readonly string ATTRIBUTE_TraceAdminStatus = "TraceAdminStatus";
        public static readonly string ATTRIBUTE_TraceLazyWrite = "TraceLazyWrite";
        public static readonly string ATTRIBUTE_TracePageCount = "TracePageCount";
        public static readonly string ATTRIBUTE_TracePageDesiredCount = "TracePageDesiredCount";
        public static readonly string ATTRIBUTE_TracePageHeadPageAddress = "TracePageHeadPageAddress";
        public static readonly string ATTRIBUTE_TracePageTailPageAddress = "TracePageTailPageAddress";
        public static readonly string ATTRIBUTE_ViewVolumeCount = "ViewVolumeCount";
        public static readonly string ATTRIBUTE_WritableClassMask = "WritableClassMask";
        public static readonly string ATTRIBUTE_ProfileIndex = "ProfileIndex";
        public static readonly string ATTRIBUTE_ClassMaskSource = "ClassMaskSource";
        /// <summary>
        /// PageRecoveryAdminStatus is read and written as an int cast to AdminStatus, like the
        /// other admin status attributes.
        /// </summary>
        public static readonly string ATTRIBUTE_PageRecoveryAdminStatus = "PageRecoveryAdminStatus";


        #endregion

        #region Methods

        /// <summary>
        /// ExpireAllPitc passes this name to the inherited RunMethod, so the string must match the
        /// method name the system expects.
        /// </summary>
        public static readonly string METHOD_ExpireAllPitc = "ExpireAllPitc";

        #endregion

        #region Object Constants

        /// <summary>
        /// The same type string goes to GetBulkInternal, CompObjectFactory.CreateObject and
        /// GetObjectType, so queries, creation and the base class all refer to one object type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "HISTORY";
        /// <summary>
        /// No subtype is used; null is both passed to GetBulkInternal and returned by
        /// GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// GetBulkInternal and Create's result.GetChildNodes both use this key to select the XML
        /// elements that become HistoryObject instances.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "History";

        #endregion

        #region Private Methods

        /// <summary>
        /// Overrides the base hook and returns the shared constant, so the value used through the
        /// base class matches the one used by the static queries here.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Builds a new one-element list each call. Only Index identifies a history;
        /// HistoryProfileClassObject, by contrast, needs two key attributes.
        /// </summary>
        protected override System.Collections.Generic.List<string> GetKeyAttributes()
        {
            // Capacity 1 matches the single key added below.
            System.Collections.Generic.List<string> keyAttributes = new System.Collections.Generic.List<string>(1);

            keyAttributes.Add(ATTRIBUTE_Index);

            return keyAttributes;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance from a set of nodes.
        /// </summary>
        /// <param name="iNodes"></param>
        private HistoryObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion

        #region Object Interaction
        /// <summary>
        /// Gets a history object by index (or null if it cannot be found).
        /// </summary>
        /// <param name="iSystemCom">The station to get the system from.</param>
        /// <param name="iIndex">The systems index.</param>
        /// <returns></returns>
        public static HistoryObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // The filter holds one entry. iIndex 12 becomes the key Index with the value "12".
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // Requests every attribute, because the attribute array is null, and makes the call
            // synchronous.
            List<HistoryObject> list = GetBulk(iSystemCom, null, filter, false);
            HistoryObject obj = null;

            // When nothing matches, obj stays null, so a missing index gives null rather than an
            // exception.
            if (list != null && list.Count > 0)
            {
                // If more than one object comes back, the first one in the list is returned.
                obj = list[0];
            }

            return obj;
        }

        /// <summary>
        /// Gets a collection of history objects.
        /// </summary>
        /// <param name="iSystemCom">The station to get the objects from.</param>
        /// <param name="iAttributes">The attributes.</param>
        /// <param name="iFilter">The filter.</param>
        /// <param name="iDoAsync">(optional) If true then the internal xml getting is done asyncronously.</param>
        /// <returns></returns>
        public static List<HistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // A new list is created on every call, so the list returned to callers is never shared
            // between calls.
            List<HistoryObject> list = new List<HistoryObject>();

            // The node lists returned are each expected to describe one history, matched by
            // OBJECT_XML_KEY.
            List<XmlNodeList> internalNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // The order of the result follows the order of the node lists returned by
            // GetBulkInternal.
            foreach (XmlNodeList nodeList in internalNodes)
            {
                // Each instance keeps the node list it was built from through the base
                // constructor.
                list.Add(new HistoryObject(nodeList));
            }

            return list;
        }

        /// <summary>
        /// Gets a collection of history objects.
        /// </summary>
        /// <param name="iSystemCom">The station to get the objects from.</param>
        /// <param name="iDoAsync">(optional) If true then the internal xml getting is done asyncronously.</param>
        /// <returns></returns>
        public static List<HistoryObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // Omits attributes and filter by passing null, so every history and every attribute is
            // requested, with the caller's async choice.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets a collection of history objects.
        /// </summary>
        /// <param name="iSystemCom">The station to get the objects from.</param>
        /// <param name="iFilter">The filter.</param>
        /// <returns></returns>
        public static List<HistoryObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // Same query with the caller's filter; it is always synchronous and requests all
            // attributes.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a collection of history objects.
        /// </summary>
        /// <param name="iSystemCom">The station to get the objects from.</param>
        /// <param name="iAttributes">The attributes.</param>
        /// <returns></returns>
        public static List<HistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // Limits the attributes requested but applies no filter, so every history is returned;
            // it is always synchronous.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        /// <summary>
        /// Gets a collection of history objects.
        /// </summary>
        /// <param name="iSystemCom">The station to get the objects from.</param>
        /// <returns></returns>
        public static List<HistoryObject> GetBulk(StorageCenter iSystemCom)
        {
            // Plainest form: all histories, all attributes, synchronous. DeleteAll uses this
            // overload.
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Marks this history for deletion.
        /// </summary>
        /// <param name="iSystemCom">The station to talk to.</param>
        /// <returns></returns>
        public bool MarkForDelete(StorageCenter iSystemCom)
        {
            // The status is set on this instance first so that it is part of the object state when
            // ModifyObject runs. If ModifyObject returns false, the local AdminStatus still reads
            // MarkedForDelete.
            this.AdminStatus = StorageCenterAPI.AdminStatus.MarkedForDelete;
            // The result reports ModifyObject only; setting the attribute beforehand is not
            // checked.
            return ModifyObject(iSystemCom);
        }


        /// <summary>
        /// Deletes an object
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            // Deletes through the inherited generic path, which works from this object's type and
            // key attributes (Index here).
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Deletes all history objects. Dangerous
        /// </summary>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Starts true, so an empty system with no histories returns true.
            bool retVal = true;

            List<HistoryObject> histories = GetBulk(iSystemCom);

            // A null list stops early with false before any deletion is attempted.
            if (histories == null)
            {
                Logger.WriteError("Error getting alert phone home objects from system");
                return false;
            }

            foreach (HistoryObject history in histories)
            {
                // The non-short-circuit &= calls DeleteObject on every history even after a
                // failure. With three histories where the second fails: true&true=true, then
                // &false=false, then &true=false, and all three deletions are still attempted.
                retVal &= history.DeleteObject(iSystemCom);
            }

            // True only if every DeleteObject call returned true.
            return retVal;
        }

        /// <summary>
        /// Creates a new history object
        /// </summary>
        /// <param name="iName">The name of the history.</param>
        /// <param name="iPagepoolID">The pagepool to create it in.</param>
        /// <returns></returns>
        public static HistoryObject Create(StorageCenter iSystemCom, string iName, uint iPagepoolID)
        {
            // Only Name and PagePoolIndex are supplied; any other attribute is left to the system.
            // Page pool 7 is sent as "7".
            Dictionary<string, string> values = new Dictionary<string, string>(2);
            values.Add(ATTRIBUTE_Name, iName);
            values.Add(ATTRIBUTE_PagePoolIndex, Convert.ToString(iPagepoolID));

            // Creation goes through CompObjectFactory with the HISTORY type, not through
            // GetBulkInternal.
            XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, values);

            HistoryObject hist = null;

            // Success requires a non-null result and an ErrorCode that is 0 when cast to int; any
            // other code leaves hist null.
            if (result != null && (int)result.ErrorCode == 0)
            {
                // Reads the created object back from the creation reply under the "History" key,
                // so no separate Get is needed.
                List<XmlNodeList> nodes = result.GetChildNodes(OBJECT_XML_KEY);

                if (nodes != null && nodes.Count > 0)
                {
                    // If the reply holds more than one History element, only the first is wrapped.
                    hist = new HistoryObject(nodes[0]);
                }
            }

            // Null means failure (no result, non-zero error code or no History element); callers
            // cannot tell these cases apart here.
            return hist;
        }

        /// <summary>
        /// Changes the class masks.
        /// </summary>
        /// <param name="iSystemCom">The system to connect to.</param>
        /// <param name="iWritableClassMask">The writable class mask</param>
        /// <param name="iHistoricalClassMask">The historical class mask.</param>
        /// <returns></returns>
        public bool UpdateMasks(StorageCenter iSystemCom, int iWritableClassMask, int iHistoricalClassMask)
        {
            // The && chain short-circuits: if the first SetAttributeInt returns false, the
            // historical mask is not set and ModifyObject is not called. ModifyObject runs only
            // after both masks are set on this instance. The masks are plain ints, so ClassMask
            // values must be cast by the caller.
            return (SetAttributeInt(ATTRIBUTE_WritableClassMask, iWritableClassMask) &&
                SetAttributeInt(ATTRIBUTE_HistoricalClassMask, iHistoricalClassMask) &&
                ModifyObject(iSystemCom));
        }

        /// <summary>
        /// Executes method to expire all pitc.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public bool ExpireAllPitc(StorageCenter iSystemCom)
        {
            // Runs the named method on this history and returns RunMethod's result without
            // changing any attribute here.
            return RunMethod(iSystemCom, METHOD_ExpireAllPitc);
        }

        #endregion

        #region Properties

        /// <summary>
        /// An index unique to the system it was pulled from.
        /// </summary>
        public uint Index
        {
            get
            {
                // Read-only: Index is the key attribute, so it comes only from the XML the object
                // was built from.
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// The admin status.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get
            {
                // Casting an int to an enum in C# does not validate it, so an attribute value with
                // no named AdminStatus member still comes back as that number.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                // Only the local attribute changes; MarkForDelete is the method here that follows
                // this setter with ModifyObject.
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }

        /// <summary>
        /// The operation status.
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {
                // Read-only, and the same unchecked int-to-enum cast as AdminStatus applies.
                return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus);
            }
        }

        /// <summary>
        /// The friendly name.
        /// </summary>
        public string Name
        {
            get
            {
                // Name is also the value Create sends; the setter below changes only the local
                // attribute.
                return GetAttributeString(ATTRIBUTE_Name);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }

        /// <summary>
        /// The number of views on a volume.
        /// </summary>
        public uint ViewVolumeCount
        {
            get
            {
                // Read-only count, read as an unsigned value.
                return GetAttributeUInt(ATTRIBUTE_ViewVolumeCount);
            }
        }

        /// <summary>
        /// The Index of the hosting pagepool
        /// </summary>
        public uint PagepoolIndex
        {
            get
            {
                // Reads the same attribute Create writes from its page pool argument.
                return GetAttributeUInt(ATTRIBUTE_PagePoolIndex);
            }
            set
            {
                // Changing it locally does not move the history; no method in this class sends
                // this setter's value.
                SetAttributeUInt(ATTRIBUTE_PagePoolIndex, value);
            }
        }

        /// <summary>
        /// The address of the page. Look this up in pages
        /// </summary>
        public Int64 PageAddress
        {
            get
            {
                // Read as Int64; pair it with PageOffset to locate the entry.
                return GetAttributeLong(ATTRIBUTE_PageAddress);
            }
        }

        /// <summary>
        /// The address of the entry in the page.
        /// </summary>
        public uint PageOffset
        {
            get
            {
                // Read-only unsigned offset, used together with PageAddress.
                return GetAttributeUInt(ATTRIBUTE_PageOffset);
            }
        }

        /// <summary>
        /// The folder in which the history is stored.
        /// </summary>
        public uint FolderIndex
        {
            get
            {
                // FolderIndex can be both read and written locally.
                return GetAttributeUInt(ATTRIBUTE_FolderIndex);
            }
            set
            {
                // As with the other setters, nothing in this class calls ModifyObject after this
                // one.
                SetAttributeUInt(ATTRIBUTE_FolderIndex, value);
            }
        }

        /// <summary>
        /// Some notes
        /// </summary>
        public string Notes
        {
            get
            {
                // Notes is a free string attribute; the setter below only updates local state.
                return GetAttributeString(ATTRIBUTE_Notes);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }

        /// <summary>
        /// The optimal number of pages to allocate.
        /// </summary>
        public uint SubPageOptimalCount
        {
            get
            {
                // Read and written as an unsigned attribute.
                return GetAttributeUInt(ATTRIBUTE_SubPageOptimalCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_SubPageOptimalCount, value);
            }
        }

        /// <summary>
        /// What classes are used as writable. Confirm the value against the classes.
        /// </summary>
        public ClassMask WritableClassMask
        {
            get
            {
                // The stored int is cast to the ClassMask type, so any bit pattern, including
                // combinations built from the static masks below, is returned unchanged.
                return (ClassMask)GetAttributeInt(ATTRIBUTE_WritableClassMask);
            }
            set
            {
                // UpdateMasks writes the same attribute from a raw int and then calls
                // ModifyObject; this setter does not.
                SetAttributeInt(ATTRIBUTE_WritableClassMask, (int)value);
            }
        }

        /// <summary>
        /// What classes are used for historical
        /// </summary>
        public ClassMask HistoricalClassMask
        {
            get
            {
                // Same int-to-ClassMask conversion as WritableClassMask.
                return (ClassMask)GetAttributeInt(ATTRIBUTE_HistoricalClassMask);
            }
            set
            {
                // Written locally; UpdateMasks sets this attribute together with the writable
                // mask.
                SetAttributeInt(ATTRIBUTE_HistoricalClassMask, (int)value);
            }
        }

        /// <summary>
        /// How long until data is moved down
        /// </summary>
        public uint DPStickyTime
        {
            get
            {
                // DPStickyTime is read and written as an unsigned attribute.
                return GetAttributeUInt(ATTRIBUTE_DPStickyTime);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DPStickyTime, value);
            }
        }

        /// <summary>
        /// How many times down should ultimately be accessed before moving up
        /// </summary>
        public uint DPStickyDownUpRatio
        {
            get
            {
                // Unsigned value, read and written like DPStickyTime.
                return GetAttributeUInt(ATTRIBUTE_DPStickyDownUpRatio);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DPStickyDownUpRatio, value);
            }
        }

        /// <summary>
        /// The number of audit errors.
        /// </summary>
        public uint AuditErrorCount
        {
            get
            {
                // Read-only; the count comes only from the retrieved XML.
                return GetAttributeUInt(ATTRIBUTE_AuditErrorCount);
            }
        }


        /// <summary>
        /// How much time is spent in between history moves.
        /// </summary>
        public Int64 DPBucketSize
        {
            get
            {
                // One of the few writable 64-bit attributes, read with GetAttributeLong and
                // written with SetAttributeLong.
                return GetAttributeLong(ATTRIBUTE_DPBucketSize);
            }
            set
            {
                SetAttributeLong(ATTRIBUTE_DPBucketSize, value);
            }
        }

        /// <summary>
        /// Should this history be capturing pitc events for this history
        /// </summary>
        public AdminStatus PitcCreateAdminStatus
        {
            get
            {
                // Stored as an int and cast to AdminStatus, the same way as AdminStatus itself.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_PitcCreateAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_PitcCreateAdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Should this history be expiring PITC events for this history
        /// </summary>
        public AdminStatus PitcExpireAdminStatus
        {
            get
            {
                // Same int and AdminStatus conversion as PitcCreateAdminStatus.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_PitcExpireAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_PitcExpireAdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Should this history be removing temporary pitc
        /// </summary>
        public AdminStatus PitcCoalesceIntoActiveAdminStatus
        {
            get
            {
                // Same int and AdminStatus conversion as the other Pitc admin statuses.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_PitcCoalesceIntoActiveAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_PitcCoalesceIntoActiveAdminStatus, (int)value);
            }
        }

        /// <summary>
        /// The number optimal for pitc to capture for this history
        /// </summary>
        public uint PitcMaxCount
        {
            get
            {
                // Unsigned, both readable and writable.
                return GetAttributeUInt(ATTRIBUTE_PitcMaxCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_PitcMaxCount, value);
            }
        }

        /// <summary>
        /// If the history should be doing backups?
        /// </summary>
        public AdminStatus BackupAdminStatus
        {
            get
            {
                // Stored as an int and cast to AdminStatus.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_BackupAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_BackupAdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Stored as an int and cast to AdminStatus; the setter changes only local state.
        /// </summary>
        public AdminStatus TraceAdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_TraceAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_TraceAdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Unsigned, both readable and writable.
        /// </summary>
        public uint TracePageDesiredCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TracePageDesiredCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_TracePageDesiredCount, value);
            }
        }

        /// <summary>
        /// Read and written as an unsigned number, not as a ClassMask, even though it is named
        /// after class masks.
        /// </summary>
        public uint ClassMaskOverflowEvent
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ClassMaskOverflowEvent);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ClassMaskOverflowEvent, value);
            }
        }

        /// <summary>
        /// The class of the new pages.
        /// </summary>
        public ClassMask NewPageClassMask
        {
            get
            {
                // Same int-to-ClassMask conversion as the other mask properties.
                return (ClassMask)GetAttributeInt(ATTRIBUTE_NewPageClassMask);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_NewPageClassMask, (int)value);
            }
        }

        /// <summary>
        /// The properties from here to TracePageCount are read-only, with no setters. Each address
        /// is read as Int64 and each offset or count as uint.
        /// </summary>
        public Int64 ControlPageHeadPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_ControlPageHeadPageAddress);
            }
        }

        public Int64 ControlPageTailPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_ControlPageTailPageAddress);
            }
        }

        public uint ControlPageCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ControlPageCount);
            }
        }

        /// <summary>
        /// Pitc head and tail positions are each an Int64 address plus a uint offset.
        /// </summary>
        public Int64 PitcHeadPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_PitcHeadPageAddress);
            }
        }

        public uint PitcHeadPageOffset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcHeadPageOffset);
            }
        }

        public Int64 PitcTailPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_PitcTailPageAddress);
            }
        }

        public uint PitcTailPageOffset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcTailPageOffset);
            }
        }

        public uint PitcCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcCount);
            }
        }

        /// <summary>
        /// The sub-page positions use the same address-plus-offset form as the Pitc head and tail.
        /// </summary>
        public Int64 PitcSubPageHeadPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_PitcSubPageHeadPageAddress);
            }
        }

        public uint PitcSubPageHeadPageOffset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcSubPageHeadPageOffset);
            }
        }

        public Int64 PitcSubPageTailPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_PitcSubPageTailPageAddress);
            }
        }

        public uint PitcSubPageTailPageOffset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcSubPageTailPageOffset);
            }
        }

        public uint PitcSubPageCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_PitcSubPageCount);
            }
        }

        /// <summary>
        /// The backup page properties expose head and tail addresses and a count, with no offsets.
        /// </summary>
        public Int64 BackupPageHeadPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_BackupPageHeadPageAddress);
            }
        }

        public Int64 BackupPageTailPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_BackupPageTailPageAddress);
            }
        }

        public uint BackupPageCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BackupPageCount);
            }
        }

        /// <summary>
        /// The trace page properties follow the backup page form: head and tail addresses plus a
        /// count.
        /// </summary>
        public Int64 TracePageHeadPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_TracePageHeadPageAddress);
            }
        }

        public Int64 TracePageTailPageAddress
        {
            get
            {
                return GetAttributeLong(ATTRIBUTE_TracePageTailPageAddress);
            }
        }

        public uint TracePageCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TracePageCount);
            }
        }

        /// <summary>
        /// Unsigned, both readable and writable.
        /// </summary>
        public uint InitialOverwrite
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_InitialOverwrite);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_InitialOverwrite, value);
            }
        }

        /// <summary>
        /// from api
        /// </summary>
        public static ClassMask RAIDAllMask
        {
            get
            {
                // Combines nine ClassMask flags with bitwise OR. The result equals RAIDHighMask |
                // RAIDMedMask | RAIDLowMask, and also RAID10Mask | RAID55Mask | RAID59Mask.
                return ClassMask.High_Ten | ClassMask.High_Five_Five | ClassMask.High_Five_Nine | ClassMask.Med_Ten | ClassMask.Med_Five_Five | ClassMask.Med_Five_Nine | ClassMask.Low_Ten | ClassMask.Low_Five_Five | ClassMask.Low_Five_Nine;
            }
        }

        /// <summary>
        /// from api
        /// </summary>
        public static ClassMask RAID10Mask
        {
            get
            {
                // The three *_Ten flags; the RAID55Mask and RAID59Mask getters below take the
                // *_Five_Five and *_Five_Nine flags the same way.
                return ClassMask.High_Ten | ClassMask.Med_Ten | ClassMask.Low_Ten;
            }
        }

        /// <summary>
        /// from api
        /// </summary>
        public static ClassMask RAID55Mask
        {
            get
            {
                return ClassMask.High_Five_Five | ClassMask.Med_Five_Five | ClassMask.Low_Five_Five;
            }
        }

        /// <summary>
        /// from api
        /// </summary>
        public static ClassMask RAID59Mask
        {
            get
            {
                return ClassMask.High_Five_Nine | ClassMask.Med_Five_Nine | ClassMask.Low_Five_Nine;
            }
        }

        /// <summary>
        /// Same as RAID Mask for all high classes
        /// </summary>
        public static ClassMask RAIDHighMask
        {
            get
            {
                // Groups by prefix instead: the three High_ flags. RAIDMedMask and RAIDLowMask do
                // the same for Med_ and Low_.
                return ClassMask.High_Ten | ClassMask.High_Five_Five | ClassMask.High_Five_Nine;
            }
        }

        /// <summary>
        /// Same as RAID Mask for all medium classes
        /// </summary>
        public static ClassMask RAIDMedMask
        {
            get
            {
                return ClassMask.Med_Ten | ClassMask.Med_Five_Five | ClassMask.Med_Five_Nine;
            }
        }

        /// <summary>
        /// Same as RAID Mask for all low classes
        /// </summary>
        public static ClassMask RAIDLowMask
        {
            get
            {
                return ClassMask.Low_Ten | ClassMask.Low_Five_Five | ClassMask.Low_Five_Nine;
            }
        }

        /// <summary>
        /// Unsigned, both readable and writable, with the same attribute name that
        /// HistoryProfileObject uses as its key (Index there, ProfileIndex here).
        /// </summary>
        public uint ProfileIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ProfileIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ProfileIndex, value);
            }
        }

        public string ClassMaskSource
        {
            get
            {
                // Read and written as a plain string, with no conversion.
                return GetAttributeString(ATTRIBUTE_ClassMaskSource);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_ClassMaskSource, value);
            }
        }

        public AdminStatus PageRecoveryAdminStatus
        {
            get
            {
                // Stored as an int and cast to AdminStatus like the other admin status properties;
                // the setter updates only local state.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_PageRecoveryAdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_PageRecoveryAdminStatus, (int)value);
            }
        } 

        #endregion
    }
}
