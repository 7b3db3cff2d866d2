using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
  /// <summary>
  /// Provides a PAGEPOOLCLASS Storage Center object.
  /// </summary>
  public class PagepoolClassObject : GalnorenObject
  {
    //Static Properties
    protected static readonly string OBJECT_TYPE = "PAGEPOOLCLASS";
    /// <summary>
    /// Passed unchanged to GetBulkInternal as the subtype, so this class is queried by its object
    /// type alone.
    /// </summary>
    protected static readonly string OBJECT_SUBTYPE = null;
    /// <summary>
    /// Element name handed to GetBulkInternal when reading the returned XML. It is an exact string,
    /// so changing its spelling or casing changes which elements are read.
    /// </summary>
    protected static readonly string OBJECT_XML_KEY = "PagePoolClass";

    /// <summary>
    /// Attribute AddSpaceBlockCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceBlockCount = "AddSpaceBlockCount";
    /// <summary>
    /// Attribute AddSpaceCalcAdjustedAllocCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcAdjustedAllocCount = "AddSpaceCalcAdjustedAllocCount";
    /// <summary>
    /// Attribute AddSpaceCalcAvailablePages written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcAvailablePages = "AddSpaceCalcAvailablePages";
    /// <summary>
    /// Attribute AddSpaceCalcDemandPageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcDemandPageCount = "AddSpaceCalcDemandPageCount";
    /// <summary>
    /// Attribute AddSpaceCalcFailureOccurred written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcFailureOccurred = "AddSpaceCalcFailureOccurred";
    /// <summary>
    /// Attribute AddSpaceCalcFreePageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcFreePageCount = "AddSpaceCalcFreePageCount";
    /// <summary>
    /// Attribute AddSpaceCalcPercentOfNeeded written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcPercentOfNeeded = "AddSpaceCalcPercentOfNeeded";
    /// <summary>
    /// Attribute AddSpaceCalcPressureIn written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcPressureIn = "AddSpaceCalcPressureIn";
    /// <summary>
    /// Attribute AddSpaceCalcPressureOut written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcPressureOut = "AddSpaceCalcPressureOut";
    /// <summary>
    /// Attribute AddSpaceCalcTotalPageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcTotalPageCount = "AddSpaceCalcTotalPageCount";
    /// <summary>
    /// Attribute AddSpaceCalcUsed written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpaceCalcUsed = "AddSpaceCalcUsed";
    /// <summary>
    /// Attribute AddSpacePageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_AddSpacePageCount = "AddSpacePageCount";
    /// <summary>
    /// Attribute AdminStatus written by user and by SCOS
    /// </summary>
    public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
    /// <summary>
    /// Attribute Cost written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_Cost = "Cost";
    /// <summary>
    /// Attribute CurrCouldMoveDown written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrCouldMoveDown = "CurrCouldMoveDown";
    /// <summary>
    /// Attribute CurrGetSubstitute written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrGetSubstitute = "CurrGetSubstitute";
    /// <summary>
    /// Attribute CurrMovesIn written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrMovesIn = "CurrMovesIn";
    /// <summary>
    /// Attribute CurrMovesOut written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrMovesOut = "CurrMovesOut";
    /// <summary>
    /// Attribute CurrentPressureOut1 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut1 = "CurrentPressureOut1";
    /// <summary>
    /// Attribute CurrentPressureOut10 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut10 = "CurrentPressureOut10";
    /// <summary>
    /// Attribute CurrentPressureOut2 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut2 = "CurrentPressureOut2";
    /// <summary>
    /// Attribute CurrentPressureOut3 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut3 = "CurrentPressureOut3";
    /// <summary>
    /// Attribute CurrentPressureOut4 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut4 = "CurrentPressureOut4";
    /// <summary>
    /// Attribute CurrentPressureOut5 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut5 = "CurrentPressureOut5";
    /// <summary>
    /// Attribute CurrentPressureOut6 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut6 = "CurrentPressureOut6";
    /// <summary>
    /// Attribute CurrentPressureOut7 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut7 = "CurrentPressureOut7";
    /// <summary>
    /// Attribute CurrentPressureOut8 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut8 = "CurrentPressureOut8";
    /// <summary>
    /// Attribute CurrentPressureOut9 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_CurrentPressureOut9 = "CurrentPressureOut9";
    /// <summary>
    /// Attribute DiskClassMask written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_DiskClassMask = "DiskClassMask";
    /// <summary>
    /// Attribute FreePageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_FreePageCount = "FreePageCount";
    /// <summary>
    /// Attribute FutureTargetPageCount written by user
    /// </summary>
    public static readonly string ATTRIBUTE_FutureTargetPageCount = "FutureTargetPageCount";
    /// <summary>
    /// Attribute HeadroomPageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_HeadroomPageCount = "HeadroomPageCount";
    /// <summary>
    /// Attribute Index written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_Index = "Index";
    /// <summary>
    /// Attribute LastCouldMoveDown written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastCouldMoveDown = "LastCouldMoveDown";
    /// <summary>
    /// Attribute LastGetSubstitute written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastGetSubstitute = "LastGetSubstitute";
    /// <summary>
    /// Attribute LastMovesIn written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastMovesIn = "LastMovesIn";
    /// <summary>
    /// Attribute LastMovesOut written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastMovesOut = "LastMovesOut";
    /// <summary>
    /// Attribute LastPressureOut1 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut1 = "LastPressureOut1";
    /// <summary>
    /// Attribute LastPressureOut10 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut10 = "LastPressureOut10";
    /// <summary>
    /// Attribute LastPressureOut2 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut2 = "LastPressureOut2";
    /// <summary>
    /// Attribute LastPressureOut3 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut3 = "LastPressureOut3";
    /// <summary>
    /// Attribute LastPressureOut4 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut4 = "LastPressureOut4";
    /// <summary>
    /// Attribute LastPressureOut5 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut5 = "LastPressureOut5";
    /// <summary>
    /// Attribute LastPressureOut6 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut6 = "LastPressureOut6";
    /// <summary>
    /// Attribute LastPressureOut7 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut7 = "LastPressureOut7";
    /// <summary>
    /// Attribute LastPressureOut8 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut8 = "LastPressureOut8";
    /// <summary>
    /// Attribute LastPressureOut9 written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_LastPressureOut9 = "LastPressureOut9";
    /// <summary>
    /// Attribute MaxDiskCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_MaxDiskCount = "MaxDiskCount";
    /// <summary>
    /// Attribute PagepoolIndex written by SCOS (key)
    /// </summary>
    public static readonly string ATTRIBUTE_PagepoolIndex = "PagePoolIndex";
    /// <summary>
    /// Attribute PortionPageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_PortionPageCount = "PortionPageCount";
    /// <summary>
    /// Attribute Priority written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_Priority = "Priority";
    /// <summary>
    /// Attribute PriorityPortion written by user
    /// </summary>
    public static readonly string ATTRIBUTE_PriorityPortion = "PriorityPortion";
    /// <summary>
    /// Attribute RaidEfficiency written by user
    /// </summary>
    public static readonly string ATTRIBUTE_RaidEfficiency = "RaidEfficiency";
    /// <summary>
    /// Attribute RaidLevel written by user
    /// </summary>
    public static readonly string ATTRIBUTE_RaidLevel = "RaidLevel";
    /// <summary>
    /// Attribute RaidRepeatFactor written by user
    /// </summary>
    public static readonly string ATTRIBUTE_RaidRepeatFactor = "RaidRepeatFactor";
    /// <summary>
    /// Attribute RaidStripSize written by user
    /// </summary>
    public static readonly string ATTRIBUTE_RaidStripSize = "RaidStripSize";
    /// <summary>
    /// Attribute RaidSubType written by user
    /// </summary>
    public static readonly string ATTRIBUTE_RaidSubType = "RaidSubType";
    /// <summary>
    /// Attribute ThresholdHeadroom written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_ThresholdHeadroom = "ThresholdHeadroom";
    /// <summary>
    /// Attribute ThresholdState written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_ThresholdState = "ThresholdState";
    /// <summary>
    /// Attribute TotalPageCount written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_TotalPageCount = "TotalPageCount";
    /// <summary>
    /// Attribute Usable written by SCOS (read-only)
    /// </summary>
    public static readonly string ATTRIBUTE_Usable = "Usable";

    //Method Properties
    /// <summary>
    /// Method AddSpace
    /// </summary>
    public static readonly string METHOD_AddSpace = "AddSpace";

    //Overriden Methods for Derived Classes
    protected override string GetObjectType()
    {
      // The base class uses this type name to address PAGEPOOLCLASS on the Storage Center. It must
      // stay equal to the OBJECT_TYPE passed in GetBulk, or instances and bulk queries would refer
      // to different classes.
      return OBJECT_TYPE;
    }
    protected override string GetObjectSubtype()
    {
      return OBJECT_SUBTYPE;
    }
    /// <summary>
    /// A page pool class is identified only by the pair of its pool index and its own index. The
    /// same class Index can recur under different pools, so neither value alone is unique.
    /// </summary>
    protected override List<string> GetKeyAttributes()
    {
      List<string> keys = new List<string>(2);

      // The pool index comes first, matching the order in which Get builds its filter.
      keys.Add(ATTRIBUTE_PagepoolIndex);
      keys.Add(ATTRIBUTE_Index);

      return keys;
    }

    //Contructors
    private PagepoolClassObject(XmlNodeList iNodes) : base(iNodes)
    {
      return;
    }

    //Public static methods
    /// <summary>
    /// Retrieves a unique instance of the Storage Center object PagepoolClassObject from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom">The connection to the StorageCenter</param>
    /// <param name="iPagepoolIndex"></param>
    /// <param name="iIndex"></param>
    /// <returns>If the object requested is found then returns a instance of PagepoolClassObject otherwise returns null.</returns>    
    public static PagepoolClassObject Get(StorageCenter iSystemCom, System.UInt32 iPagepoolIndex, System.UInt32 iIndex)
    {
      // Both key attributes go into the filter so that at most one class should match. Omitting
      // either one could match a class in another pool.
      Dictionary<string, string> keys = new Dictionary<string, string>(2);

      // The unsigned key is sent as its decimal text, for example 3 becomes "3". Integer
      // formatting adds no separators, so the text matches the attribute value exactly.
      keys.Add(ATTRIBUTE_PagepoolIndex, System.Convert.ToString(iPagepoolIndex));
      keys.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

      // The query is always synchronous, so a single lookup uses the local instances from the last
      // full update rather than starting a partial refresh.
      List<PagepoolClassObject> objs = GetBulk(iSystemCom, null, keys, false);

      PagepoolClassObject obj = null;

      // Both a null list and an empty list mean the key pair was not found, and the method returns
      // null in either case. If several entries match, the first one wins.
      if ((objs != null) && (objs.Count > 0))
      {
        obj = objs[0];
      }

      return obj;
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASS from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iAttributes"></param>
    /// <param name="iFilter"></param>
    /// <param name="iDoAsync">If <b>false</b> uses synchronous local instances already present from the last full update. If <b>true</b> performs an asynchronous partial update.</param>
    /// <returns>A list of PagepoolClassObject.</returns>
    public static List<PagepoolClassObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
    {
      List<PagepoolClassObject> objList = new List<PagepoolClassObject>();

      // The subtype and XML key are passed alongside the type so the shared loader can select and
      // parse this class's elements.
      List<XmlNodeList> nodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

      // Each XmlNodeList holds the attribute nodes of one instance and becomes exactly one object,
      // so the result has one entry per instance returned.
      foreach (XmlNodeList nodes in nodeList)
      {
        objList.Add(new PagepoolClassObject(nodes));
      }

      return objList;
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASS from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iDoAsync"></param>
    /// <returns></returns>
    public static List<PagepoolClassObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    {
      // This overload sends no attribute list and no filter, so it fetches every attribute of
      // every class, either from the cache or by a partial refresh.
      return GetBulk(iSystemCom, null, null, iDoAsync);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASS from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iFilter"></param>
    /// <returns></returns>
    public static List<PagepoolClassObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      // The filter is applied with all attributes and always synchronously, against the instances
      // from the last full update.
      return GetBulk(iSystemCom, null, iFilter, false);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASS from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iAttributes"></param>
    /// <returns></returns>
    public static List<PagepoolClassObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      // Restricts the attributes fetched but not the instances. Properties whose attributes were
      // not requested fall back to whatever the base getters return for absent values.
      return GetBulk(iSystemCom, iAttributes, null, false);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASS from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <returns></returns>
    public static List<PagepoolClassObject> GetBulk(StorageCenter iSystemCom)
    {
      // This returns every page pool class across all pools, synchronously.
      return GetBulk(iSystemCom, null, null, false);
    }

    /// <summary>
    /// Retrieves list of attributes (property names) and attributes values for all instances of the Storage Center object class PAGEPOOLCLASS from the StorageCenter.
    /// </summary>
    /// <param name="iSystemCom"></param>
    /// <param name="iPagepoolIndex"></param>
    /// <returns></returns>
    public static List<PagepoolClassObject> GetBulk(StorageCenter iSystemCom, System.UInt32 iPagepoolIndex)
    {
      // The filter holds only the pool index, so this returns every class in that pool rather than
      // a single class.
      Dictionary<string, string> filter = new Dictionary<string, string>(1);

      // Uses the same key name as Get, so a pool index filters identically in both methods.
      filter.Add(ATTRIBUTE_PagepoolIndex, System.Convert.ToString(iPagepoolIndex));

      return GetBulk(iSystemCom, filter);
    }

    //Methods
    /// <summary>
    /// Invokes Storage Center object class method PAGEPOOLCLASS.AddSpace()
    /// </summary>
    /// <param name="iSystemCom">The connection to the StorageCenter</param>
    /// <returns>True for success</returns>
    public bool AddSpace(StorageCenter iSystemCom)
    {
      // Asks the Storage Center to run AddSpace on this class and passes back the boolean from
      // RunMethod unchanged. The cached attributes on this object are not reread here, so the page
      // counts stay at their earlier values until the object is fetched again.
      return RunMethod(iSystemCom, METHOD_AddSpace);
    }

    /// <summary>
    /// Gets or sets property AddSpaceBlockCount
    /// </summary>
    public System.UInt32 AddSpaceBlockCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceBlockCount);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_AddSpaceBlockCount, value);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationAdjustedAllocationCount
    /// </summary>
    public System.UInt32 AddSpaceCalculationAdjustedAllocationCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcAdjustedAllocCount);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationAvailablePages
    /// </summary>
    public System.UInt32 AddSpaceCalculationAvailablePages
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcAvailablePages);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationDemandPageCount
    /// </summary>
    public System.UInt32 AddSpaceCalculationDemandPageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcDemandPageCount);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationFailureOccurred
    /// </summary>
    public System.Boolean AddSpaceCalculationFailureOccurred
    {
      get
      {
        // This is a flag converted to bool by the base getter. The arguments are fixed, so the
        // server encoding for the flag is the same for every boolean property in this class.
        return GetAttributeBool(ATTRIBUTE_AddSpaceCalcFailureOccurred, 1, 0, false);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationFreePageCount
    /// </summary>
    public System.UInt32 AddSpaceCalculationFreePageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcFreePageCount);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationPercentOfNeeded
    /// </summary>
    public System.UInt32 AddSpaceCalculationPercentOfNeeded
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcPercentOfNeeded);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationPressureIn
    /// </summary>
    public System.UInt32 AddSpaceCalculationPressureIn
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcPressureIn);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationPressureOut
    /// </summary>
    public System.UInt32 AddSpaceCalculationPressureOut
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcPressureOut);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationTotalPageCount
    /// </summary>
    public System.UInt32 AddSpaceCalculationTotalPageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpaceCalcTotalPageCount);
      }
    }

    /// <summary>
    /// Gets property AddSpaceCalculationUsed
    /// </summary>
    public System.Boolean AddSpaceCalculationUsed
    {
      get
      {
        // Uses the same flag arguments as AddSpaceCalculationFailureOccurred.
        return GetAttributeBool(ATTRIBUTE_AddSpaceCalcUsed, 1, 0, false);
      }
    }

    /// <summary>
    /// Gets property AddSpacePageCount
    /// </summary>
    public System.UInt32 AddSpacePageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_AddSpacePageCount);
      }
    }

    /// <summary>
    /// Gets or sets property AdminStatus
    /// </summary>
    public AdminStatus AdminStatus
    {
      get
      {
        // The cast does not validate the value. A number sent by the server that has no named
        // AdminStatus member still yields an AdminStatus holding that raw number.
        return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
      }
      set
      {
        // The enum is written as its underlying integer, so the numeric values of the AdminStatus
        // members must match what the Storage Center expects.
        SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
      }
    }

    /// <summary>
    /// Gets property Cost
    /// </summary>
    public System.UInt32 Cost
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_Cost);
      }
    }

    /// <summary>
    /// Gets property CurrentCouldMoveDown
    /// </summary>
    public System.UInt32 CurrentCouldMoveDown
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrCouldMoveDown);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut1
    /// </summary>
    public System.UInt32 CurrentPressureOut1
    {
      get
      {
        // CurrentPressureOut1 through 10 each read their own numbered attribute. The number in
        // each property name must match the number in the attribute name, because the constants
        // are declared in string order, where 10 comes before 2.
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut1);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut2
    /// </summary>
    public System.UInt32 CurrentPressureOut2
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut2);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut3
    /// </summary>
    public System.UInt32 CurrentPressureOut3
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut3);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut4
    /// </summary>
    public System.UInt32 CurrentPressureOut4
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut4);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut5
    /// </summary>
    public System.UInt32 CurrentPressureOut5
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut5);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut6
    /// </summary>
    public System.UInt32 CurrentPressureOut6
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut6);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut7
    /// </summary>
    public System.UInt32 CurrentPressureOut7
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut7);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut8
    /// </summary>
    public System.UInt32 CurrentPressureOut8
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut8);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut9
    /// </summary>
    public System.UInt32 CurrentPressureOut9
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut9);
      }
    }

    /// <summary>
    /// Gets property CurrentPressureOut10
    /// </summary>
    public System.UInt32 CurrentPressureOut10
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrentPressureOut10);
      }
    }

    /// <summary>
    /// Gets property CurrentGetSubstitute
    /// </summary>
    public System.UInt32 CurrentGetSubstitute
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrGetSubstitute);
      }
    }

    /// <summary>
    /// Gets property CurrentMovesIn
    /// </summary>
    public System.UInt32 CurrentMovesIn
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrMovesIn);
      }
    }

    /// <summary>
    /// Gets property CurrentMovesOut
    /// </summary>
    public System.UInt32 CurrentMovesOut
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_CurrMovesOut);
      }
    }

    /// <summary>
    /// Gets property DiskClassMask
    /// </summary>
    public System.UInt32 DiskClassMask
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_DiskClassMask);
      }
    }

    /// <summary>
    /// Gets property FreePageCount
    /// </summary>
    public System.UInt32 FreePageCount
    {
      get
      {
        // This is the class-wide free page count read directly. It is a separate attribute from
        // AddSpaceCalculationFreePageCount, and the two are not derived from each other here.
        return GetAttributeUInt(ATTRIBUTE_FreePageCount);
      }
    }

    /// <summary>
    /// Gets or sets property FutureTargetPageCount
    /// </summary>
    public System.UInt32 FutureTargetPageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_FutureTargetPageCount);
      }
      set
      {
        // This value is written only to the local attribute. How it reaches the Storage Center
        // depends on the base class update path.
        SetAttributeUInt(ATTRIBUTE_FutureTargetPageCount, value);
      }
    }

    /// <summary>
    /// Gets property HeadroomPageCount
    /// </summary>
    public System.UInt32 HeadroomPageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_HeadroomPageCount);
      }
    }

    /// <summary>
    /// Gets property Index
    /// </summary>
    public System.UInt32 Index
    {
      get
      {
        // Index is one half of the key. Taken alone it identifies a class only within its pool, as
        // listed in GetKeyAttributes.
        return GetAttributeUInt(ATTRIBUTE_Index);
      }
    }

    /// <summary>
    /// Gets property LastCouldMoveDown
    /// </summary>
    public System.UInt32 LastCouldMoveDown
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastCouldMoveDown);
      }
    }

    /// <summary>
    /// Gets property LastGetSubstitute
    /// </summary>
    public System.UInt32 LastGetSubstitute
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastGetSubstitute);
      }
    }

    /// <summary>
    /// Gets property LastMovesIn
    /// </summary>
    public System.UInt32 LastMovesIn
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastMovesIn);
      }
    }

    /// <summary>
    /// Gets property LastMovesOut
    /// </summary>
    public System.UInt32 LastMovesOut
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastMovesOut);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut1
    /// </summary>
    public System.UInt32 LastPressureOut1
    {
      get
      {
        // LastPressureOut1 through 10 follow the same numbering rule as the CurrentPressureOut
        // properties.
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut1);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut2
    /// </summary>
    public System.UInt32 LastPressureOut2
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut2);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut3
    /// </summary>
    public System.UInt32 LastPressureOut3
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut3);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut4
    /// </summary>
    public System.UInt32 LastPressureOut4
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut4);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut5
    /// </summary>
    public System.UInt32 LastPressureOut5
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut5);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut6
    /// </summary>
    public System.UInt32 LastPressureOut6
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut6);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut7
    /// </summary>
    public System.UInt32 LastPressureOut7
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut7);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut8
    /// </summary>
    public System.UInt32 LastPressureOut8
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut8);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut9
    /// </summary>
    public System.UInt32 LastPressureOut9
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut9);
      }
    }

    /// <summary>
    /// Gets property LastPressureOut10
    /// </summary>
    public System.UInt32 LastPressureOut10
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_LastPressureOut10);
      }
    }

    /// <summary>
    /// Gets property MaxDiskCount
    /// </summary>
    public System.UInt32 MaxDiskCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_MaxDiskCount);
      }
    }

    /// <summary>
    /// Gets property PagepoolIndex
    /// </summary>
    public System.UInt32 PagepoolIndex
    {
      get
      {
        // This is the other half of the key and the value that the pool-index overload of GetBulk
        // filters on.
        return GetAttributeUInt(ATTRIBUTE_PagepoolIndex);
      }
    }

    /// <summary>
    /// Gets property PortionPageCount
    /// </summary>
    public System.UInt32 PortionPageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_PortionPageCount);
      }
    }

    /// <summary>
    /// Gets property Priority
    /// </summary>
    public System.UInt32 Priority
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_Priority);
      }
    }

    /// <summary>
    /// Gets or sets property PriorityPortion
    /// </summary>
    public System.UInt32 PriorityPortion
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_PriorityPortion);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_PriorityPortion, value);
      }
    }

    /// <summary>
    /// Gets or sets property RAIDEfficiency
    /// </summary>
    public System.UInt32 RAIDEfficiency
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_RaidEfficiency);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_RaidEfficiency, value);
      }
    }

    /// <summary>
    /// Gets or sets property RAIDLevel
    /// </summary>
    public RAIDLevel RAIDLevel
    {
      get
      {
        // The cast does not validate the value, so an unknown level number from the server becomes
        // an unnamed RAIDLevel value instead of throwing an exception.
        return (RAIDLevel)GetAttributeUInt(ATTRIBUTE_RaidLevel);
      }
      set
      {
        // The level is written as its unsigned underlying value, so the numeric values of the
        // RAIDLevel members must match the Storage Center's numbering.
        SetAttributeUInt(ATTRIBUTE_RaidLevel, (System.UInt32)value);
      }
    }

    /// <summary>
    /// Gets or sets property RAIDRepeatFactor
    /// </summary>
    public System.UInt32 RAIDRepeatFactor
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_RaidRepeatFactor);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_RaidRepeatFactor, value);
      }
    }

    /// <summary>
    /// Gets or sets property RAIDStripeSize
    /// </summary>
    public System.UInt32 RAIDStripeSize
    {
      get
      {
        // The property is named RAIDStripeSize, but it reads the attribute whose wire name is
        // "RaidStripSize". That wire name must not be corrected, or the attribute would no longer
        // be found.
        return GetAttributeUInt(ATTRIBUTE_RaidStripSize);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_RaidStripSize, value);
      }
    }

    /// <summary>
    /// Gets or sets property RAIDSubType
    /// </summary>
    public System.UInt32 RAIDSubType
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_RaidSubType);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_RaidSubType, value);
      }
    }

    /// <summary>
    /// Gets or sets property ThresholdHeadroom
    /// </summary>
    public System.UInt32 ThresholdHeadroom
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_ThresholdHeadroom);
      }
      set
      {
        SetAttributeUInt(ATTRIBUTE_ThresholdHeadroom, value);
      }
    }

    /// <summary>
    /// Gets property ThresholdState
    /// </summary>
    public ThresholdState ThresholdState
    {
      get
      {
        // Like the other enum getters, this cast accepts any unsigned value without checking it.
        return (ThresholdState)GetAttributeUInt(ATTRIBUTE_ThresholdState);
      }
    }

    /// <summary>
    /// Gets property TotalPageCount
    /// </summary>
    public System.UInt32 TotalPageCount
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_TotalPageCount);
      }
    }

    /// <summary>
    /// Gets property Usable
    /// </summary>
    public System.UInt32 Usable
    {
      get
      {
        return GetAttributeUInt(ATTRIBUTE_Usable);
      }
    }
  }
}
