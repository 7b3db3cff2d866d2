using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Replication
{
  /// <summary>
  /// Client-side view of one asynchronous volume replication, built from the XML nodes the array
  /// returns and identified on the array by its Index attribute alone.
  /// </summary>
  public class AsyncReplicationObject : GalnorenObject
  {
    protected static readonly String OBJECT_TYPE = "ASYNCREPLICATION";
    protected static readonly String OBJECT_SUBTYPE = null;
    protected static readonly String OBJECT_XML_KEY = "AsyncReplication";

    #region Attributes
    public static readonly String ATTRIBUTE_Index = "Index";
    public static readonly String ATTRIBUTE_AdminStatus = "AdminStatus";
    public static readonly String ATTRIBUTE_OperStatus = "OperStatus";
    public static readonly String ATTRIBUTE_HighWater = "HighWater";
    public static readonly String ATTRIBUTE_BWLimit = "BWLimit";
    public static readonly String ATTRIBUTE_SrcVolID = "SrcVolID";
    public static readonly String ATTRIBUTE_BulkToTarg = "BulkToTarg";
    public static readonly String ATTRIBUTE_BulkFmTarg = "BulkFmTarg";
    public static readonly String ATTRIBUTE_LastConnect = "LastConnect";
    public static readonly String ATTRIBUTE_AttachedToSrc = "AttachedToSrc";
    public static readonly String ATTRIBUTE_DeviceID = "DeviceID";
    public static readonly String ATTRIBUTE_OperState = "OperState";
    public static readonly String ATTRIBUTE_WriteIOsHeld = "WriteIOsHeld";
    public static readonly String ATTRIBUTE_WriteSectHeld = "WriteSectHeld";
    public static readonly String ATTRIBUTE_TargetSysID = "TargetSysID";
    public static readonly String ATTRIBUTE_TargetControllerID = "TargetControllerID";
    public static readonly String ATTRIBUTE_TargetControllerIP = "TargetControllerIP";
    public static readonly String ATTRIBUTE_CopySkewLevel = "CopySkewLevel";
    public static readonly String ATTRIBUTE_AsyncSkewLevel = "AsyncSkewLevel";
    public static readonly String ATTRIBUTE_MinPITCInterval = "MinPITCInterval";
    public static readonly String ATTRIBUTE_NumReqsOutstanding = "NumReqsOutstanding";
    public static readonly String ATTRIBUTE_DeleteAfterCmsFin = "DeleteAfterCmsFin";
    public static readonly String ATTRIBUTE_WriteJoins = "WriteJoins";
    public static readonly String ATTRIBUTE_WriteCancel = "WriteCancel";
    public static readonly String ATTRIBUTE_BWLimitEnable = "BWLimitEnable";
    public static readonly String ATTRIBUTE_SectPending = "SectPending";
    public static readonly String ATTRIBUTE_BWLimitGroupID = "BWLimitGroupID";
    public static readonly String ATTRIBUTE_TargetControllerPort = "TargetControllerPort";
    public static readonly String ATTRIBUTE_HistCopyOptimize = "HistCopyOptimize";
    public static readonly String ATTRIBUTE_NumSectScanned = "NumSectScanned";
    public static readonly String ATTRIBUTE_NumSectWritten = "NumSectWritten";
    public static readonly String ATTRIBUTE_SyncBacklogWeight = "SyncBacklogWeight";
    #endregion

    #region Methods
    public static readonly String METHOD_Abort = "Abort";
    public static readonly String METHOD_RetryLclSnap = "RetryLclSnap";
    #endregion

    protected override String GetObjectType()
    { return OBJECT_TYPE; }
    protected override String GetObjectSubtype()
    { return OBJECT_SUBTYPE; }
    /// <summary>
    /// Index is the only key attribute, so an object whose Index was never filled in from the array
    /// cannot be matched to anything by modify, delete or method calls.
    /// </summary>
    protected override List<String> GetKeyAttributes()
    {
      List<String> retVal = new List<String>(1);
      retVal.Add(ATTRIBUTE_Index);
      return retVal;
    }

    /// <summary>
    /// Private, so instances only come from GetBulk, GetBulkRegEx or Create, which always pass
    /// nodes read back from the array.
    /// </summary>
    private AsyncReplicationObject(XmlNodeList iNodes)
      : base(iNodes)
    { }

    #region Properties
    public int Index
    {
      get { return GetAttributeInt(ATTRIBUTE_Index); }
    }
    public AdminStatus AdminStatus
    {
      // The raw integer is cast without a range check, so a value the enum does not define comes
      // back as an unnamed AdminStatus number rather than an error.
      get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
      // Changing this only edits the local copy; nothing reaches the array until ModifyObject
      // runs, as MarkForDelete does.
      set { SetAttributeInt(ATTRIBUTE_AdminStatus, (Int32)value); }
    }
    public OperStatus OperStatus
    {
      get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
    }
    public Int64 HighWaterMark
    {
      get { return GetAttributeLong(ATTRIBUTE_HighWater); }
    }
    public uint SourceVolumeID
    {
      get { return GetAttributeUInt(ATTRIBUTE_SrcVolID); }
    }
    public ulong BulkToTarget  // bytes of Bulk Data sent to the target
    {
      get { return GetAttributeULong(ATTRIBUTE_BulkToTarg); }
    }
    public ulong BulkFromTarget // bytes of Bulk Data sent from the target
    {
      get { return GetAttributeULong(ATTRIBUTE_BulkFmTarg); }
    }
    public String LastConnectTimestamp
    {
      get { return GetAttributeString(ATTRIBUTE_LastConnect); }
    }
    /// <summary>
    /// Derived on every read from LastConnectTimestamp, so it follows whatever text the array sent
    /// in that attribute.
    /// </summary>
    public DateTime LastConnectTime
    {
      get { return GalnorenObject.TimestampToDate(LastConnectTimestamp); }
    }
    public bool AttachedToSource
    {
      // The array sends 1 for true and 0 for false; the last argument gives false as the fallback
      // value.
      get { return GetAttributeBool(ATTRIBUTE_AttachedToSrc, 1, 0, false); }
    }
    public int DeviceID
    {
      get { return GetAttributeInt(ATTRIBUTE_DeviceID); }
      set { SetAttributeInt(ATTRIBUTE_DeviceID, value); }
    }
    /// <summary>
    /// Settable here, but like the other setters it only changes the local attribute until the
    /// object is modified on the array.
    /// </summary>
    public AsyncReplicationOperState OperState
    {
      get { return (AsyncReplicationOperState)GetAttributeInt(ATTRIBUTE_OperState); }
      set { SetAttributeInt(ATTRIBUTE_OperState, (Int32)value); }
    }
    public uint WriteIOsHeld   // the number of write I/Os that have been held waiting to be copied
    {
      get { return GetAttributeUInt(ATTRIBUTE_WriteIOsHeld); }
    }
    public uint WriteSectorsHeld   // the number of sectors that represent the held write I/Os
    {
      get { return GetAttributeUInt(ATTRIBUTE_WriteSectHeld); }
    }
    public uint TargetSystemID
    {
      get { return GetAttributeUInt(ATTRIBUTE_TargetSysID); }
      set { SetAttributeUInt(ATTRIBUTE_TargetSysID, value); }
    }
    public uint TargetControllerID
    {
      get { return GetAttributeUInt(ATTRIBUTE_TargetControllerID); }
      set { SetAttributeUInt(ATTRIBUTE_TargetControllerID, value); }
    }
    public String TargetControllerIP
    {
      get { return GetAttributeString(ATTRIBUTE_TargetControllerIP); }
      set { SetAttributeString(ATTRIBUTE_TargetControllerIP, value); }
    }
    public int AsyncSkewLevel
    {
      get { return GetAttributeInt(ATTRIBUTE_AsyncSkewLevel); }
      set { SetAttributeInt(ATTRIBUTE_AsyncSkewLevel, value); }
    }
    public int MinimumPITCInterval  // in seconds
    {
      get { return GetAttributeInt(ATTRIBUTE_MinPITCInterval); }
      set { SetAttributeInt(ATTRIBUTE_MinPITCInterval, value); }
    }
    public uint NumRequestsOutstanding
    {
      get { return GetAttributeUInt(ATTRIBUTE_NumReqsOutstanding); }
    }
    public bool DeleteAfterCmsFin
    {
      // Same 1/0 encoding as AttachedToSource, with false as the fallback; the setter writes the
      // same 1 or 0 back.
      get { return GetAttributeBool(ATTRIBUTE_DeleteAfterCmsFin, 1, 0, false); }
      set { SetAttributeBool(ATTRIBUTE_DeleteAfterCmsFin, value, 1, 0); }
    }
    public uint WriteJoins
    {
      get { return GetAttributeUInt(ATTRIBUTE_WriteJoins); }
    }
    public uint WriteCancels
    {
      get { return GetAttributeUInt(ATTRIBUTE_WriteCancel); }
    }
    public uint SectorsPending
    {
      get { return GetAttributeUInt(ATTRIBUTE_SectPending); }
    }
    public uint TargetControllerPort
    {
      get { return GetAttributeUInt(ATTRIBUTE_TargetControllerPort); }
      set { SetAttributeUInt(ATTRIBUTE_TargetControllerPort, value); }
    }
    public bool HistoricalCopyOptimize
    {
      get { return GetAttributeBool(ATTRIBUTE_HistCopyOptimize, 1, 0, false); }
      set { SetAttributeBool(ATTRIBUTE_HistCopyOptimize, value, 1, 0); }
    }
    public UInt64 NumberSectorsScanned
    {
      get { return GetAttributeULong(ATTRIBUTE_NumSectScanned); }
    }
    public UInt64 NumberSectorsWritten
    {
      get { return GetAttributeULong(ATTRIBUTE_NumSectWritten); }
    }
    public Int32 SyncBacklogWeight
    {
      get { return GetAttributeInt(ATTRIBUTE_SyncBacklogWeight); }
      set { SetAttributeInt(ATTRIBUTE_SyncBacklogWeight, value); }
    }
    #endregion

    #region Bulk Get Methods
    /// <summary>
    /// Get a single Async Replication object by its index value.
    /// NOTE: Creating an async replication object takes care of filling the index field, 
    /// so there is not need to look up the ID ever unless this object was created outside of the create() method.
    /// </summary>
    /// <param name="iSystemCom">SystemConnection to the current system being worked on.</param>
    /// <param name="iIndex">The index value to search in for the replication object.</param>
    /// <returns>Returns an object of type AsyncReplicationObject that has a matching index value.
    ///          If an object is not found then it returns null.</returns>
    public static AsyncReplicationObject Get(StorageCenter iSystemCom, int iIndex)
    {
      // The filter holds only the key attribute, so at most one match is expected; if several come
      // back, the first one wins.
      Dictionary<String, String> opts = new Dictionary<String, String>(1);
      opts.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
      // Always a synchronous query for every attribute, because both the attribute list and the
      // async flag are fixed here.
      List<AsyncReplicationObject> rslt = GetBulk(iSystemCom, null, opts, false);
      AsyncReplicationObject retVal = null;
      // A null result and an empty result are both returned to the caller as null.
      if (rslt != null && rslt.Count > 0)
        retVal = rslt[0];
      return retVal;
    }
    /// <summary>
    /// The main internal method for both live and test data.
    /// </summary>
    /// <param name="iSystemCom">The systemConnection object that was returned by StorageCenter.LogIn()</param>
    /// <param name="iAttributes">The list of attributes to be returned by galnoren.  
    ///                         Specify null if you want everything.</param>
    /// <param name="iFilter">A filter of specific attributes and values to be used to filter on.
    ///                       Specify null if no filter is desired.</param>
    /// <param name="iDoAsync">Specify true if asyncronous methods should be used for querying the system.</param>
    /// <returns>A list of AsyncReplicationObjects with their attributes filled in from Galnoren.</returns>
    public static List<AsyncReplicationObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
    {
      List<AsyncReplicationObject> retVal = new List<AsyncReplicationObject>();
      // Unlike the ReplicationLinkObject version, there is no null check here, so a null from
      // GetBulkInternal throws in the foreach loop.
      List<XmlNodeList> lreads =
        GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
      // split the result into managable chunks and fill in the values for the objects.
      foreach (XmlNodeList n in lreads)
      {
        // Each XmlNodeList holds the attributes of one replication, so the list keeps the order in
        // which the array returned them.
        retVal.Add(new AsyncReplicationObject(n));
      }
      return retVal;
    }

    public static List<AsyncReplicationObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    { return GetBulk(iSystemCom, null, null, iDoAsync); }
    public static List<AsyncReplicationObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
    { return GetBulk(iSystemCom, null, iFilter, false); }
    public static List<AsyncReplicationObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
    { return GetBulk(iSystemCom, iAttributes, null, false); }
    public static List<AsyncReplicationObject> GetBulk(StorageCenter iSystemCom)
    { return GetBulk(iSystemCom, null, null, false); }
    /// <summary>
    /// Returns a list of AsyncReplicationObjects that match the filters provided.
    /// </summary>
    /// <param name="iSystemCom">The StorageCenter object for the current system.</param>
    /// <param name="iFilter">The collection of filter values to be used in finding async replication objects.</param>
    /// <returns>Returns a list of AsyncReplicationObjects that match the filter criteria.</returns>
    public static List<AsyncReplicationObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
    {
      List<AsyncReplicationObject> retVal = new List<AsyncReplicationObject>();
      // Regex filtering always asks for every attribute and runs synchronously.
      List<XmlNodeList> lreads =
        GalnorenObject.GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
      // split the result into managable chunks and fill in the values for the objects.
      foreach (XmlNodeList n in lreads)
      {
        retVal.Add(new AsyncReplicationObject(n));
      }
      return retVal;
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Delete this object from the array.
    /// </summary>
    /// <param name="iSystemCom">The SystemConnection that this object will be deleted from.</param>
    /// <returns>Returns true if the object was deleted.  False if it was not.</returns>
    public bool DeleteObject(StorageCenter iSystemCom)
    {
      return DeleteObjectGeneric(iSystemCom);
    }
    /// <summary>
    /// Deletes every async replication on the system and returns true only if each delete
    /// succeeded. It keeps going after a failure, so one bad delete does not stop the others.
    /// </summary>
    public static bool DeleteAll(StorageCenter iSystemCom)
    {
      bool retVal = true;
      // 1. get all of the async replication objects.
      List<AsyncReplicationObject> lobjects = GetBulk(iSystemCom);
      // 2. if there are any, process them.
      if (lobjects == null)
      {
        Logger.WriteError("Error getting async replication objects from system");
        return false;
      }
      foreach (AsyncReplicationObject l in lobjects)
      {
        // 3. delete the async objects from the system.
        retVal &= l.DeleteObject(iSystemCom);
      }
      return retVal;
    }
    #endregion

    #region Create
    /// <summary>
    /// Returns null when the create call fails or returns a non-OK error code, and also when the
    /// reply holds no AsyncReplication node. Callers cannot tell these cases apart.
    /// </summary>
    private static AsyncReplicationObject Create(
      StorageCenter iSystemCom,
      Dictionary<String, String> opts)
    {
      XMLResult res = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, opts);
      AsyncReplicationObject retVal = null;
      if (res != null && res.ErrorCode == ErrorCode.NoError)
      {
        List<XmlNodeList> newItms = res.GetChildNodes(OBJECT_XML_KEY);
        if (newItms != null && newItms.Count > 0)
        {
          // Built from the node the array returned, so Index is filled in and the new object can
          // be modified or deleted at once.
          retVal = new AsyncReplicationObject(newItms[0]);
        }
      }
      return retVal;
    }
    /// <summary>
    /// Create a new AsyncReplicationObject in the specificed system.
    /// </summary>
    /// <param name="iSystemCom">The object that will be used to communicate with a SCOS 5.0+ device.</param>
    /// <param name="iDeviceID">The volume/device to get the async replication object.</param>
    /// <param name="iTargetSystemID">The ID of the System the async volume will be replicated into.</param>
    /// <param name="iTargetControllerID">The target system controller instance id.</param>
    /// <param name="iTargetIP">The ip address of the target controller to replicate to.</param>
    /// <param name="iAsyncSkew">The minimum time (interval) elapsed between snapshots. (CP_CL_INDEX_INTERVAL)</param>
    /// <returns>The newly created AsyncReplicationObject</returns>
    public static AsyncReplicationObject Create(
      StorageCenter iSystemCom,
      Int32 iDeviceID,
      uint iTargetSystemID,
      uint iTargetControllerID,
      String iTargetIP,
      Int32 iAsyncSkew)
    {
      // The five entries match the capacity given here; adding another option only grows the
      // dictionary.
      Dictionary<String, String> opts = new Dictionary<String, String>(5);
      opts.Add(ATTRIBUTE_DeviceID, Convert.ToString(iDeviceID));
      opts.Add(ATTRIBUTE_TargetSysID, Convert.ToString(iTargetSystemID));
      opts.Add(ATTRIBUTE_TargetControllerID, Convert.ToString(iTargetControllerID));
      // Passed through unconverted; a null IP is stored as a null value in the options.
      opts.Add(ATTRIBUTE_TargetControllerIP, iTargetIP);
      opts.Add(ATTRIBUTE_AsyncSkewLevel, Convert.ToString(iAsyncSkew));

      return Create(iSystemCom, opts);
    }

    /// <summary>
    /// Creates a replication with only a device and skew level, leaving out every target field that
    /// the full Create overload sends.
    /// </summary>
    public static AsyncReplicationObject CreateNull(
      StorageCenter iSystemCom,
      Int32 iDeviceID,
      Int32 iAsyncSkew)
    {
      Dictionary<String, String> opts = new Dictionary<String, String>(2);
      opts.Add(ATTRIBUTE_DeviceID, Convert.ToString(iDeviceID));
      opts.Add(ATTRIBUTE_AsyncSkewLevel, Convert.ToString(iAsyncSkew));

      return Create(iSystemCom, opts);
    }
    #endregion

    #region Modify
    /// <summary>
    /// Mark this object to be deleted by the array.  The system will (probably) delete this object before you can come back around to refresh and get updated information on the object.
    /// </summary>
    /// <param name="iSystemCom">The SystemConnection to be used to reach the system this object was found on.</param>
    /// <returns>True if the object has been marked for deletion.  False if there was a problem.</returns>
    public bool MarkForDelete(StorageCenter iSystemCom)
    {
      // The local AdminStatus is changed before the modify call and is not rolled back if
      // ModifyObject returns false.
      AdminStatus = AdminStatus.MarkedForDelete;
      return ModifyObject(iSystemCom);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Aborts async replication.
    /// Once issued successfully target volume becomes read/write.
    /// </summary>
    /// <param name="iSystemCom">SystemConnection to the current system being worked on.</param>
    /// <returns>True if result of method.  False if there was a problem.</returns>
    public bool Abort(StorageCenter iSystemCom)
    { return RunMethod(iSystemCom, METHOD_Abort, true); }
    /// <summary>
    /// Retry promotion snap of target volume after resetting Target Controller.
    /// </summary>
    /// <param name="iSystemCom">SystemConnection to the current system being worked on.</param>
    /// <returns>True if result of method.  False if there was a problem.</returns>
    public bool RetryLocalSnapshot(StorageCenter iSystemCom)
    { return RunMethod(iSystemCom, METHOD_RetryLclSnap); }
    #endregion
  }
}
