using System;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using System.Xml;
using System.Threading;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.CMM
{
    /// <summary>
    /// Suspension reasons reported for a job; the getter casts the raw integer, so a value outside
    /// these members still comes through as an unnamed enum value.
    /// </summary>
    public enum CMMSuspendState
    {
        None = 0,
        UserPaused,
        AmbPaused,
        ReadOnly,
        OutOfSpace
    }

    /// <summary>
    /// Priorities step by 32 across the range 0 to 224, and the integer value is what is sent to
    /// the array. For example, Medium is sent as "96".
    /// </summary>
    public enum CMMPriority
    {
        Lowest = 0,
        LowerA = 32,
        LowerB = 64,
        Medium = 96,
        HigherA = 128,
        HigherB = 160,
        High = 192,
        Highest = 224
    }

    /// <summary>
    /// The numeric values are sent and received as they stand, so these members must keep their
    /// explicit numbers. Values 7 to 9 apply to mirrors only.
    /// </summary>
    public enum CMMState
    {
        NotStarted = 0,
        Suspended = 1,
        InProgress = 2,
        FailureMode = 3,
        StoppedFailure = 4,
        StoppedAborted = 5,
        Completed = 6,
        Synced = 7, // in-sync mirror
        SyncedSuspended = 8, // in-sync mirror, suspended
        BrokenMirror = 9 // broken mirror, not synced
    }

    public enum CMMCurrentPITCInitialState
    {
        NonExistent = 0,
        ReadOnly = 1,
        ReadWrite = 2
    }

    /// <summary>
    /// The members are numbered implicitly from 0, and Create sends (int)iType. Inserting or
    /// reordering a member would change the code sent for every member after it.
    /// </summary>
    public enum CMMType
    {
        OnlineCopy = 0,
        OnlineDatacopy,
        OnlineMultiDatacopy,
        OfflineCopy,
        Mirror,
        Migrate,
        OnlineMultiCopy,
        OnlineMirror
    }

    /// <summary>
    /// A single copy, mirror or migrate job on the array, keyed by Index. Attribute values are read
    /// from the XML nodes this object was built from, so they reflect the last fetch and are not
    /// refreshed live.
    /// </summary>
    public class CMMObject : GalnorenObject
    {
        #region Static Members
        #region Object Param Keys

        /// <summary>
        /// The type code used for bulk gets and for creation. OBJECT_XML_KEY names the XML element
        /// that holds each returned job.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "CMS";
        /// <summary>
        /// A null subtype is passed straight to GetBulkInternal; only the settings class sets a
        /// subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "CopyMirrorSwap";

        #endregion

        #region Attributes

        public static readonly string ATTRIBUTE_BlocksRemaining             = "BlocksRemaining";
        public static readonly string ATTRIBUTE_BlocksWrittenCurrentPitc    = "BlocksWrittenCurrentPitc";
        public static readonly string ATTRIBUTE_CopyBlockCount              = "CopyBlockCount";
        public static readonly string ATTRIBUTE_CopyHistory                 = "CopyHistory";
        public static readonly string ATTRIBUTE_CurrentPitc                 = "CurrentPitc";
        public static readonly string ATTRIBUTE_CurrentPitcInitialState     = "CurrentPitcInitialState";
        public static readonly string ATTRIBUTE_CurrentPosComplete          = "CurrentPosComplete";
        public static readonly string ATTRIBUTE_CurrentPosition             = "CurrentPosition";
        public static readonly string ATTRIBUTE_DebugForceFailure           = "DebugForceFailure";
        public static readonly string ATTRIBUTE_DestVolume                  = "DestVolume";
        public static readonly string ATTRIBUTE_DoPostSwapDelete            = "DoPostSwapDelete";
        public static readonly string ATTRIBUTE_FailIOIfMirrorFails         = "FailIOIfMirrorFails";
        public static readonly string ATTRIBUTE_FirstState                  = "FirstState";
        public static readonly string ATTRIBUTE_IgnoreSizeMismatch          = "IgnoreSizeMismatch";
        public static readonly string ATTRIBUTE_Index                       = "Index";
        public static readonly string ATTRIBUTE_MaintainActivePitc          = "MaintainActivePitc";
        public static readonly string ATTRIBUTE_MirrorBackAfterSwap         = "MirrorBackAfterSwap";
        public static readonly string ATTRIBUTE_Priority                    = "Priority";
        public static readonly string ATTRIBUTE_RetryCount                  = "RetryCount";
        public static readonly string ATTRIBUTE_RetryForever                = "RetryForever";
        public static readonly string ATTRIBUTE_RetryMaximum                = "RetryMaximum";
        public static readonly string ATTRIBUTE_SleepTime                   = "SleepTime";
        public static readonly string ATTRIBUTE_SourceVolume                = "SourceVolume";
        public static readonly string ATTRIBUTE_State                       = "State";
        public static readonly string ATTRIBUTE_StateStored                 = "StateStored";
        public static readonly string ATTRIBUTE_SuspendState                = "SuspendState";
        public static readonly string ATTRIBUTE_TotalCopySize               = "TotalCopySize";
        public static readonly string ATTRIBUTE_TotalOwnedBlocks            = "TotalOwnedBlocks";
        public static readonly string ATTRIBUTE_Type                        = "Type";

        #endregion

        #region Methods

        public static readonly string METHOD_Abort          = "Abort";
        public static readonly string METHOD_BreakMirror    = "BreakMirror";
        public static readonly string METHOD_Pause          = "Pause";
        public static readonly string METHOD_Resume         = "Resume";
        public static readonly string METHOD_SetPriority    = "SetPriority";
        public static readonly string METHOD_SetState       = "SetState";
        public static readonly string METHOD_Start          = "Start";
        public static readonly string METHOD_SwapToMirror   = "SwapToMirror";

        #endregion

        #endregion

        #region Static Methods

        #region Data Retrieval

        /// <summary>
        /// Get an object that matches the given index.  Null if none found.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object to execute the get query with.</param>
        /// <param name="iIndex">Index of desired object.</param>
        /// <returns>The matching CMMObject.</returns>
        public static CMMObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // Index is the key attribute, so this filter matches at most one job; an index with no
            // job gives null.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // The call is always synchronous so that a result is there to return.
            List<CMMObject> objs = CMMObject.GetBulk(iSystemCom, null, filter, false);

            CMMObject obj = null;
            if(objs != null && objs.Count > 0)
                obj = objs[0];

            return obj;
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name="iAttributes">Attributes of the desired objects.</param>
        /// <param name='iFilter'>Filters down the objects by attribute, to only include obj with the given attribute and value.</param>
        /// <param name='iDoAsync'>True to call get asynchronously.</param>
        /// <returns>The list of CMMObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<CMMObject> objList = new List<CMMObject>();

            // Each XmlNodeList in the result becomes one object. If the query finds nothing, the
            // list stays empty.
            List<XmlNodeList> nodeListList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodeList in nodeListList)
            {
                objList.Add(new CMMObject(nodeList));
            }

            return objList;
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name='iDoAsync'>True to call get asynchronously.</param>
        /// <returns>The list of CMMObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name='iFilter'>Filters down the objects by attribute, to only include obj with the given attribute and value.</param>
        /// <returns>The list of CMMObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <param name="iAttributes">Attributes of the desired objects.</param>
        /// <returns>The list of CMMObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Create a list containing all items that match the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunicaiton to execute the get query with.</param>
        /// <returns>The list of CMMObjects that match the given attrs, or an empty list if none found.</returns>
        public static List<CMMObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region Data Modification

        #region Create/Delete

        /// <summary>
        /// Sends a delete command to the SC for this object.
        /// 
        /// PLEASE NOTE!  This will break a CMM link when it deletes it.  PITC will be deleted on volume, 
        /// but data written will be written to the volume.
        /// </summary>
        /// <param name="iSystemCom">SC to execute the command on.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            // Start it if we haven't already, but never started.
            if (this.State == CMMState.NotStarted &&
                this.IsCompleted == false)
            {
                if (this.Start(iSystemCom) == false)
                {
                    Logger.WriteWarning("Unable to start CMM in order to delete it");
                    return false;
                }

                // wait a bit for it to get started
                Thread.Sleep(5000);
            }


            // Abort it if it hasn't been completed.
            if (this.IsCompleted == false)
            {
                if (this.Abort(iSystemCom) == false)
                {
                    Logger.WriteWarning("Error aborting CMM");
                    return false;
                }
            }

            // delete it
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Delete all CMMObjects!!!
        /// </summary>
        /// <param name="iSystemCom">SC to reference.</param>
        /// <returns>True on success, false otherwise.</returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool success = true;

            // GetBulk as shown never returns null, so in practice a failed query shows up as an
            // empty list and this returns true.
            List<CMMObject> lst = GetBulk(iSystemCom);

            if (lst == null)
            {
                Logger.WriteError("Error getting CMMObjects from system");
                return false;
            }
            else
            {
                foreach (CMMObject obj in lst)
                {
                    // Every job is attempted even after one fails. The &= makes the result false
                    // if any single delete failed.
                    success &= obj.DeleteObject(iSystemCom);
                }
            }

            return success;
        }

        /// <summary>
        /// Create a CMMObject with the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SC to create it on.</param>
        /// <param name="iDestinationVolume">Dest volume's index.</param>
        /// <param name="iSourceVolume">Source Volume's index.</param>
        /// <param name="iType">Type of CMM.</param>
        /// <param name="iPriority">Priority of CMM.</param>
        /// <param name="iPostSwapDelete">Auto-delete after swap?</param>
        /// <param name="iMirrorAfterSwap">Start mirroring after swap?</param>
        /// <param name="iCopyHistorical">Copy historical PITCs?</param>
        /// <returns>The created CMMObject or null if unsuccessful.</returns>
        public static CMMObject Create(StorageCenter iSystemCom, uint iDestinationVolume, uint iSourceVolume,
                                       CMMType iType, CMMPriority iPriority, bool iPostSwapDelete, bool iMirrorAfterSwap,
                                       bool iCopyHistorical)
        {
            Dictionary<string, string> vals = new Dictionary<string, string>(8);
            vals.Add(ATTRIBUTE_DestVolume, Convert.ToString(iDestinationVolume));
            vals.Add(ATTRIBUTE_SourceVolume, Convert.ToString(iSourceVolume));
            vals.Add(ATTRIBUTE_CopyBlockCount, "4096"); // note: set to default value
            vals.Add(ATTRIBUTE_Type, Convert.ToString((int)iType));
            vals.Add(ATTRIBUTE_Priority, Convert.ToString((int)iPriority));
            vals.Add(ATTRIBUTE_DoPostSwapDelete, (iPostSwapDelete ? "1" : "0"));
            vals.Add(ATTRIBUTE_MirrorBackAfterSwap, (iMirrorAfterSwap ? "1" : "0"));
            vals.Add(ATTRIBUTE_CopyHistory, (iCopyHistorical ? "1" : "0"));


            XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, vals);

            CMMObject pObj = null;

            // Returns null both when the array reports an error and when it sends back no job
            // element; only the first element is used.
            if (result != null && result.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> nodeLists = result.GetChildNodes(OBJECT_XML_KEY);

                if (nodeLists != null && nodeLists.Count > 0)
                {
                    pObj = new CMMObject(nodeLists[0]);
                }
            }

            return pObj;
        }

        /// <summary>
        /// Create a CMMObject with the given attributes.
        /// </summary>
        /// <param name="iSystemCom">SC to create it on.</param>
        /// <param name="iDestinationVolume">Dest volume's index.</param>
        /// <param name="iSourceVolume">Source Volume's index.</param>
        /// <param name="iType">Type of CMM.</param>
        /// <returns>The newly created CMMObject or null if unsuccessful.</returns>
        public static CMMObject Create(StorageCenter iSystemCom, uint iDestinationVolume, uint iSourceVolume, CMMType iType)
        {
            return Create(iSystemCom, iDestinationVolume, iSourceVolume, iType, CMMPriority.Medium, true, false, false);
        }
        #endregion

        #endregion

        #endregion

        #region Instance Members

        #region Constructor(s)

        /// <summary>
        /// Constructor that stores the xml nodes of this object.
        /// </summary>
        /// <param name="iNodes">The xml nodes that apply to this object.</param>
        private CMMObject(XmlNodeList iNodes) : base(iNodes) { }

        #endregion

        #region Object Type info
        /// <summary>
        /// Returns the type of this object.
        /// </summary>
        /// <returns>Type of this object.</returns>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns the sub-type of this object.
        /// </summary>
        /// <returns>Subtype of this object.</returns>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns a list of attribute(s) to use to identify this object.
        /// </summary>
        /// <returns>A list of attributes to use to uniquely identify this object.</returns>
        protected override List<string> GetKeyAttributes()
        {
            List<string> lst = new List<string>(1);
            lst.Add(ATTRIBUTE_Index);

            return lst;
        }
        #endregion

        #region Data Modification
        #region Create/Delete

        /// <summary>
        /// Change the modifiable Attributes of this object.
        /// </summary>
        /// <param name="iSystemCom">SystemCommunication object used to change the attributes.</param>
        /// <param name="iPostSwapDelete">Auto-delete after swap?</param>
        /// <param name="iMirrorAfterSwap">Start mirroring after swap?</param>
        /// <param name="iCopyHistorical">Copy historical PITCs?</param>
        /// <returns>True on success, false if not.</returns>
        public bool ChangeAttributes(StorageCenter iSystemCom, bool iPostSwapDelete, bool iMirrorAfterSwap, bool iCopyHistorical)
        {
            this.DoPostSwapDelete = iPostSwapDelete;
            this.MirrorBackAfterSwap = iMirrorAfterSwap;
            this.CopyHistory = iCopyHistorical;

            return ModifyObject(iSystemCom);
        }
        #endregion
        #endregion

        #region Data Access/Transformation
        #region Execute Methods

        /// <summary>
        /// Executes the Start command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool Start(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Start);
        }

        /// <summary>
        /// Executes the Abort command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool Abort(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Abort);
        }

        /// <summary>
        /// Executes the Pause command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool Pause(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Pause);
        }

        /// <summary>
        /// Executes the Resume command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool Resume(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Resume);
        }

        /// <summary>
        /// Executes the BreakMirror command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool BreakMirror(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_BreakMirror);
        }

        /// <summary>
        /// Executes the SwapToMirror command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool SwapToMirror(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_SwapToMirror);
        }

        /// <summary>
        /// Executes the SetPriority command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <param name="iPriority">Priority to set.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool SetPriority(StorageCenter iSystemCom, CMMPriority iPriority)
        {
            Dictionary<string, string> attrDict = new Dictionary<string, string>(1);
            attrDict.Add(ATTRIBUTE_Priority, Convert.ToString((int)iPriority));

            return RunMethod(iSystemCom, METHOD_SetPriority, attrDict);
        }

        /// <summary>
        /// Executes the SetState command.
        /// </summary>
        /// <param name="iSystemCom">Com object to execute the command with.</param>
        /// <param name="iState">State to set.</param>
        /// <returns>True on success, false otherwise.</returns>
        public bool SetState(StorageCenter iSystemCom, CMMState iState)
        {
            Dictionary<string, string> attrDict = new Dictionary<string, string>(1);
            attrDict.Add(ATTRIBUTE_State, Convert.ToString((int)iState));
            
            return RunMethod(iSystemCom, METHOD_SetState, attrDict);
        }

        #endregion

        #region Attribute Getters/Setters
        /// <summary>
        /// Status of this CMMObject.
        /// </summary>
        public CMMState State { get { return (CMMState)GetAttributeInt(ATTRIBUTE_State); } }

        /// <summary>
        /// True if the current CMM is in the completed state.
        /// 
        /// See also: IsSynced, IsFailed
        /// </summary>
        public bool IsCompleted { get { return (State == CMMState.Completed); } }

        /// <summary>
        /// True if this CMM is an in-sync mirror.
        /// 
        /// See also: IsCompleted, IsFailed
        /// </summary>
        public bool IsSynced { get { return (State == CMMState.Synced); } }

        /// <summary>
        /// True if this CMM is in the failed state.
        /// 
        /// See also: IsCompleted, IsSynced
        /// </summary>
        public bool IsFailed { get { return (State == CMMState.FailureMode ||
                                             State == CMMState.StoppedAborted ||
                                             State == CMMState.StoppedFailure); } }

        /// <summary>
        /// Blocks remaining for this CMM action.
        /// </summary>
        public uint BlocksRemaining { get { return GetAttributeUInt(ATTRIBUTE_BlocksRemaining); } }

        /// <summary>
        /// Blocks written during current copy PITC
        /// </summary>
        public uint BlocksWrittenCurrentPitc { get { return GetAttributeUInt(ATTRIBUTE_BlocksWrittenCurrentPitc); } }

        /// <summary>
        /// The number of blocks to use in each loop.
        /// </summary>
        public uint CopyBlockCount { get { return GetAttributeUInt(ATTRIBUTE_CopyBlockCount); }
                                     set { SetAttributeUInt(ATTRIBUTE_CopyBlockCount, value); } }

        /// <summary>
        /// Copy historical PITCs?
        /// </summary>
        public bool CopyHistory { get { return GetAttributeBool(ATTRIBUTE_CopyHistory, 1, 0, false); }
                                  set { SetAttributeBool(ATTRIBUTE_CopyHistory, value, 1, 0); } }

        /// <summary>
        /// Which PITC we're actually working on.
        /// </summary>
        public uint CurrentPitc { get { return GetAttributeUInt(ATTRIBUTE_CurrentPitc); }
                                  set { SetAttributeUInt(ATTRIBUTE_CurrentPitc, value); } }

        /// <summary>
        /// Whether the current pitc is rw or ro
        /// </summary>
        public CMMCurrentPITCInitialState CurrentPitcInitialState { get { return (CMMCurrentPITCInitialState)GetAttributeInt(ATTRIBUTE_CurrentPitcInitialState); }
                                                                    set { SetAttributeInt(ATTRIBUTE_CurrentPitcInitialState, (int)value); } }

        /// <summary>
        /// True if the current source page is finished.
        /// </summary>
        public bool CurrentPosComplete { get { return GetAttributeBool(ATTRIBUTE_CurrentPosComplete, 1, 0, false); } }

        /// <summary>
        /// Current position on volumes.
        /// </summary>
        public uint CurrentPosition { get { return GetAttributeUInt(ATTRIBUTE_CurrentPosition); } }

        /// <summary>
        /// Used to simulate errors for test cases.
        /// 
        /// default = 0
        /// </summary>
        public int DebugForceFailure { get { return GetAttributeInt(ATTRIBUTE_DebugForceFailure); }
                                       set { SetAttributeInt(ATTRIBUTE_DebugForceFailure, value); } }

        /// <summary>
        /// Which volume is the destination?
        /// </summary>
        public uint DestinationVolume { get { return GetAttributeUInt(ATTRIBUTE_DestVolume); }
                                        set { SetAttributeUInt(ATTRIBUTE_DestVolume, value); } }

        /// <summary>
        /// Should the destination get deleted after the swap?
        /// </summary>
        public bool DoPostSwapDelete { get { return GetAttributeBool(ATTRIBUTE_DoPostSwapDelete, 1, 0, false); }
                                       set { SetAttributeBool(ATTRIBUTE_DoPostSwapDelete, value, 1, 0); } }

        /// <summary>
        /// Source IO should immediately fail if the mirror fails?
        /// </summary>
        public bool FailIOIfMirrorFails { get { return GetAttributeBool(ATTRIBUTE_FailIOIfMirrorFails, 1, 0, false); }
                                          set { SetAttributeBool(ATTRIBUTE_FailIOIfMirrorFails, value, 1, 0); } }

        /// <summary>
        /// The state of this CMM before it was modified.
        /// </summary>
        public CMMState FirstState { get { return (CMMState)GetAttributeInt(ATTRIBUTE_FirstState); } }

        /// <summary>
        /// Should we ignore size mismatch errors when trying to create a mirror.
        /// 
        /// default = false
        /// </summary>
        public bool IgnoreSizeMismatch { get { return GetAttributeBool(ATTRIBUTE_IgnoreSizeMismatch, 1, 0, false); }
                                         set { SetAttributeBool(ATTRIBUTE_IgnoreSizeMismatch, value, 1, 0); } }

        /// <summary>
        /// Index of this CMMObject.
        /// </summary>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }

        /// <summary>
        /// Keep the CurrentPitc synced with the latest on the source volume for the entire copy operation?
        /// 
        /// default = true
        /// </summary>
        public bool MaintainActivePitc { get { return GetAttributeBool(ATTRIBUTE_MaintainActivePitc, 1, 0, false); }
                                         set { SetAttributeBool(ATTRIBUTE_MaintainActivePitc, value, 1, 0); } }

        /// <summary>
        /// Determines if all IOs should be sent to the mirror after the swap is complete.
        /// </summary>
        public bool MirrorBackAfterSwap { get { return GetAttributeBool(ATTRIBUTE_MirrorBackAfterSwap, 1, 0, false); }
                                          set { SetAttributeBool(ATTRIBUTE_MirrorBackAfterSwap, value, 1, 0); } }

        /// <summary>
        /// One of the CMMPriority values.
        /// The copying priority for CMMs
        /// 
        /// default = medium
        /// </summary>
        public CMMPriority Priority { get { return (CMMPriority)GetAttributeInt(ATTRIBUTE_Priority); }
                                      set { SetAttributeInt(ATTRIBUTE_Priority, (int)value); } }

        /// <summary>
        /// Counter of the current retry for starting the CMM
        /// </summary>
        public uint RetryCount { get { return GetAttributeUInt(ATTRIBUTE_RetryCount); }
                                 set { SetAttributeUInt(ATTRIBUTE_RetryCount, value); } }

        /// <summary>
        /// If true, RetryMaximum will be ignored, and it will retry forever.
        /// 
        /// default = true
        /// </summary>
        public bool RetryForever { get { return GetAttributeBool(ATTRIBUTE_RetryForever, 1, 0, false); }
                                   set { SetAttributeBool(ATTRIBUTE_RetryForever, value, 1, 0); } }

        /// <summary>
        /// Maximum number of retries if RetryForever is false
        /// 
        /// default = -1
        /// </summary>
        public int RetryMaximum { get { return GetAttributeInt(ATTRIBUTE_RetryMaximum); }
                                  set { SetAttributeInt(ATTRIBUTE_RetryMaximum, value); } }

        /// <summary>
        /// The time, in 1/10 of a second, to sleep between copy loops
        /// 
        /// default = 0
        /// </summary>
        public uint SleepTime { get { return GetAttributeUInt(ATTRIBUTE_SleepTime); }
                                set { SetAttributeUInt(ATTRIBUTE_SleepTime, value); } }

        /// <summary>
        /// Which volume is the source?
        /// </summary>
        public uint SourceVolume { get { return GetAttributeUInt(ATTRIBUTE_SourceVolume); }
                                   set { SetAttributeUInt(ATTRIBUTE_SourceVolume, value); } }

        /// <summary>
        /// Use to save the true state when CMM changes the Source IO to use the destination.
        /// </summary>
        public CMMState StateStored { get { return (CMMState)GetAttributeInt(ATTRIBUTE_StateStored); }
                                      set { SetAttributeInt(ATTRIBUTE_StateStored, (int)value); } }

        /// <summary>
        /// The suspension state for this CMM.
        /// </summary>
        public CMMSuspendState SuspendState { get { return (CMMSuspendState)GetAttributeInt(ATTRIBUTE_SuspendState); }
                                              set { SetAttributeInt(ATTRIBUTE_SuspendState, (int)value); } }

        /// <summary>
        /// Total copy size (the difference between the PITCs we're copying)
        /// </summary>
        public uint TotalCopySize { get { return GetAttributeUInt(ATTRIBUTE_TotalCopySize); } }

        /// <summary>
        /// Total owned blocks.
        /// </summary>
        public uint TotalOwnedBlocks { get { return GetAttributeUInt(ATTRIBUTE_TotalOwnedBlocks); } }

        /// <summary>
        /// Type of this CMM.
        /// </summary>
        public CMMType Type { get { return (CMMType)GetAttributeInt(ATTRIBUTE_Type); }
                              set { SetAttributeInt(ATTRIBUTE_Type, (int)value); } }

        #endregion
        #endregion
        #endregion
    }
}
