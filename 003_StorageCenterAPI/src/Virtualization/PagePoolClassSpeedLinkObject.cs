using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
  /// <summary>
  /// Provides a PAGEPOOLCLASSSPEEDLINK Storage Center object.
  /// </summary>
  public class PagePoolClassSpeedLinkObject : GalnorenObject
  {
    //Static Properties
    protected static readonly string OBJECT_TYPE = "PAGEPOOLCLASSSPEEDLINK";
    /// <summary>
    /// Passed to GetBulkInternal as the subtype, so this link class is queried by its type alone.
    /// </summary>
    protected static readonly string OBJECT_SUBTYPE = null;
    /// <summary>
    /// This is the exact element name read from the returned XML. Its casing differs from the
    /// OBJECT_TYPE of this class and from the key of PagepoolClassObject, so it must be kept
    /// exactly as written.
    /// </summary>
    protected static readonly string OBJECT_XML_KEY = "PAGEPoolClassSpeedLink";

    /// <summary>
    /// Attribute ActivateEnd written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
    /// <summary>
    /// Attribute ActivateStart written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
    /// <summary>
    /// Attribute AddSpaceDebug written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceDebug = "AddSpaceDebug";
    /// <summary>
    /// Attribute AddSpaceFailure written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceFailure = "AddSpaceFailure";
    /// <summary>
    /// Attribute AddSpaceFailureStats written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceFailureStats = "AddSpaceFailureStats";
    /// <summary>
    /// Attribute AddSpaceOptimalBlockCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceOptimalBlockCount = "AddSpaceOptimalBlockCount";
    /// <summary>
    /// Attribute AddSpaceStats written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceStats = "AddSpaceStats";
    /// <summary>
    /// Attribute ClassIndex written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_ClassIndex = "ClassIndex";
    /// <summary>
    /// Attribute CountValue written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CountValue = "CountValue";
    /// <summary>
    /// Attribute DiskClassStr written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_DiskClassStr = "DiskClassStr";
    /// <summary>
    /// Attribute DiskCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_DiskCount = "DiskCount";
    /// <summary>
    /// Attribute FolderIndex written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_FolderIndex = "FolderIndex";
    /// <summary>
    /// Attribute PagePoolClassIndex written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_PagePoolClassIndex = "PagePoolClassIndex";
    /// <summary>
    /// Attribute PagePoolIndex written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_PagePoolIndex = "PagePoolIndex";
    /// <summary>
    /// Attribute SpeedIndex written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_SpeedIndex = "SpeedIndex";
    /// <summary>
    /// Attribute TotalBlockCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_TotalBlockCount = "TotalBlockCount";
    /// <summary>
    /// Attribute UnallocatedBlockCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_UnallocatedBlockCount = "UnallocatedBlockCount";

    //Overriden Methods for Derived Classes
    protected override string GetObjectType()
    {
      return OBJECT_TYPE;
    }
    protected override string GetObjectSubtype()
    {
      return OBJECT_SUBTYPE;
    }
    /// <summary>
    /// A speed link is identified by five indexes together, covering class, folder, page pool
    /// class, page pool and speed. A lookup that omits any of them is not guaranteed to be unique.
    /// </summary>
    protected override List<string> GetKeyAttributes()
    {
      List<string> keys = new List<string>(5);

      keys.Add(ATTRIBUTE_ClassIndex);
      keys.Add(ATTRIBUTE_FolderIndex);
      keys.Add(ATTRIBUTE_PagePoolClassIndex);
      keys.Add(ATTRIBUTE_PagePoolIndex);
      keys.Add(ATTRIBUTE_SpeedIndex);

      return keys;
    }

    //Contructors
    private PagePoolClassSpeedLinkObject(XmlNodeList iNodes)
      : base(iNodes)
    {
      return;
    }

    //Public static methods
    /// <summary>
    /// Retrieves a unique instance of the Storage Center object PagePoolClassSpeedLinkObject from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom">The connection to the StorageCenter</param>
    /// <param name="iClassIndex"></param>
    /// <param name="iFolderIndex"></param>
    /// <param name="iPagePoolClassIndex"></param>
    /// <param name="iPagePoolIndex"></param>
    /// <param name="iSpeedIndex"></param>
    /// <returns>If the object requested is found then returns a instance of PagePoolClassSpeedLinkObject otherwise returns null.</returns>    
    public static PagePoolClassSpeedLinkObject Get(StorageCenter iSystemCom, System.UInt32 iClassIndex, System.UInt32 iFolderIndex, System.UInt32 iPagePoolClassIndex, System.UInt32 iPagePoolIndex, System.UInt32 iSpeedIndex)
    {
      // The capacity given here is only an initial size. The dictionary grows to hold all five
      // keys added below.
      Dictionary<string, string> keys = new Dictionary<string, string>(1);

      // All five key values are sent as decimal text, and an instance must match every one of them
      // to be returned.
      keys.Add(ATTRIBUTE_ClassIndex, System.Convert.ToString(iClassIndex));
      keys.Add(ATTRIBUTE_FolderIndex, System.Convert.ToString(iFolderIndex));
      keys.Add(ATTRIBUTE_PagePoolClassIndex, System.Convert.ToString(iPagePoolClassIndex));
      keys.Add(ATTRIBUTE_PagePoolIndex, System.Convert.ToString(iPagePoolIndex));
      keys.Add(ATTRIBUTE_SpeedIndex, System.Convert.ToString(iSpeedIndex));

      // The lookup is always synchronous, so it reads the local instances from the last full
      // update.
      List<PagePoolClassSpeedLinkObject> objs = GetBulk(iSystemCom, null, keys, false);

      PagePoolClassSpeedLinkObject obj = null;

      // Both a null list and an empty list produce null. If more than one entry matches, only the
      // first is returned.
      if ((objs != null) && (objs.Count > 0))
      {
        obj = objs[0];
      }

      return obj;
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASSSPEEDLINK from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iAttributes"></param>
    /// <param name="iFilter"></param>
    /// <param name="iDoAsync">If <b>false</b> uses synchronous local instances already present from the last full update. If <b>true</b> performs an asynchronous partial update.</param>
    /// <returns>A list of PagePoolClassSpeedLinkObject.</returns>
    public static List<PagePoolClassSpeedLinkObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
    {
      List<PagePoolClassSpeedLinkObject> objList = new List<PagePoolClassSpeedLinkObject>();

      List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

      // A null result from the loader is logged and turned into an empty list, so callers of any
      // GetBulk overload in this class never receive null.
      if (nodeList == null)
      {
        StorageCenterAPI.Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
      }
      else
      {
        // Each node list describes one speed link and becomes one object.
        foreach (XmlNodeList nodes in nodeList)
        {
          objList.Add(new PagePoolClassSpeedLinkObject(nodes));
        }
      }

      return objList;
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASSSPEEDLINK from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iDoAsync"></param>
    /// <returns></returns>
    public static List<PagePoolClassSpeedLinkObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    {
      // This overload sends no attribute list and no filter, so it covers every speed link in all
      // pools.
      return GetBulk(iSystemCom, null, null, iDoAsync);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASSSPEEDLINK from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iFilter"></param>
    /// <returns></returns>
    public static List<PagePoolClassSpeedLinkObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, null, iFilter, false);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASSSPEEDLINK from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iAttributes"></param>
    /// <param name="iFilter"></param>
    /// <returns></returns>
    public static List<PagePoolClassSpeedLinkObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
    {
      // This lets a caller narrow both the attributes and the instances while staying synchronous.
      return GetBulk(iSystemCom, iAttributes, iFilter, false);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASSSPEEDLINK from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iAttributes"></param>
    /// <returns></returns>
    public static List<PagePoolClassSpeedLinkObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      // Limits the attributes fetched for all speed links. Properties whose attributes were not
      // requested return the base class fallback.
      return GetBulk(iSystemCom, iAttributes, null, false);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASSSPEEDLINK from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <returns></returns>
    public static List<PagePoolClassSpeedLinkObject> GetBulk(StorageCenter iSystemCom)
    {
      return GetBulk(iSystemCom, null, null, false);
    }

    /// <summary>
    /// Gets property ActivateEnd
    /// </summary>
    public System.String ActivateEnd
    {
      get
      {
        // The value is returned as the raw string from the server. No date or number parsing
        // happens here.
        return GetAttributeString(ATTRIBUTE_ActivateEnd);
      }
    }

    /// <summary>
    /// Gets property ActivateStart
    /// </summary>
    public System.String ActivateStart
    {
      get
      {
        return GetAttributeString(ATTRIBUTE_ActivateStart);
      }
    }

    /// <summary>
    /// Gets property AddSpaceDebug
    /// </summary>
    public System.String AddSpaceDebug
    {
      get
      {
        return GetAttributeString(ATTRIBUTE_AddSpaceDebug);
      }
    }

    /// <summary>
    /// Gets property AddSpaceFailure
    /// </summary>
    public System.Boolean AddSpaceFailure
    {
      get
      {
        // The flag is read with the same fixed arguments that PagepoolClassObject uses for its
        // boolean attributes.
        return GetAttributeBool(ATTRIBUTE_AddSpaceFailure, 1, 0, false);
      }
    }

    /// <summary>
    /// Gets property AddSpaceFailureStats
    /// </summary>
    public System.UInt32 AddSpaceFailureStats
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceFailureStats);
      }
    }

    /// <summary>
    /// Gets property AddSpaceOptimalBlockCount
    /// </summary>
    public System.UInt64 AddSpaceOptimalBlockCount
    {
      get
      {
        // Block counts are read as 64-bit values. Storing them in 32 bits would overflow past
        // 4,294,967,295 blocks.
        return GetAttributeULong(ATTRIBUTE_AddSpaceOptimalBlockCount);
      }
    }

    /// <summary>
    /// Gets property AddSpaceStats
    /// </summary>
    public System.UInt32 AddSpaceStats
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceStats);
      }
    }

    /// <summary>
    /// Gets property ClassIndex
    /// </summary>
    public System.UInt32 ClassIndex
    {
      get
      {
        // ClassIndex is a separate key from PagePoolClassIndex, and both must be supplied to Get.
        return GetAttributeUInt(ATTRIBUTE_ClassIndex);
      }
    }

    /// <summary>
    /// Gets property CountValue
    /// </summary>
    public System.UInt32 CountValue
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CountValue);
      }
    }

    /// <summary>
    /// Gets property DiskClassStr
    /// </summary>
    public System.String DiskClassStr
    {
      get
      {
        // The disk class is returned as server text. This class does not convert it to a mask.
        return GetAttributeString(ATTRIBUTE_DiskClassStr);
      }
    }

    /// <summary>
    /// Gets property DiskCount
    /// </summary>
    public System.UInt32 DiskCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_DiskCount);
      }
    }

    /// <summary>
    /// Gets property FolderIndex
    /// </summary>
    public System.UInt32 FolderIndex
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_FolderIndex);
      }
    }

    /// <summary>
    /// Gets property PagePoolClassIndex
    /// </summary>
    public System.UInt32 PagePoolClassIndex
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_PagePoolClassIndex);
      }
    }

    /// <summary>
    /// Gets property PagePoolIndex
    /// </summary>
    public System.UInt32 PagePoolIndex
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_PagePoolIndex);
      }
    }

    /// <summary>
    /// Gets property SpeedIndex
    /// </summary>
    public System.UInt32 SpeedIndex
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_SpeedIndex);
      }
    }

    /// <summary>
    /// Gets property TotalBlockCount
    /// </summary>
    public System.UInt64 TotalBlockCount
    {
      get
      {
        // This total is 64-bit like the other block counts. Subtracting UnallocatedBlockCount from
        // it gives the number of allocated blocks, for example 1000 minus 250 gives 750.
        return GetAttributeULong(ATTRIBUTE_TotalBlockCount);
      }
    }

    /// <summary>
    /// Gets property UnallocatedBlockCount
    /// </summary>
    public System.UInt64 UnallocatedBlockCount
    {
      get
      {
        // This is read as a separate attribute rather than computed locally, so it reflects the
        // server's figure at the time of the last fetch.
        return GetAttributeULong(ATTRIBUTE_UnallocatedBlockCount);
      }
    }
  }
}
