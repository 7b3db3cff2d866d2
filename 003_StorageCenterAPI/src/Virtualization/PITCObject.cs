using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;
namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// The Point In Time Copy
    /// </summary>
    public class PITCObject : GalnorenObject
    {
        //LOCAL FIELDS
        /// <summary>
        /// Describes the type of galnoren object that this class holds
        /// </summary>
        protected static readonly string OBJECT_TYPE = "PITC";
        /// <summary>
        /// Describes the subtype of the galnoren object that this class holds
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML Key that will be used to find object XML. i.e. results will contained within a "PITC" tag in the xml
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "PITC";

        //ATTRIBUTES
        public static readonly string ATTRIBUTE_CoalesceAttempts = "CoalesceAttempts";
        public static readonly string ATTRIBUTE_CoalesceDesc = "CoalesceDesc";
        public static readonly string ATTRIBUTE_Commit = "Commit";
        public static readonly string ATTRIBUTE_CommitPayload = "CommitPayload";
        public static readonly string ATTRIBUTE_ControlState = "ControlState";
        public static readonly string ATTRIBUTE_CreateSource = "CreateSource";
        public static readonly string ATTRIBUTE_CreateVolumeIndex = "CreateVolumeIndex";
        public static readonly string ATTRIBUTE_ExpireTime = "ExpireTime";
        public static readonly string ATTRIBUTE_FreezeTime = "FreezeTime";
        public static readonly string ATTRIBUTE_History = "History";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Move = "Move";
        public static readonly string ATTRIBUTE_NextIndex = "NextIndex";
        public static readonly string ATTRIBUTE_NextOffset = "NextOffset";
        public static readonly string ATTRIBUTE_NextPageAddress = "NextPageAddress";
        public static readonly string ATTRIBUTE_Offset = "Offset";
        public static readonly string ATTRIBUTE_OldOffset = "OldOffset";
        public static readonly string ATTRIBUTE_OldPageAddress= "OldPageAddress";
        public static readonly string ATTRIBUTE_Options = "Options";
        public static readonly string ATTRIBUTE_OriginalCopyHistory = "OriginalCopyHistory";
        public static readonly string ATTRIBUTE_OriginalCopyIndex = "OriginalCopyIndex";
        public static readonly string ATTRIBUTE_OriginalSystemId = "OriginalSystemId";
        public static readonly string ATTRIBUTE_OwnedPageCount = "OwnedPageCount";
        public static readonly string ATTRIBUTE_PageAddress = "PageAddress";
        public static readonly string ATTRIBUTE_PageCount = "PageCount";
        public static readonly string ATTRIBUTE_PagePoolClassCount1 = "PagePoolClassCount1";
        public static readonly string ATTRIBUTE_PagePoolClassCount10 = "PagePoolClassCount10";
        public static readonly string ATTRIBUTE_PagePoolClassCount2 = "PagePoolClassCount2";
        public static readonly string ATTRIBUTE_PagePoolClassCount3 = "PagePoolClassCount3";
        public static readonly string ATTRIBUTE_PagePoolClassCount4 = "PagePoolClassCount4";
        public static readonly string ATTRIBUTE_PagePoolClassCount5 = "PagePoolClassCount5";
        public static readonly string ATTRIBUTE_PagePoolClassCount6 = "PagePoolClassCount6";
        public static readonly string ATTRIBUTE_PagePoolClassCount7 = "PagePoolClassCount7";
        public static readonly string ATTRIBUTE_PagePoolClassCount8 = "PagePoolClassCount8";
        public static readonly string ATTRIBUTE_PagePoolClassCount9 = "PagePoolClassCount9";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount1 = "PagePoolClassIOCount1";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount10 = "PagePoolClassIOCount10";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount2 = "PagePoolClassIOCount2";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount3 = "PagePoolClassIOCount3";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount4 = "PagePoolClassIOCount4";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount5 = "PagePoolClassIOCount5";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount6 = "PagePoolClassIOCount6";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount7 = "PagePoolClassIOCount7";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount8 = "PagePoolClassIOCount8";
        public static readonly string ATTRIBUTE_PagePoolClassIOCount9 = "PagePoolClassIOCount9";
        public static readonly string ATTRIBUTE_ParentIndex = "ParentIndex";
        public static readonly string ATTRIBUTE_PayloadLength = "PayloadLength";
        public static readonly string ATTRIBUTE_PrevIndex = "PrevIndex";
        public static readonly string ATTRIBUTE_PrevOffset = "PrevOffset";
        public static readonly string ATTRIBUTE_PrevPageAddress = "PrevPageAddress";
        public static readonly string ATTRIBUTE_Priority = "Priority";
        public static readonly string ATTRIBUTE_ProgressionTime = "ProgressionTime";
        public static readonly string ATTRIBUTE_RuleGroup = "RuleGroup";
        public static readonly string ATTRIBUTE_ScrubCheckPass = "ScrubCheckPass";
        public static readonly string ATTRIBUTE_ScrubCommitOkay = "ScrubCommitOkay";
        public static readonly string ATTRIBUTE_ScrubError = "ScrubError";
        public static readonly string ATTRIBUTE_Scrub = "Scrub";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_TablePageAddress = "TablePageAddress";
        public static readonly string ATTRIBUTE_TablePageOffset = "TablePageOffset";
        public static readonly string ATTRIBUTE_UseCount = "UseCount";
        public static readonly string ATTRIBUTE_UserNum = "UserNum";
        public static readonly string ATTRIBUTE_UserStr = "UserStr";
        public static readonly string ATTRIBUTE_ViewVolumeIndex = "ViewVolumeIndex";
        public static readonly string ATTRIBUTE_AppIdStr = "AppIdStr";

        //METHODS
        public static readonly string METHOD_Commit = "Commit";
        public static readonly string METHOD_CreateView = "CreateView";
        public static readonly string METHOD_NewSpace = "NewSpace";
        public static readonly string METHOD_PreAllocateStop = "PreAllocateStop";
        public static readonly string METHOD_RecoverCoalesceFailure = "RecoverCoalesceFailure";
        public static readonly string METHOD_Recovery = "Recovery";


        //OBJECT OVERRIDES
        /// <summary>
        /// Gets the key of the galnoren object. This is used to look up the appropriate api object scearched for
        /// </summary>
        /// <returns>The key of the galnoren object</returns>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Gets the subtype of the galnoren object. This is used to look up the appropriate api object scearched for
        /// </summary>
        /// <returns>The subtype of the galnoren object</returns>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets identifying attributes for the object for bulk referencing
        /// </summary>
        /// <returns>A list of identifying attributes</returns>
        protected override List<string> GetKeyAttributes()
        {
            List<string> ret = new List<string>(2);
            ret.Add(ATTRIBUTE_History);
            ret.Add(ATTRIBUTE_Index);
            return ret;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iNodes">The XMLNodeList returned from querying a system</param>
        private PITCObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }
        //BULK OBJECT RETRIVAL
        /// <summary>
        /// Gets a single object from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iHistoryIndex">The history ID of the replay we are getting</param>
        /// <param name="iPITCIndex">The PITCIndex of the pitc we are getting</param>
        /// <returns>The PITCObject</returns>
        public static PITCObject Get(StorageCenter iSystemCom, uint iHistoryIndex, uint iPITCIndex)
        {
            // Both key attributes from GetKeyAttributes go into the filter, so the lookup resolves
            // to one copy and not to every copy sharing the index or the history.
            Dictionary<string, string> wFilter = new Dictionary<string, string>(2);
            wFilter.Add(ATTRIBUTE_History, Convert.ToString(iHistoryIndex));
            wFilter.Add(ATTRIBUTE_Index, Convert.ToString(iPITCIndex));
            // The bulk query runs synchronously here, so the caller blocks until the system
            // answers.
            List<PITCObject> wBulk = GetBulk(iSystemCom, null, wFilter, false);
            PITCObject wRet = null;
            // An empty or null result becomes a null return rather than an exception, so callers
            // must check for null. If several copies match, only the first is returned.
            if (wBulk != null && wBulk.Count > 0)
            {
                wRet = wBulk[0];
            }
            return wRet;
        }

        /// <summary>
        /// Gets a bulk instance collection from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iAttributes">The attributes that will be returned with each object</param>
        /// <param name="iFilter">The filter object that will be used to filter the objects returned from the system. Primarily used where an object has multiple keys attributes</param>
        /// <param name="iDoAsync">Whether to perform the task asyncronously, or to perform the task syncronously</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<PITCObject> ret = new List<PITCObject>();
            // Every node list from the query becomes one PITCObject, so the count and order of the
            // result follow the system's reply. A query that matches nothing yields an empty list,
            // not null.
            List<XmlNodeList> wBulkResult = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList wNodeList in wBulkResult)
            {
                ret.Add(new PITCObject(wNodeList));
            }
            return ret;
        }

        /// <summary>
        /// Gets a bulk instance collection from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iDoAsync">Whether to perform the task asyncronously, or to perform the task syncronously</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // Null attributes and a null filter are passed through to the general overload, which
            // asks for every copy with its default attribute set.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets a bulk instance collection from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iFilter">The filter object that will be used to filter the objects returned from the system. Primarily used where an object has multiple keys attributes</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // This overload always runs synchronously and asks for the default attribute set.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a bulk instance collection from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iAttributes">The attributes that will be returned with each object</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // No filter is passed, so every copy on the system is returned with only the requested
            // attributes.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets a bulk instance collection from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulk(StorageCenter iSystemCom)
        {
            // This is the unfiltered, synchronous query that DeleteAll relies on to list every
            // copy.
            return GetBulk(iSystemCom, null, null, false);
        }


        /// <summary>
        /// Gets a bulk instance collection from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iPagepoolIndex">The index to filter for</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulk(StorageCenter iSystemCom, uint iPagepoolIndex)
        {

            // The value is filtered against the Index attribute alone, with no History key, so the
            // result may hold several copies that share this index.
            Dictionary<string, string> wFilter = new Dictionary<string, string>(1);
            // The number is converted to its decimal string, because the filter compares text
            // values.
            wFilter.Add(ATTRIBUTE_Index, Convert.ToString(iPagepoolIndex));
            return GetBulk(iSystemCom, wFilter);
        }

        /// <summary>
        /// Gets a bulk instance collection from the system utilizing regex
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <param name="iFilter">The filters to use when searching</param>
        /// <returns>The object instance collection</returns>
        public static List<PITCObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<PITCObject> ret = new List<PITCObject>();
            // The regex query always runs synchronously and returns the default attribute set,
            // since null is passed for attributes.
            List<XmlNodeList> wBulkResult = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList wNodeList in wBulkResult)
            {
                ret.Add(new PITCObject(wNodeList));
            }
            return ret;
        }

        //OBJECT BASED METHODS
        /// <summary>
        /// Deletes the pitc object from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            // Removal goes through the base class's generic delete, which identifies this copy by
            // its key attributes.
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Deletes all point in time copies from the system
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // The list is read once before any delete, so copies created during the loop are not
            // removed.
            List<PITCObject> wPITCs = GetBulk(iSystemCom);
            bool ret = true;
            // A null list means the query itself failed. It is logged and reported as failure
            // without deleting anything.
            if (wPITCs == null)
            {
                Logger.WriteError("Error getting pitc objects from system");
                return false;
            }
            else
            {
                // An empty list leaves the result true, so deleting when there are no copies
                // counts as success.
                foreach (PITCObject wObj in wPITCs)
                {
                    // The &= keeps going after a failed delete, so every copy is still attempted.
                    // The result is true only if every single delete succeeded.
                    ret &= wObj.DeleteObject(iSystemCom);
                }
                return ret;
            }
        }

        /// <summary>
        /// Commits the current pitc object. I.E. writes to disk. If successful the pit object will be committed and be ready to be recovered
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public bool CommitMethod(StorageCenter iSystemCom)
        {
            // Only History is sent as the method parameter, so the system identifies the target
            // copy by that value alone.
            Dictionary<string, string> wParams = new Dictionary<string, string>(2);
            wParams.Add(ATTRIBUTE_History, Convert.ToString(History));
            return RunMethod(iSystemCom, PITCObject.METHOD_Commit, wParams);
        }

        /// <summary>
        /// Creates a view volume from this point in time copy
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public bool CreateView(StorageCenter iSystemCom)
        {
            Dictionary<string, string> wParams = new Dictionary<string, string>(2);
            wParams.Add(ATTRIBUTE_History, Convert.ToString(History));
            // The extra true flag is passed only for CreateView, where the other method calls use
            // the three-argument form.
            return RunMethod(iSystemCom, PITCObject.METHOD_CreateView, wParams, true);
        }

        /// <summary>
        /// Creates a view volume from this point in time copy and returns instance
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>PITCObject instance if successful, null otherwise</returns>
        public PITCObject CreateViewEx(StorageCenter iSystemCom)
        {
            Dictionary<string, string> wParams = new Dictionary<string, string>(2);
            wParams.Add(ATTRIBUTE_History, Convert.ToString(History));
            // The result of the call is kept, rather than only its success flag, so that the newly
            // created object can be read back from the reply.
            XMLResult wRes = RunMethodResult(iSystemCom, PITCObject.METHOD_CreateView, wParams, true);
            PITCObject wRet = null;
            // A null result or any error code other than Okay gives a null return, so callers
            // cannot tell a failed call from an empty reply.
            if (wRes != null && wRes.ErrorCode == ErrorCode.NoError)
            {
                // The new object is looked for under the same "PITC" XML key that the bulk queries
                // use.
                List<XmlNodeList> wObjDat = wRes.GetChildNodes(PITCObject.OBJECT_XML_KEY);
                if (wObjDat != null && wObjDat.Count > 0)
                {
                    // Only the first matching node list is wrapped, and any further objects in the
                    // reply are ignored.
                    wRet = new PITCObject(wObjDat[0]);
                }
            }
            return wRet;
        }
        
        /// <summary>
        /// Preallocates new space
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public bool NewSpace(StorageCenter iSystemCom)
        {
            Dictionary<string, string> wParams = new Dictionary<string, string>(2);
            // As with the other object methods, History is read from the attributes loaded at
            // query time, so an object fetched without that attribute sends its default value.
            wParams.Add(ATTRIBUTE_History, Convert.ToString(History));
            return RunMethod(iSystemCom, PITCObject.METHOD_NewSpace, wParams);
        }

        /// <summary>
        /// Tries to recover a coalesce failure
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public bool RecoverCoalesceFailure(StorageCenter iSystemCom)
        {
            Dictionary<string, string> wParams = new Dictionary<string, string>(2);
            wParams.Add(ATTRIBUTE_History, Convert.ToString(History));
            return RunMethod(iSystemCom, PITCObject.METHOD_RecoverCoalesceFailure, wParams);
        
        }
        
        /// <summary>
        /// Recovery pit
        /// </summary>
        /// <param name="iSystemCom">The system instance of which to access</param>
        /// <returns>If the operation was successful</returns>
        public bool Recovery(StorageCenter iSystemCom)
        {
            Dictionary<string, string> wParams = new Dictionary<string, string>(2);
            wParams.Add(ATTRIBUTE_History, Convert.ToString(History));
            return RunMethod(iSystemCom, PITCObject.METHOD_Recovery, wParams);
        
        }
        
        //ATTRIBUTE PROPERTIES
        /// <summary>
        /// The number of times the system has tried the coalesce operation on the pit. See CoalesceDesc for more information
        /// </summary>
        public uint CoalesceAttempts
        {
            get
            {
                // The count is read from the attributes held in this object, so it reflects the
                // state at query time, not a live value.
                return this.GetAttributeUInt(ATTRIBUTE_CoalesceAttempts);
            }
        }

        /// <summary>
        /// The description of the coalesce operation
        /// </summary>
        public string CoalesceDescription
        {
            get { return GetAttributeString(ATTRIBUTE_CoalesceDesc); }
            set { SetAttributeString(ATTRIBUTE_CoalesceDesc, value); }
        }

        /// <summary>
        /// Whether the consume process has completed on this replay, used for bit checking (1=Yes)
        /// </summary>
        public uint Commit
        {
            get { return GetAttributeUInt(ATTRIBUTE_Commit); }
        }
        
        /// <summary>
        /// The number of pages to be committed
        /// </summary>
        public uint CommitPayload
        {
            get { return GetAttributeUInt(ATTRIBUTE_CommitPayload); }
        }
        
        /// <summary>
        /// Whether the view volume created off this pitc is marked for deletion or not (1=Yes)
        /// </summary>
        public ControlState ControlState
        {
            // The raw number is cast straight to the enum. A value with no named member still
            // casts without error.
            get { return (ControlState)this.GetAttributeUInt(ATTRIBUTE_ControlState); }
        }

        /// <summary>
        /// Flags, meaning unknown (1=Yes)
        /// </summary>
        public CreateSource CreateSource
        {
            // As with ControlState, any number the system returns is cast, whether or not the enum
            // names it.
            get { return (CreateSource)this.GetAttributeUInt(ATTRIBUTE_CreateSource); }
        }

        /// <summary>
        /// The master volume index that this view created from the PITC
        /// </summary>
        public uint CreateVolumeIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CreateVolumeIndex); }
        }

        /// <summary>
        /// Expiration date of temp or recoverable pits. Always 1970 if not set
        /// </summary>
        public string ExpireTime
        {
            get { return GetAttributeString(ATTRIBUTE_ExpireTime); }
            set { SetAttributeString(ATTRIBUTE_ExpireTime, value); }
        }
        
        /// <summary>
        /// Helper Property that converts the ExpireTime Time to a System DateTime from the property 'ExpireTime'
        /// </summary>
        public DateTime ExpireTimeDate
        {
            // The conversion goes through the shared base helper, so an unset expiry maps to
            // whatever that helper gives for the stored timestamp.
            get { return GalnorenObject.TimestampToDate(this.ExpireTime); }
        }

        /// <summary>
        /// Freeze time timestamp according to storage center
        /// </summary>
        public string FreezeTime
        {
            get { return GetAttributeString(ATTRIBUTE_FreezeTime); }
        }

        /// <summary>
        /// Helper Property that converts the FreezeTime to a System DateTime from the property 'FreezeTime'
        /// </summary>
        public DateTime FreezeTimeDate
        {
            get { return GalnorenObject.TimestampToDate(this.FreezeTime); }
        }

        /// <summary>
        /// BitField relating PITCIndex to HistoryIndex
        /// </summary>
        public uint History
        {
            // This value is the only parameter that the Commit, CreateView, NewSpace and recovery
            // calls send.
            get { return GetAttributeUInt(ATTRIBUTE_History); }
        }

        /// <summary>
        /// The full Index of the API Object
        /// </summary>
        public uint Index
        {
            get
            {
                // Together with History, this is one of the two key attributes used to identify a
                // copy in bulk operations.
                return this.GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Move
        /// </summary>
        public uint Move
        {
            get { return GetAttributeUInt(ATTRIBUTE_Move); }
        }

        /// <summary>
        /// Next PITC in the linked list for this volume
        /// </summary>
        public uint NextIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_NextIndex); }
        }

        /// <summary>
        /// Offset of the next PITC
        /// </summary>
        public uint NextOffset
        {
            get { return GetAttributeUInt(ATTRIBUTE_NextOffset); }
        }

        /// <summary>
        /// Physical PIT table of the next PITC
        /// </summary>
        public uint NextPageAddress
        {
            get { return GetAttributeUInt(ATTRIBUTE_NextPageAddress); }
        }

        /// <summary>
        /// The index of the pit copy?
        /// </summary>
        public uint Offset
        {
            get { return GetAttributeUInt(ATTRIBUTE_Offset); }
        }

        /// <summary>
        /// The replay that was removed from the active replay set during the initial test consume, but not the active replay set of the volume
        /// </summary>
        public uint OldOffset
        {
            get { return GetAttributeUInt(ATTRIBUTE_OldOffset); }
        }

        /// <summary>
        /// Points to the replay that was removed from the active replay set of the volume by doing a test consume. This is the table that the old replay points to
        /// </summary>
        public uint OldPageAddress
        {
            get { return GetAttributeUInt(ATTRIBUTE_OldPageAddress); }
        }

        /// <summary>
        /// The options that are set on the pitc. 
        /// </summary>
        public uint Options
        {
            get { return GetAttributeUInt(ATTRIBUTE_Options); }
            set { SetAttributeUInt(ATTRIBUTE_Options, value); }
        }

        /// <summary>
        /// Identifies the source copy of this pit view. Set to 0 if not an Active Replay Data View
        /// </summary>
        public uint OriginalCopyHistory
        {
            get { return GetAttributeUInt(ATTRIBUTE_OriginalCopyHistory); }
        }
        
        /// <summary>
        /// Identifies the source copy of this pit view. Set to 0 if not an Active Replay Data View
        /// </summary>
        public uint OriginalCopyIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_OriginalCopyIndex); }
        }

        public uint OriginalSystemID
        {
            get { return GetAttributeUInt(ATTRIBUTE_OriginalSystemId); }
        }

        /// <summary>
        /// The number of pages owned by this view volume
        /// </summary>
        public uint OwnedPageCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_OwnedPageCount); }
        }
        
        /// <summary>
        /// The page address that points to the PIT Table
        /// </summary>
        public uint PageAddress
        {
            get { return GetAttributeUInt(ATTRIBUTE_PageAddress); }
        }

        /// <summary>
        /// The capacity of the pitc table
        /// </summary>
        public uint PageCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_PageCount); }
        }
        
        public uint PagepoolClassCount1
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount1); }
        }

        public uint PagepoolClassCount10
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount10); }
        }

        public uint PagepoolClassCount2
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount2); }
        }

        public uint PagepoolClassCount3
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount3); }
        }

        public uint PagepoolClassCount4
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount4); }
        }

        public uint PagepoolClassCount5
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount5); }
        }

        public uint PagepoolClassCount6
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount6); }
        }

        public uint PagepoolClassCount7
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount7); }
        }

        public uint PagepoolClassCount8
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount8); }
        }

        public uint PagepoolClassCount9
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassCount9); }
        }

        public uint PagepoolClassIOCount1
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount1); }
        }

        public uint PagepoolClassIOCount10
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount10); }
        }

        public uint PagepoolClassIOCount2
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount2); }
        }

        public uint PagepoolClassIOCount3
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount3); }
        }

        public uint PagepoolClassIOCount4
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount4); }
        }

        public uint PagepoolClassIOCount5
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount5); }
        }

        public uint PagepoolClassIOCount6
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount6); }
        }


        public uint PagepoolClassIOCount7
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount7); }
        }

        public uint PagepoolClassIOCount8
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount8); }
        }

        public uint PagepoolClassIOCount9
        {
            get { return GetAttributeUInt(ATTRIBUTE_PagePoolClassIOCount9); }
        }

        public uint ParentIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ParentIndex); }
        }

        /// <summary>
        /// The total number of pages in this view's replay
        /// </summary>
        public uint PayloadLength
        {
            get { return GetAttributeUInt(ATTRIBUTE_PayloadLength); }
        }

        /// <summary>
        /// The next replay up the chain from this replay (the next oldest replay)
        /// </summary>
        public uint PreviousIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrevIndex); }
        }

        /// <summary>
        /// The position of the next replay, in bytes, from the start of the master table
        /// </summary>
        public uint PreviousOffset
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrevOffset); }
        }

        /// <summary>
        /// The page address of the next replay table, pointing to a page of entries
        /// </summary>
        public uint PreviousPageAddress
        {
            get { return GetAttributeUInt(ATTRIBUTE_PrevPageAddress); }
        }

        /// <summary>
        /// The replay profile priority as defined by HardLow, SoftLow, Medium, and High (all other values being invalid)
        /// </summary>
        public uint Priority
        {
            get { return GetAttributeUInt(ATTRIBUTE_Priority); }
            set { SetAttributeUInt(ATTRIBUTE_Priority, value); }
        }

        /// <summary>
        /// The progression timestamp according to the storage center
        /// </summary>
        public string ProgressionTime
        {
            get { return GetAttributeString(ATTRIBUTE_ProgressionTime); }
        }

        /// <summary>
        /// Helper Property that converts the PITC ProgressionTime Time to a System DateTime from the property 'ProgressionTime'
        /// </summary>
        public DateTime ProgressionTimeDate
        {
            get { return GalnorenObject.TimestampToDate(this.ProgressionTime); }
        }

        /// <summary>
        /// Index of the replay profile associated
        /// </summary>
        public uint RuleGroup
        {
            get { return GetAttributeUInt(ATTRIBUTE_RuleGroup); }
            set { SetAttributeUInt(ATTRIBUTE_RuleGroup, value); }
        }

        /// <summary>
        /// Whether the scrub check passed
        /// </summary>
        public bool ScrubCheckPass
        {
            // Only the raw value 1 reads as true and 0 as false. The final argument is the
            // fallback when the attribute holds neither.
            get { return GetAttributeBool(ATTRIBUTE_ScrubCheckPass, 1, 0, false); }
        }

        /// <summary>
        /// Set to do a scrub check?
        /// </summary>
        public bool ScrubCommitOkay
        {
            get { return GetAttributeBool(ATTRIBUTE_ScrubCommitOkay, 1, 0, false); }
            // True is written as 1 and false as 0, which matches the values the getter recognises.
            set { SetAttributeBool(ATTRIBUTE_ScrubCommitOkay,value,1,0); }
        }

        /// <summary>
        /// The scrub error value
        /// </summary>
        public uint ScrubError
        {
            get { return GetAttributeUInt(ATTRIBUTE_ScrubError); }
        }

        /// <summary>
        /// Whether the pit is still in the state to be consumed or not (1 = Yes)
        /// </summary>
        public uint Scrub
        {
            get { return GetAttributeUInt(ATTRIBUTE_Scrub); }
        }

        public PITCState State
        {
            // The state number is cast directly to PITCState, without any range check.
            get { return (PITCState)this.GetAttributeUInt(ATTRIBUTE_State); }
        }

        /// <summary>
        /// The address of the complete PIT table. These entries point to data in value pages
        /// </summary>
        public uint TablePageAddress
        {
            get { return GetAttributeUInt(ATTRIBUTE_TablePageAddress); }
        }

        /// <summary>
        /// The offset, in bytes, in the PITCTablePageAddress page that point to the data table
        /// </summary>
        public uint TablePageOffset
        {
            get { return GetAttributeUInt(ATTRIBUTE_TablePageOffset); }
        }

        /// <summary>
        /// The number of times this volume replay is associated with a view volume
        /// </summary>
        public uint UseCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_UseCount); }
        }

        /// <summary>
        /// The user defined numeric field
        /// </summary>
        public uint UserNum
        {
            get { return GetAttributeUInt(ATTRIBUTE_UserNum); }
            set { SetAttributeUInt(ATTRIBUTE_UserNum, value); }
        }

        /// <summary>
        /// The user defined string field
        /// </summary>
        public string UserString
        {
            get { return GetAttributeString(ATTRIBUTE_UserStr); }
            set { SetAttributeString(ATTRIBUTE_UserStr, value); }
        }

        /// <summary>
        /// The index of the volume that refers to the PITC table 
        /// </summary>
        public uint ViewVolumeIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ViewVolumeIndex); }
        }

        /// <summary>
        /// the VSS replay description
        /// </summary>
        public string AppIdStr
        {
            get { return GetAttributeString(PITCObject.ATTRIBUTE_AppIdStr); }
            set { SetAttributeString(PITCObject.ATTRIBUTE_AppIdStr, value); }
        }
    }
}
