/*
 * Represents one volume-to-server mapping record on the storage system, with its attributes held
 * by the GalnorenObject base from an XML node list. Static queries build a filter of attribute
 * names to values (or a list of regex XMLFilter entries). They pass it with this type's object
 * type and XML key to the base bulk query and wrap each returned node list in a new MappingObject.
 * Create sends server, volume, LUN, ports, controller and write-protect through CompObjectFactory
 * and wraps the first reply node. Delete, hold, release and mode-page calls identify the mapping
 * by its three key attributes, and deletion is refused unless the mapping belongs to the
 * virtualization subsystem.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.Virtualization;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Volume
{
  public class MappingObject : GalnorenObject
  {
    #region Constants
    protected override string GetObjectType() { return OBJECT_TYPE; }
    protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
    /// <summary>
    /// The three attributes that together identify one mapping; Get filters on exactly these, and
    /// the I/O methods size their parameter dictionaries for three entries to match.
    /// </summary>
    protected override List<string> GetKeyAttributes()
    {
      List<string> list = new List<string>(3);
      list.Add(ATTRIBUTE_Instance);
      list.Add(ATTRIBUTE_MibDevice);
      list.Add(ATTRIBUTE_MZIndex);

      return list;
    }

    protected static readonly string OBJECT_TYPE = "MAPPING";
    /// <summary>
    /// Passed as null to the bulk queries, so mappings are selected by object type alone.
    /// </summary>
    protected static readonly string OBJECT_SUBTYPE = null;
    /// <summary>
    /// Element name used to pick mapping nodes out of query and create replies; each matching node
    /// list becomes one MappingObject.
    /// </summary>
    protected static readonly string OBJECT_XML_KEY = "MapZones";

    /* Attributes */
    public static readonly string ATTRIBUTE_ActivateAction          = "activateAction";
    public static readonly string ATTRIBUTE_ActivateEnd             = "ActivateEnd";
    public static readonly string ATTRIBUTE_ActivateStart           = "ActivateStart";
    public static readonly string ATTRIBUTE_ActivateState           = "ActivateState";
    public static readonly string ATTRIBUTE_ActiveQ                 = "ActiveQ";
    public static readonly string ATTRIBUTE_AdminStatus             = "AdminStatus";
    public static readonly string ATTRIBUTE_CountValue              = "CountValue";
    public static readonly string ATTRIBUTE_DeactivateEnd           = "DeactivateEnd";
    public static readonly string ATTRIBUTE_DeactivateStart         = "DeactivateStart";
    public static readonly string ATTRIBUTE_Debug                   = "Debug";
    public static readonly string ATTRIBUTE_HoldingIO               = "HoldingIO";
    public static readonly string ATTRIBUTE_HoldQ                   = "HoldQ";
    public static readonly string ATTRIBUTE_Instance                = "Instance";
    public static readonly string ATTRIBUTE_IsForRemoteHyperVol     = "IsForRemoteHyperVol";
    public static readonly string ATTRIBUTE_LocalPort               = "LocalPort";
    public static readonly string ATTRIBUTE_LUN                     = "LUN";
    public static readonly string ATTRIBUTE_LUNRaw                  = "LUNRaw";
    public static readonly string ATTRIBUTE_MaxActiveQ              = "MaxActiveQ";
    public static readonly string ATTRIBUTE_MaxHoldQ                = "MaxHoldQ";
    public static readonly string ATTRIBUTE_MaxPendDataQ            = "MaxPendDataQ";
    public static readonly string ATTRIBUTE_MibDevice               = "MibDevice";
    public static readonly string ATTRIBUTE_ModePage                = "ModePage";
    public static readonly string ATTRIBUTE_MZIndex                 = "MZIndex";
    public static readonly string ATTRIBUTE_NewSubSys               = "newSubSys";
    public static readonly string ATTRIBUTE_NewVol                  = "newVol";
    public static readonly string ATTRIBUTE_OperStatus              = "OperStatus";
    public static readonly string ATTRIBUTE_OperStatusReason        = "OperStatusReason";
    public static readonly string ATTRIBUTE_PendDataQ                 = "PendDataQ";
    public static readonly string ATTRIBUTE_ProfileChangeInfo       = "ProfileChangeInfo";
    public static readonly string ATTRIBUTE_ProfileChangeStatus     = "ProfileChangeStatus";
    public static readonly string ATTRIBUTE_ProfileIndex            = "ProfileIndex";
    public static readonly string ATTRIBUTE_ProfileLink             = "ProfileLink";
    public static readonly string ATTRIBUTE_RemotePersonalityLink   = "RemotePersonalityLink";
    public static readonly string ATTRIBUTE_RemotePort              = "RemotePort";
    public static readonly string ATTRIBUTE_RemotePortWWNStr        = "RemotePortWWNStr";
    public static readonly string ATTRIBUTE_ResetDepth              = "ResetDepth";
    public static readonly string ATTRIBUTE_RowStatus               = "RowStatus";
    public static readonly string ATTRIBUTE_ServerId                = "ServerId";
    public static readonly string ATTRIBUTE_SubProfileLink          = "SubProfileLink";
    public static readonly string ATTRIBUTE_SubsystemId             = "SubsystemId";
    public static readonly string ATTRIBUTE_TargetController        = "targetController";
    public static readonly string ATTRIBUTE_Time                    = "time";
    public static readonly string ATTRIBUTE_TMResets                = "TMResets";
    public static readonly string ATTRIBUTE_TransportType           = "TransportType";
    public static readonly string ATTRIBUTE_VolumeId                = "VolumeId";
    public static readonly string ATTRIBUTE_WriteProtect            = "WriteProtect";

    /* Methods */
    public static readonly string METHOD_ActivateDeactivate         = "activateDeactivate";
    public static readonly string METHOD_holdio                     = "holdio";
    public static readonly string METHOD_modepage                   = "modepage";
    public static readonly string METHOD_releaseio                  = "releaseio";
    public static readonly string METHOD_Remap                      = "remap";
    public static readonly string METHOD_showActive                 = "showActive";
    public static readonly string METHOD_showHeld                   = "showHeld";
    public static readonly string METHOD_showPend                   = "showPend";
    #endregion

    /// <summary>
    /// Private, so mappings are only built by this class's static queries and Create, from a node
    /// list already returned by the system.
    /// </summary>
    private MappingObject(XmlNodeList iNodes) : base(iNodes) { }

    #region Get
    /// <summary>
    /// Filters on all three key attributes, each converted to a decimal string, with no attribute
    /// selection and the async flag false; returns the first match, or null when nothing matches.
    /// </summary>
    public static MappingObject Get(StorageCenter iSystemCom, uint iInstance, uint iMIBDevice, uint iMZIndex)
    {
      Dictionary<string, string> filter = new Dictionary<string, string>(3);
      filter.Add(ATTRIBUTE_Instance, Convert.ToString(iInstance));
      filter.Add(ATTRIBUTE_MibDevice, Convert.ToString(iMIBDevice));
      filter.Add(ATTRIBUTE_MZIndex, Convert.ToString(iMZIndex));

      List<MappingObject> returnObj = GetBulk(iSystemCom, null, filter, false);

      MappingObject activeObj = null;
      if (returnObj != null && returnObj.Count > 0)
      {
        activeObj = returnObj[0];
      }
      return activeObj;
    }
    #endregion

    #region Get Bulk
    /// <summary>
    /// Get and the helper filters funnel into this overload. GetBulkInternal returns one
    /// XmlNodeList per matching mapping, and each becomes one MappingObject in the order returned.
    /// Null attribute lists and filters are passed through unchanged.
    /// </summary>
    public static List<MappingObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) 
    {
      List<MappingObject> mappingList = new List<MappingObject>();
      List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, 
        iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

      foreach (XmlNodeList objNode in nodeList)
      {
        mappingList.Add(new MappingObject(objNode));
      }

      return mappingList;
    }

    /// <summary>
    /// The shorter overloads fill unused arguments with null; apart from this one they pass false
    /// for the async flag.
    /// </summary>
    public static List<MappingObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    {
      return GetBulk(iSystemCom, null, null, iDoAsync);
    }

    public static List<MappingObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, null, iFilter, false);
    }

    public static List<MappingObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      return GetBulk(iSystemCom, iAttributes, null, false);
    }

    public static List<MappingObject> GetBulk(StorageCenter iSystemCom)
    {
      return GetBulk(iSystemCom, null, null, false);
    }
    #endregion

    #region Get Bulk, Helper Filters
    /// <summary>
    /// Restricts results to the virtualization subsystem. The enum is cast to int and formatted
    /// with "d", so the filter value is a plain decimal integer.
    /// </summary>
    public static List<MappingObject> GetBulkVirtualization(StorageCenter iSystemCom, string[] iAttributes)
    {
      Dictionary<string, string> filter = new Dictionary<string, string>(1);
      filter.Add(ATTRIBUTE_SubsystemId, ((int)Subsystem.Virtualization).ToString("d"));

      return GetBulk(iSystemCom, iAttributes, filter, false);
    }
    public static List<MappingObject> GetBulkVirtualization(StorageCenter iSystemCom)
    {
      return GetBulkVirtualization(iSystemCom, null);
    }

    /// <summary>
    /// Matches one server's mappings, also limited to the virtualization subsystem, so mappings of
    /// other subsystems for the same server are not returned.
    /// </summary>
    public static List<MappingObject> GetBulkByServer(StorageCenter iSystemCom, uint iServerID)
    {
      Dictionary<string, string> filter = new Dictionary<string, string>(2);
      filter.Add(ATTRIBUTE_ServerId, Convert.ToString(iServerID));
      filter.Add(ATTRIBUTE_SubsystemId, ((int)Subsystem.Virtualization).ToString("d"));

      return GetBulk(iSystemCom, filter);
    }

    /// <summary>
    /// Matches one volume's mappings, again limited to the virtualization subsystem.
    /// </summary>
    public static List<MappingObject> GetBulkByVolume(StorageCenter iSystemCom, uint iVolumeID)
    {
      Dictionary<string, string> filter = new Dictionary<string, string>(2);
      filter.Add(ATTRIBUTE_VolumeId, Convert.ToString(iVolumeID));
      filter.Add(ATTRIBUTE_SubsystemId, ((int)Subsystem.Virtualization).ToString("d"));
      
      return GetBulk(iSystemCom, filter);
    }

    /// <summary>
    /// Get the list of mapping objects with a regex filter.
    /// </summary>
    public static List<MappingObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
    {
      // Same wrapping as GetBulk, but the filters are XMLFilter entries handed to
      // GetBulkInternalRegEx; the attribute list is always null and the async flag false.
      List<MappingObject> mappingList = new List<MappingObject>();
      List<XmlNodeList> objNodeList = GetBulkInternalRegEx(iSystemCom, null, iFilter,
        false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

      foreach (XmlNodeList objNode in objNodeList)
      {
        mappingList.Add(new MappingObject(objNode));
      }

      return mappingList;
    }

    public static List<MappingObject> GetBulkForHyperVirtualizationOnly(StorageCenter iSystemObj)
    {
      // Builds one regex filter on SubsystemId whose pattern is 79 and the virtualization value
      // joined by "|", so a mapping matching either alternative is returned.
      List<XMLFilter> filter = new List<XMLFilter>();
      filter.Add(new XMLFilter(ATTRIBUTE_SubsystemId,
        Convert.ToString(79) + "|" +
        Convert.ToString((int)Subsystem.Virtualization),
        RegExEnum.RegexMatch));

      return GetBulkRegEx(iSystemObj, filter);
    }
    #endregion

    #region Create
    /// <summary>
    /// The controller ID is written to both Instance and MibDevice, so those two key attributes
    /// start out equal. WriteProtect is sent as "1" or "0", the same encoding the WriteProtect
    /// property uses. Null is returned when the result is missing, the error code is nonzero, or the
    /// reply contains no node.
    /// </summary>
    public static MappingObject Create(StorageCenter iSystemCom, uint iServerID, uint iVolumeID, byte iLUN, 
      string iRemotePort, string iLocalPort, uint iControllerID, bool iReadOnly)
    {
      // Capacity 8 matches the eight attributes added. MZIndex, the third key attribute, is not
      // sent, so it is known only from the reply node.
      Dictionary<string, string> attrs = new Dictionary<string, string>(8);
      attrs.Add(ATTRIBUTE_ServerId, Convert.ToString(iServerID));
      attrs.Add(ATTRIBUTE_VolumeId, Convert.ToString(iVolumeID));
      // The byte LUN is sent as its decimal text, from 0 to 255.
      attrs.Add(ATTRIBUTE_LUN, Convert.ToString(iLUN));
      attrs.Add(ATTRIBUTE_LocalPort, iLocalPort);
      attrs.Add(ATTRIBUTE_RemotePort, iRemotePort);
      attrs.Add(ATTRIBUTE_Instance, Convert.ToString(iControllerID));
      attrs.Add(ATTRIBUTE_MibDevice, Convert.ToString(iControllerID));
      attrs.Add(ATTRIBUTE_WriteProtect, iReadOnly ? "1" : "0");

      XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, attrs);

      MappingObject mappingObj = null;
      if (result != null && result.ErrorCode == 0)
      {
        // Only the first mapping node in the reply is wrapped.
        List<XmlNodeList> nodeList = result.GetChildNodes(OBJECT_XML_KEY);

        if (nodeList != null && nodeList.Count > 0)
        {
          mappingObj = new MappingObject(nodeList[0]);
        }
      }
      return mappingObj;
    }

    /// <summary>
    /// Creates a writable mapping by passing false for the read-only flag, so WriteProtect is sent
    /// as "0".
    /// </summary>
    public static MappingObject Create(StorageCenter iSystemCom, uint iServerID, uint iVolumeID, byte iLUN,
      string iRemotePort, string iLocalPort, uint iControllerID)
    {
      return Create(iSystemCom, iServerID, iVolumeID, iLUN, iRemotePort, iLocalPort, iControllerID, false);
    }
    #endregion

    #region Delete Methods
    public bool DeleteObject(StorageCenter iSystemCom)
    {
      // Just a safety check to prevent the deletion of mappings with
      //  subsystemId's not equal to 15.  Mappings with systemid's not
      //  equal to virtualization are mappings made to legacy users
      //  and I never want one of those to be deleted if possible.
      if (SubsystemID != Subsystem.Virtualization)
      {
        // The refusal is reported through ErrorCode and ErrorString on the passed StorageCenter,
        // and DeleteObjectGeneric is not called, so no delete request is made.
        iSystemCom.ErrorCode = 99;
        iSystemCom.ErrorString = "Deletion of non-virtualization mappings are not allowed.";
        return false;
      }
      return DeleteObjectGeneric(iSystemCom);
    }

    /// <summary>
    /// Deletes each mapping returned for the virtualization subsystem. Because &amp;= evaluates its
    /// right side every time, a failed delete does not stop the loop: every mapping is attempted,
    /// and the result is false if any one failed. With no mappings the result stays true.
    /// </summary>
    public static bool DeleteAll(StorageCenter iSystemCom)
    {
      bool result = true;
      // This query filters on the same subsystem that DeleteObject checks before deleting.
      List<MappingObject> mappingObjList = GetBulkVirtualization(iSystemCom);

      if (mappingObjList == null)
      {
        Logging.Logger.WriteError("Error getting mapping objects from system");
        return false;
      }
      else
      {
        foreach (MappingObject mappingObj in mappingObjList)
        {
          result &= mappingObj.DeleteObject(iSystemCom);
        }
      }

      return result;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Runs the holdio method for this mapping, identified by the key attributes that
    /// FormatKeyAttributes writes into the parameter dictionary; RunMethod's bool is returned as
    /// is.
    /// </summary>
    public bool HoldIO(StorageCenter iSystemCom)
    {
      Dictionary<string, string> parameters = new Dictionary<string,string>(3);
      FormatKeyAttributes(parameters);

      return RunMethod(iSystemCom, METHOD_holdio, parameters);
    }

    /// <summary>
    /// Same pattern as HoldIO with the modepage method; no parameters beyond the key attributes are
    /// sent.
    /// </summary>
    public bool ModePageMethod(StorageCenter iSystemCom)
    {
      Dictionary<string, string> parameters = new Dictionary<string, string>(3);
      FormatKeyAttributes(parameters);

      return RunMethod(iSystemCom, METHOD_modepage, parameters);
    }

    /// <summary>
    /// Same pattern with the releaseio method.
    /// </summary>
    public bool ReleaseIO(StorageCenter iSystemCom)
    {
      Dictionary<string, string> parameters = new Dictionary<string, string>(3);
      FormatKeyAttributes(parameters);

      return RunMethod(iSystemCom, METHOD_releaseio, parameters);
    }
    #endregion

    #region Properties
    public uint activateAction
    {
      get { return GetAttributeUInt(ATTRIBUTE_ActivateAction); }
    }
    public string ActivateEnd
    {
      get { return GetAttributeString(ATTRIBUTE_ActivateEnd); }
    }
    public string ActivateStart
    {
      get { return GetAttributeString(ATTRIBUTE_ActivateStart); }
    }
    public uint ActivateState
    {
      get { return GetAttributeUInt(ATTRIBUTE_ActivateState); }
    }
    public uint ActiveQueue
    {
      get { return GetAttributeUInt(ATTRIBUTE_ActiveQ); }
    }
    /// <summary>
    /// Stored as an int and cast to and from AdminStatus; an enum cast accepts any int, so a value
    /// with no named member passes through unchanged.
    /// </summary>
    public AdminStatus AdminStatus
    {
      get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
      set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
    }
    public uint CountValue
    {
      get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
    }
    /// <summary>
    /// Cast to and from DebugMask through int, the same way as AdminStatus.
    /// </summary>
    public DebugMask Debug
    {
      get { return (DebugMask)GetAttributeInt(ATTRIBUTE_Debug); }
      set { SetAttributeInt(ATTRIBUTE_Debug, (int)value); }
    }
    public string DeactivateEnd
    {
      get { return GetAttributeString(ATTRIBUTE_DeactivateEnd); }
    }
    public string DeactivateStart
    {
      get { return GetAttributeString(ATTRIBUTE_DeactivateStart); }
    }
    /// <summary>
    /// Read with 1 and 0 as the true and false encodings and false as the fallback passed to
    /// GetAttributeBool.
    /// </summary>
    public bool HoldingIO
    {
      get { return GetAttributeBool(ATTRIBUTE_HoldingIO, 1, 0, false); }
    }
    public uint HoldQueue
    {
      get { return GetAttributeUInt(ATTRIBUTE_HoldQ); }
    }
    public uint Instance
    {
      get { return GetAttributeUInt(ATTRIBUTE_Instance); }
    }
    public bool IsForRemoteHyperVol
    {
      get { return GetAttributeBool(ATTRIBUTE_IsForRemoteHyperVol, 1, 0, false); }
      // The setter writes 1 or 0, the same encoding the getter reads.
      set { SetAttributeBool(ATTRIBUTE_IsForRemoteHyperVol, value, 1, 0); }
    }
    public uint MZIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_MZIndex); }
    }
    public string LocalPort
    {
      get { return GetAttributeString(ATTRIBUTE_LocalPort); }
      set { SetAttributeString(ATTRIBUTE_LocalPort, value); }
    }
    public byte LUN
    {
      // The int attribute is cast to byte, which in the default unchecked context keeps only the
      // low 8 bits, so a stored 256 reads as 0; LUNRaw returns the text unconverted.
      get { return (byte)GetAttributeInt(ATTRIBUTE_LUN); }
    }
    public string LUNRaw
    {
      get { return GetAttributeString(ATTRIBUTE_LUNRaw); }
    }
    public uint MaxActiveQueue
    {
      get { return GetAttributeUInt(ATTRIBUTE_MaxActiveQ); }
    }
    public uint MaxHoldQueue
    {
      get { return GetAttributeUInt(ATTRIBUTE_MaxHoldQ); }
    }
    public uint MaxPendDataQueue
    {
      get { return GetAttributeUInt(ATTRIBUTE_MaxPendDataQ); }
    }
    public uint MibDevice
    {
      get { return GetAttributeUInt(ATTRIBUTE_MibDevice); }
    }
    public uint ModePage
    {
      get { return GetAttributeUInt(ATTRIBUTE_ModePage); }
    }
    public uint NewSubSys
    {
      get { return GetAttributeUInt(ATTRIBUTE_NewSubSys); }
    }
    public uint NewVol
    {
      get { return GetAttributeUInt(ATTRIBUTE_NewVol); }
    }
    public OperStatus OperStatus
    {
      get{ return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
    }
    public string OperStatusReason
    {
      get { return GetAttributeString(ATTRIBUTE_OperStatusReason); }
    }
    public uint PendDataQueue
    {
      get { return GetAttributeUInt(ATTRIBUTE_PendDataQ); }
    }
    public string ProfileChangeInfo
    {
      get { return GetAttributeString(ATTRIBUTE_ProfileChangeInfo); }
    }
    public uint ProfileChangeStatus
    {
      get { return GetAttributeUInt(ATTRIBUTE_ProfileChangeStatus); }
    }
    public uint ProfileIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_ProfileIndex); }
    }
    public uint ProfileLink
    {
      get { return GetAttributeUInt(ATTRIBUTE_ProfileLink); }
      set { SetAttributeUInt(ATTRIBUTE_ProfileLink, value); }
    }
    public uint RemotePersonalityLink
    {
      get { return GetAttributeUInt(ATTRIBUTE_RemotePersonalityLink); }
    }
    public string RemotePort
    {
      get { return GetAttributeString(ATTRIBUTE_RemotePort); }
      set { SetAttributeString(ATTRIBUTE_RemotePort, value); }
    }
    public string RemotePortWWNStr
    {
      get { return GetAttributeString(ATTRIBUTE_RemotePortWWNStr); }
    }
    public uint ResetDepth
    {
      get { return GetAttributeUInt(ATTRIBUTE_ResetDepth); }
    }
    public RowStatus RowStatus
    {
      // Cast from int like the other enum properties; read-only here.
      get { return (RowStatus)GetAttributeInt(ATTRIBUTE_RowStatus); }
    }
    public uint ServerID
    {
      get { return GetAttributeUInt(ATTRIBUTE_ServerId); }
      set { SetAttributeUInt(ATTRIBUTE_ServerId, value); }
    }
    public string SubProfileLink
    {
      get { return GetAttributeString(ATTRIBUTE_SubProfileLink); }
      set { SetAttributeString(ATTRIBUTE_SubProfileLink, value); }
    }
    public Subsystem SubsystemID
    {
      // DeleteObject compares this against Subsystem.Virtualization before it allows deletion.
      get { return (Subsystem)GetAttributeInt(ATTRIBUTE_SubsystemId); }
    }
    public uint TargetController
    {
      get { return GetAttributeUInt(ATTRIBUTE_TargetController); }
    }
    public uint Time
    {
      get { return GetAttributeUInt(ATTRIBUTE_Time); }
    }
    public uint TaskManagementResets
    {
      get { return GetAttributeUInt(ATTRIBUTE_TMResets); }
    }
    public uint TransportType
    {
      get { return GetAttributeUInt(ATTRIBUTE_TransportType); }
    }
    public uint VolumeID
    {
      get { return GetAttributeUInt(ATTRIBUTE_VolumeId); }
      set { SetAttributeUInt(ATTRIBUTE_VolumeId, value); }
    }
    public bool WriteProtect
    {
      // Uses the same 1/0 encoding that Create sends for iReadOnly.
      get { return GetAttributeBool(ATTRIBUTE_WriteProtect, 1, 0, false); }
      set { SetAttributeBool(ATTRIBUTE_WriteProtect, value, 1, 0); }
    }
    #endregion
  }
}
