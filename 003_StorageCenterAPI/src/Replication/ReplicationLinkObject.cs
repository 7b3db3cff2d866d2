using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Replication
{
  /// <summary>
  /// Client-side view of one replication link, identified on the array by three attributes
  /// together: ReplicationId, ReplicationSystemID and RequestorId.
  /// </summary>
  public class ReplicationLinkObject : GalnorenObject
  {
    protected static readonly String OBJECT_TYPE = "REPLICATIONLINK";
    protected static readonly String OBJECT_SUBTYPE = null;
    protected static readonly String OBJECT_XML_KEY = "ReplicationLink";

    #region Attributes
    public static readonly String ATTRIBUTE_CountValue = "CountValue";
    public static readonly String ATTRIBUTE_LastAccess = "LastAccess";
    public static readonly String ATTRIBUTE_OriginalHistory = "OriginalHistory";
    public static readonly String ATTRIBUTE_OriginalPitc = "OriginalPitc";
    public static readonly String ATTRIBUTE_OriginalSystem = "OriginalSystem";
    public static readonly String ATTRIBUTE_ReplicationId = "ReplicationId";
    public static readonly String ATTRIBUTE_ReplicationSystemID = "ReplicationSystemID";
    public static readonly String ATTRIBUTE_RequestorId = "RequestorId";
    public static readonly String ATTRIBUTE_ShadowVolumeIndex = "ShadowVolumeIndex";
    public static readonly String ATTRIBUTE_ViewVolumeIndex = "ViewVolumeIndex";
    #endregion

    protected override String GetObjectType()
    { return OBJECT_TYPE; }
    protected override String GetObjectSubtype()
    { return OBJECT_SUBTYPE; }
    /// <summary>
    /// All three key attributes must be filled in for the object to be matched on the array, so a
    /// GetBulk call with a restricted attribute list should include them.
    /// </summary>
    protected override List<String> GetKeyAttributes()
    {
      List<String> retVal = new List<String>(3);
      retVal.Add(ATTRIBUTE_ReplicationId);
      retVal.Add(ATTRIBUTE_ReplicationSystemID);
      retVal.Add(ATTRIBUTE_RequestorId);
      return retVal;
    }

    private ReplicationLinkObject(XmlNodeList iNodes)
      : base(iNodes)
    { }

    #region Properties
    /// <summary>
    /// For a store and forward link, this is the CountValue of the last CheckPoint transferred to the target system.
    /// </summary>
    public uint CountValue
    {
      get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
    }
    /// <summary>
    /// The last system state in the target system
    /// </summary>
    public String LastAccess
    {
      get { return GetAttributeString(ATTRIBUTE_LastAccess); }
    }
    /// <summary>
    /// The original system's CP-history value that CP-PITC was originally created for in the target system. Only relevant for store-and-forward link types.
    /// </summary>
    public uint OriginalHistory
    {
      get { return GetAttributeUInt(ATTRIBUTE_OriginalHistory); }
    }
    /// <summary>
    /// The SR-Pitc Value that was original used to create the replication to the target system.
    /// </summary>
    public UInt64 OriginalPitc
    {
      get { return GetAttributeULong(ATTRIBUTE_OriginalPitc); }
    }
    /// <summary>
    /// The number of the Storage Center System where the SR-PITC file was originally created, for different source and destination system. Only relevant for syncMirror link
    /// </summary>
    public uint OriginalSystem
    {
      get { return GetAttributeUInt(ATTRIBUTE_OriginalSystem); }
    }
    /// <summary>
    /// Replication ID for this Link.
    /// </summary>
    public uint ReplicationId
    {
      get { return GetAttributeUInt(ATTRIBUTE_ReplicationId); }
    }
    /// <summary>
    /// Replication System ID for this Link.
    /// </summary>
    public uint ReplicationSystemID
    {
      get { return GetAttributeUInt(ATTRIBUTE_ReplicationSystemID); }
    }
    /// <summary>
    /// Requestor ID of this link.
    /// </summary>
    public uint RequestorId
    {
      get { return GetAttributeUInt(ATTRIBUTE_RequestorId); }
    }
    /// <summary>
    /// The volume ID of the volume that is shadowing the (@LocalVolume)
    /// </summary>
    public uint ShadowVolumeIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_ShadowVolumeIndex); }
      set { SetAttributeUInt(ATTRIBUTE_ShadowVolumeIndex, value); }
    }
    /// <summary>
    /// The volume ID of the volume that is used to view the (@LocalVolume).
    /// </summary>
    public uint ViewVolumeIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_ViewVolumeIndex); }
      set { SetAttributeUInt(ATTRIBUTE_ViewVolumeIndex, value); }
    }
    #endregion

    #region Bulk Get Methods
    /// <summary>
    /// Returns a single replication link object (or null) from the given system.
    /// </summary>
    /// <param name="iSystemCom">The StorageCenter object for the current system.</param>
    /// <param name="iReplicationId">The replication ID of the link.</param>
    /// <param name="iReplicationSystemID">The replication system ID of the link.</param>
    /// <param name="iRequestorId">The requestor ID of the link.</param>
    /// <returns>The matching ReplicationLinkObject, or null if none was found.</returns>
    public static ReplicationLinkObject Get(StorageCenter iSystemCom,
      UInt32 iReplicationId,
      UInt32 iReplicationSystemID,
      UInt32 iRequestorId)
    {
      // The capacity of 1 is only a hint; the dictionary grows to hold the three key entries.
      Dictionary<String, String> opts = new Dictionary<String, String>(1);
      opts.Add(ATTRIBUTE_ReplicationId, Convert.ToString(iReplicationId));
      opts.Add(ATTRIBUTE_ReplicationSystemID, Convert.ToString(iReplicationSystemID));
      opts.Add(ATTRIBUTE_RequestorId, Convert.ToString(iRequestorId));
      // A synchronous query filtered on the full three-part key, so at most one link is expected;
      // if several come back, the first one wins.
      List<ReplicationLinkObject> rslt = GetBulk(iSystemCom, null, opts, false);
      ReplicationLinkObject retVal = null;
      // A null result and an empty result are both returned as null.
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
    /// <returns>A list of ReplicationLinkObjects with their attributes filled in from Galnoren.</returns>
    public static List<ReplicationLinkObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
    {
      List<ReplicationLinkObject> retVal = new List<ReplicationLinkObject>();
      List<XmlNodeList> lreads =
        GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
      // split the result into managable chunks and fill in the values for the objects.
      if (lreads == null)
        Logger.WriteVerbose("XmlNodeList returned list value (null)");
      else
      {
        foreach (XmlNodeList n in lreads)
        {
          retVal.Add(new ReplicationLinkObject(n));
        }
      }
      return retVal;
    }

    public static List<ReplicationLinkObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    { return GetBulk(iSystemCom, null, null, iDoAsync); }
    public static List<ReplicationLinkObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
    { return GetBulk(iSystemCom, null, iFilter, false); }
    public static List<ReplicationLinkObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter)
    { return GetBulk(iSystemCom, iAttributes, iFilter, false); }
    public static List<ReplicationLinkObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
    { return GetBulk(iSystemCom, iAttributes, null, false); }
    public static List<ReplicationLinkObject> GetBulk(StorageCenter iSystemCom)
    { return GetBulk(iSystemCom, null, null, false); }
    /// <summary>
    /// Returns a list of ReplicationLinkObjects that match the filters provided.
    /// </summary>
    /// <param name="iSystemCom">The StorageCenter object for the current system.</param>
    /// <param name="iFilter">The collection of filter values to be used in finding replication link objects.</param>
    /// <returns>Returns a list of ReplicationLinkObjects that match the filter criteria.</returns>
    public static List<ReplicationLinkObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
    {
      List<ReplicationLinkObject> retVal = new List<ReplicationLinkObject>();
      List<XmlNodeList> lreads =
        GalnorenObject.GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
      // split the result into managable chunks and fill in the values for the objects.
      foreach (XmlNodeList n in lreads)
      {
        retVal.Add(new ReplicationLinkObject(n));
      }
      return retVal;
    }
    #endregion
    #region Helpers
    /// <summary>
    /// Delete this object from the array.
    /// </summary>
    /// <param name="iSystemObj">The SystemConnection that this object will be deleted from.</param>
    /// <returns>Returns true if the object was deleted.  False if it was not.</returns>
    public bool DeleteObject(StorageCenter iSystemObj)
    {
      return DeleteObjectGeneric(iSystemObj);
    }
    #endregion
  }
}
