/*
 * Reads and changes a storage controller's global cache through two classes built on
 * GalnorenObject. GlobalCacheObject holds the cache settings (type CACHE, no subtype).
 * GlobalCacheStatsObject holds its counters (type CACHE, subtype CStats). Both fetch through
 * GalnorenObject.GetBulkInternal with their type, subtype and XML key, then wrap each returned
 * XmlNodeList with a private constructor, so callers get instances only through Get or GetBulk.
 * Properties read or write named attributes through base-class helpers and cast integers to
 * AdminStatus or OperStatus; the settings helpers set properties and then call ModifyObject with
 * the StorageCenter.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI;

namespace StorageCenterAPI.Cache
{
  #region GlobalCache
  public class GlobalCacheObject : GalnorenObject
  {
    /// <summary>
    /// These three statics go to GetBulkInternal to choose what is fetched; the null subtype here
    /// differs from the CStats subtype that GlobalCacheStatsObject uses with the same CACHE type.
    /// </summary>
    protected static readonly string OBJECT_TYPE = "CACHE";
    protected static readonly string OBJECT_SUBTYPE = null;
    protected static readonly string OBJECT_XML_KEY = "Cache";

    /// <summary>
    /// Each string is an attribute name used as a filter key, a method argument name or the key for
    /// the Get/SetAttribute helpers; Index is also the key attribute.
    /// </summary>
    public static readonly string ATTRIBUTE_Index = "Index";
    public static readonly string ATTRIBUTE_WCacheEnable = "WCacheEnable";
    public static readonly string ATTRIBUTE_RCacheEnable = "RCacheEnable";
    public static readonly string ATTRIBUTE_WCacheStatus = "WCacheStatus";
    public static readonly string ATTRIBUTE_RCacheStatus = "RCacheStatus";
    public static readonly string ATTRIBUTE_DirtyTags = "DirtyTags";
    public static readonly string ATTRIBUTE_ReadTags = "ReadTags";
    public static readonly string ATTRIBUTE_WriteBufs = "WriteBufs";
    public static readonly string ATTRIBUTE_ReadBufs = "ReadBufs";
    public static readonly string ATTRIBUTE_CIndex = "CIndex";
    public static readonly string ATTRIBUTE_RMWCacheEnable = "RMWCacheEnable";
    public static readonly string ATTRIBUTE_BufferSize = "BufferSize";
    public static readonly string ATTRIBUTE_ConcatSize = "ConcatSize";
    public static readonly string ATTRIBUTE_MaxFlushSkips = "MaxFlushSkips";

    /// <summary>
    /// Method names handed to RunMethod by StopFlush and ChangeBuffer.
    /// </summary>
    public static readonly string METHOD_StopFlush = "StopFlush";
    public static readonly string METHOD_ChangeBuffer = "ChangeBuffer";


    // ----------------------------------------------------------------
    protected override String GetObjectType() { return OBJECT_TYPE; }
    protected override String GetObjectSubtype() { return OBJECT_SUBTYPE; }


    // ----------------------------------------------------------------
    protected override List<string> GetKeyAttributes()
    {
      // Index is the only key attribute, matching the one-entry filter Get builds and the single
      // argument StopFlush and ChangeBuffer send.
      List<string> rKeys = new List<string>(1);
      rKeys.Add(ATTRIBUTE_Index);
      return rKeys;
    }


    // ----------------------------------------------------------------
    private GlobalCacheObject(XmlNodeList iNodes)
      : base(iNodes)
    {
    }


    // ----------------------------------------------------------------
    public static GlobalCacheObject Get(StorageCenter iSystemCom, uint iIndex)
    {
      // The uint index becomes its decimal string for the filter, e.g. 3 becomes "3"; the lookup
      // runs synchronously with a null attribute list.
      Dictionary<string, string> PassedFilter = new Dictionary<string, string>(1);
      PassedFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
      List<GlobalCacheObject> Result = GetBulk(iSystemCom, null, PassedFilter, false);
      GlobalCacheObject Cache = null;
      // Returns null when nothing matches; if several objects match, only the first is returned.
      if ((Result != null) && (Result.Count > 0))
      {
	Cache = Result[0];
      }
      return Cache;
    }


    // ----------------------------------------------------------------
    new public static List<GlobalCacheObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
    {
      // Stays empty, and is still returned, when GetBulkInternal yields no node lists.
      List<GlobalCacheObject> GlobalCacheList = new List<GlobalCacheObject>();

      // Each XmlNodeList in the result becomes one GlobalCacheObject, in the order GetBulkInternal
      // returns them.
      List<XmlNodeList> NodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
      foreach (XmlNodeList TempNodes in NodeList)
      {	
	  GlobalCacheList.Add(new GlobalCacheObject(TempNodes));
      }

      return GlobalCacheList;
    }
    /// <summary>
    /// These overloads fill the omitted attribute list or filter with null; only this one lets the
    /// caller choose async, the others pass false.
    /// </summary>
    public static List<GlobalCacheObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    {
      return GetBulk(iSystemCom, null, null, iDoAsync);
    }
    public static List<GlobalCacheObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, null, iFilter, false);
    }
    public static List<GlobalCacheObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      return GetBulk(iSystemCom, iAttributes, null, false);
    }
    public static List<GlobalCacheObject> GetBulk(StorageCenter iSystemCom)
    {
      return GetBulk(iSystemCom, null, null, false);
    }


    // ----------------------------------------------------------------
    public bool StopFlush(StorageCenter iSystemCom)
    {
      // Only this object's Index is sent, so the method acts on the cache that Index names; the
      // result is whatever RunMethod returns.
      Dictionary<string, string> PassedArgs = new Dictionary<string, string>(1);
      PassedArgs.Add(ATTRIBUTE_Index, Convert.ToString(Index));
      return RunMethod(iSystemCom, METHOD_StopFlush, PassedArgs);
    }

    public bool ChangeBuffer(StorageCenter iSystemCom)
    {
      // Same argument pattern as StopFlush, differing only in the method name sent.
      Dictionary<string, string> PassedArgs = new Dictionary<string, string>(1);
      PassedArgs.Add(ATTRIBUTE_Index, Convert.ToString(Index));
      return RunMethod(iSystemCom, METHOD_ChangeBuffer, PassedArgs);
    }

    // ----------------------------------------------------------------
    public bool RestoreDefaultValues(StorageCenter iSystemCom)
    {
      // Sets both enables to Disable and the tuning values to 128, 16384 and 8, then sends them
      // all in one ModifyObject call; RMWCacheEnable and CIndex are left as they are.
      WriteCacheEnable = AdminStatus.Disable;
      ReadCacheEnable = AdminStatus.Disable;
      BufferSize = 128;
      ConcatSize = 16384;
      MaxFlushSkips = 8;
      return ModifyObject(iSystemCom);
    }
    public bool SetCache(StorageCenter iSystemCom, bool iRead, bool iWrite)
    {
      // Each flag maps to Enable or Disable, e.g. iRead true and iWrite false give ReadCacheEnable
      // = Enable and WriteCacheEnable = Disable; one ModifyObject call then applies both.
      WriteCacheEnable = (iWrite ? AdminStatus.Enable : AdminStatus.Disable);
      ReadCacheEnable = (iRead ? AdminStatus.Enable : AdminStatus.Disable);
      return ModifyObject(iSystemCom);
    }


    // ----------------------------------------------------------------
    public int Index
    {
      // Read-only key; the getter returns int while Get takes a uint index.
      get
      {
	return GetAttributeInt(ATTRIBUTE_Index);
      }
    }
    public AdminStatus WriteCacheEnable
    {
      get
      {
	// The stored integer is cast straight to AdminStatus; a value that matches no enum member
	// still casts without an exception.
	return (AdminStatus)GetAttributeInt(ATTRIBUTE_WCacheEnable);
      }
      set
      {
	SetAttributeInt(ATTRIBUTE_WCacheEnable, (int)value);
      }
    }
    public AdminStatus ReadCacheEnable
    {
      get
      {
	return (AdminStatus)GetAttributeInt(ATTRIBUTE_RCacheEnable);
      }
      set
      {
	SetAttributeInt(ATTRIBUTE_RCacheEnable, (int)value);
      }
    }

    /// <summary>
    /// The status properties have no setters, unlike the Enable properties, and are cast to
    /// OperStatus rather than AdminStatus.
    /// </summary>
    public OperStatus ReadCacheStatus
    {
      get
      {
	return (OperStatus)GetAttributeInt(ATTRIBUTE_RCacheStatus);
      }
    }
    public OperStatus WriteCacheStatus
    {
      get
      {
	return (OperStatus)GetAttributeInt(ATTRIBUTE_WCacheStatus);
      }
    }

    /// <summary>
    /// The tag and buffer counts below are read-only and returned as uint.
    /// </summary>
    public uint DirtyTags
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_DirtyTags);
      }
    }

    public uint ReadTags
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_ReadTags);
      }
    }
    public uint WriteBufs
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_WriteBufs);
      }
    }
    public uint ReadBufs
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_ReadBufs);
      }
    }

    /// <summary>
    /// CIndex can be set, but neither RestoreDefaultValues nor SetCache changes it; a caller must
    /// call ModifyObject itself after setting it.
    /// </summary>
    public uint CIndex
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_CIndex);
      }
      set
      {
	SetAttributeUInt(ATTRIBUTE_CIndex, value);
      }
    }

    /// <summary>
    /// Settable like the read and write enables but left alone by both helper methods.
    /// </summary>
    public AdminStatus RMWCacheEnable
    {
      get
      {
	return (AdminStatus)GetAttributeInt(ATTRIBUTE_RMWCacheEnable);
      }
      set
      {
	SetAttributeInt(ATTRIBUTE_RMWCacheEnable, (int)value);
      }
    }

    /// <summary>
    /// BufferSize, ConcatSize and MaxFlushSkips are the three tuning values that
    /// RestoreDefaultValues resets to 128, 16384 and 8.
    /// </summary>
    public uint BufferSize
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_BufferSize);
      }
      set
      {
	SetAttributeUInt(ATTRIBUTE_BufferSize, value);
      }
    }
    public uint ConcatSize
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_ConcatSize);
      }
      set
      {
	SetAttributeUInt(ATTRIBUTE_ConcatSize, value);
      }
    }
    public uint MaxFlushSkips
    {
      get
      {
	return GetAttributeUInt(ATTRIBUTE_MaxFlushSkips);
      }
      set
      {
	SetAttributeUInt(ATTRIBUTE_MaxFlushSkips, value);
      }
    }
  }
  #endregion


  #region GlobalCacheStats
  /// <summary>
  /// Counters for the cache at a given Index, fetched along the same path as GlobalCacheObject but
  /// with the CStats subtype and XML key; it has no setters and no calls to ModifyObject or
  /// RunMethod.
  /// </summary>
  public class GlobalCacheStatsObject : GalnorenObject
  {
    /// <summary>
    /// The type matches GlobalCacheObject; the CStats subtype and XML key are what select the
    /// statistics records.
    /// </summary>
    protected static readonly string OBJECT_TYPE = "CACHE";
    protected static readonly string OBJECT_SUBTYPE = "CStats";
    protected static readonly string OBJECT_XML_KEY = "CStats";


    /// <summary>
    /// Index is both the key attribute and the only filter that Get uses.
    /// </summary>
    public static readonly string ATTRIBUTE_Index = "Index";


    /// <summary>
    /// Names of the counter attributes, each read by one property below.
    /// </summary>
    public static readonly string ATTRIBUTE_NumFlushTagSkip = "NumFlushTagSkip";
    public static readonly string ATTRIBUTE_NumRIO = "NumRIO";
    public static readonly string ATTRIBUTE_NumTagMaxSkip = "NumTagMaxSkip";
    public static readonly string ATTRIBUTE_NumWIO = "NumWIO";
    public static readonly string ATTRIBUTE_RCBypass = "RCBypass";
    public static readonly string ATTRIBUTE_RCMem = "RCMem";
    public static readonly string ATTRIBUTE_RCMemRec = "RCMemRec";
    public static readonly string ATTRIBUTE_RCRA = "RCRA";
    public static readonly string ATTRIBUTE_RCRAInv = "RCRAInv";
    public static readonly string ATTRIBUTE_RCRATrunc = "RCRATrunc";
    public static readonly string ATTRIBUTE_RCRHits = "RCRHits";
    public static readonly string ATTRIBUTE_RCStatus = "RCStatus";
    public static readonly string ATTRIBUTE_RCTagRec = "RCTagRec";
    public static readonly string ATTRIBUTE_RCTags = "RCTags";
    public static readonly string ATTRIBUTE_RCWHits = "RCWHits";
    public static readonly string ATTRIBUTE_RCWInv = "RCWInv";
    public static readonly string ATTRIBUTE_WCBFlush = "WCBFlush";
    public static readonly string ATTRIBUTE_WCCFlush = "WCCFlush";
    public static readonly string ATTRIBUTE_WCConcat = "WCConcat";
    public static readonly string ATTRIBUTE_WCFFlush = "WCFFlush";
    public static readonly string ATTRIBUTE_WCFlErr = "WCFlErr";
    public static readonly string ATTRIBUTE_WCMem = "WCMem";
    public static readonly string ATTRIBUTE_WCRHits = "WCRHits";
    public static readonly string ATTRIBUTE_WCResByp = "WCResByp";
    public static readonly string ATTRIBUTE_WCStatus = "WCStatus";
    public static readonly string ATTRIBUTE_WCSzByp = "WCSzByp";
    public static readonly string ATTRIBUTE_WCTags = "WCTags";
    public static readonly string ATTRIBUTE_WCWHits = "WCWHits";


    // ----------------------------------------------------------------
    protected override String GetObjectType() { return OBJECT_TYPE; }
    protected override String GetObjectSubtype() { return OBJECT_SUBTYPE; }


    // ----------------------------------------------------------------
    protected override List<string> GetKeyAttributes()
    {
      // Index is the only key, the same as in GlobalCacheObject, so settings and statistics for
      // one cache share an index value.
      List<string> rKeys = new List<string>(1);
      rKeys.Add(ATTRIBUTE_Index);
      return rKeys;
    }


    // ----------------------------------------------------------------
    private GlobalCacheStatsObject(XmlNodeList iNodes)
      : base(iNodes)
    {
    }


    // ----------------------------------------------------------------
    public static GlobalCacheStatsObject Get(StorageCenter iSystemCom, uint iIndex)
    {
      // Same lookup as GlobalCacheObject.Get: a one-entry Index filter, run synchronously,
      // returning null when nothing matches and the first result otherwise.
      Dictionary<string, string> PassedFilter = new Dictionary<string, string>(1);
      PassedFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
      List<GlobalCacheStatsObject> Result = GetBulk(iSystemCom, null, PassedFilter, false);
      GlobalCacheStatsObject CacheStats = null;
      if ((Result != null) && (Result.Count > 0))
      {
	CacheStats = Result[0];
      }
      return CacheStats;
    }


    // ----------------------------------------------------------------
    new public static List<GlobalCacheStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
    {
      // Stays empty when GetBulkInternal returns no node lists.
      List<GlobalCacheStatsObject> GlobalCacheStatsList = new List<GlobalCacheStatsObject>();

      // Each XmlNodeList returned becomes one GlobalCacheStatsObject.
      List<XmlNodeList> NodeList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
      foreach (XmlNodeList TempNodes in NodeList)
      {	
        GlobalCacheStatsList.Add(new GlobalCacheStatsObject(TempNodes));
      }

      return GlobalCacheStatsList;
    }
    /// <summary>
    /// Overloads default the missing attribute list or filter to null, and async to false except in
    /// this one.
    /// </summary>
    public static List<GlobalCacheStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    {
      return GetBulk(iSystemCom, null, null, iDoAsync);
    }
    public static List<GlobalCacheStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, null, iFilter, false);
    }
    public static List<GlobalCacheStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      return GetBulk(iSystemCom, iAttributes, null, false);
    }
    public static List<GlobalCacheStatsObject> GetBulk(StorageCenter iSystemCom)
    {
      return GetBulk(iSystemCom, null, null, false);
    }


    // ----------------------------------------------------------------
    public int Index
    {
      get
      {
        // Read-only key, returned as int although Get takes a uint.
        return GetAttributeInt(ATTRIBUTE_Index);
      }
    }

    /// <summary>
    /// Counters here are read as long, not the uint used for the counts in GlobalCacheObject.
    /// </summary>
    public long NumberFlushTagSkips
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_NumFlushTagSkip);
      }
    }
    public long NumberReadIO
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_NumRIO);
      }
    }
    public long NumberTagMaxSkip
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_NumTagMaxSkip);
      }
    }
    public long NumberWIO
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_NumWIO);
      }
    }
    public long ReadCacheBypass
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCBypass);
      }
    }
    public long ReadCacheMem
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCMem);
      }
    }
    public long ReadCacheMemRec
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCMemRec);
      }
    }
    public long ReadCacheReadAhead
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCRA);
      }
    }
    public long ReadCacheReadAheadInv
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCRAInv);
      }
    }
    public long ReadCacheReadAheadTrunc
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCRATrunc);
      }
    }
    public long ReadCacheReadHits
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCRHits);
      }
    }
    /// <summary>
    /// Comes from the RCStatus attribute of the statistics record, not from RCacheStatus on
    /// GlobalCacheObject; the integer is cast to OperStatus unchecked.
    /// </summary>
    public OperStatus ReadCacheStatus
    {
      get
      {
	return (OperStatus)GetAttributeInt(ATTRIBUTE_RCStatus);
      }
    }
    public long ReadCacheTagRec
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCTagRec);
      }
    }
    public long ReadCacheTags
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCTags);
      }
    }
    public long ReadCacheWriteHits
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCWHits);
      }
    }
    public long ReadCacheWriteInv
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_RCWInv);
      }
    }
    public long WriteCacheBFlush
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCBFlush);
      }
    }
    public long WriteCacheCFlush
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCCFlush);
      }
    }
    public long WriteCacheConcat
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCConcat);
      }
    }
    public long WriteCacheFFlush
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCFFlush);
      }
    }
    public long WriteCacheFlErr
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCFlErr);
      }
    }
    public long WriteCacheMemory
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCMem);
      }
    }
    public long WriteCacheReadHits
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCRHits);
      }
    }
    public long WriteCacheResByp
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCResByp);
      }
    }
    /// <summary>
    /// Comes from WCStatus, the write-side counterpart of RCStatus, and is cast to OperStatus the
    /// same way.
    /// </summary>
    public OperStatus WriteCacheStatus
    {
      get
      {
	return (OperStatus)GetAttributeInt(ATTRIBUTE_WCStatus);
      }
    }
    public long WriteCacheSizeBypass
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCSzByp);
      }
    }
    public long WriteCacheTags
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCTags);
      }
    }
    /// <summary>
    /// Last counter; like every property in this class it has only a getter.
    /// </summary>
    public long WriteCacheWriteHits
    {
      get
      {
	return GetAttributeLong(ATTRIBUTE_WCWHits);
      }
    }
  }
  #endregion
}
