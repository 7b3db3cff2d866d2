/*
 * Represents the association of a volume with a rule group on the storage system, identified by
 * the pair GroupIndex and VolumeIndex. Queries build a filter dictionary, pass it to the base bulk
 * query with this type's names, and wrap each returned XmlNodeList in an object; a null node list
 * is logged and yields an empty list. Create sends only the two indexes through CompObjectFactory
 * and wraps the first reply node, while values such as RuleName and VolumeName are only read back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI;
using StorageCenterAPI.XML;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Volume
{
  public class PitcVolumeRuleGroupObject : GalnorenObject
  {
    #region Constants
    protected override string GetObjectType() { return OBJECT_TYPE; }
    protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
    /// <summary>
    /// GroupIndex and VolumeIndex together identify one record; Get filters on the same pair.
    /// </summary>
    protected override List<string> GetKeyAttributes()
    {
      List<string> list = new List<string>(2);
      list.Add(ATTRIBUTE_GroupIndex);
      list.Add(ATTRIBUTE_VolumeIndex);

      return list;
    }

    protected static readonly string OBJECT_TYPE = "PITCVOLUMERULEGROUP";
    protected static readonly string OBJECT_SUBTYPE = null;
    /// <summary>
    /// Element name used to pick records out of query and create replies.
    /// </summary>
    protected static readonly string OBJECT_XML_KEY = "PITCVolumeRuleGroup";

    /* Attributes */
    public static readonly string ATTRIBUTE_CountValue  = "CountValue";
    public static readonly string ATTRIBUTE_GroupIndex  = "GroupIndex";
    public static readonly string ATTRIBUTE_RuleName    = "RuleName";
    public static readonly string ATTRIBUTE_VolumeIndex = "VolumeIndex";
    public static readonly string ATTRIBUTE_VolumeName  = "VolumeName";
    #endregion

    #region Constructor
    private PitcVolumeRuleGroupObject(XmlNodeList iNodes) : base(iNodes) { }
    #endregion

    #region Get Methods
    /// <summary>
    /// Both indexes are sent as decimal strings; the first match is returned, or null when none
    /// match.
    /// </summary>
    public static PitcVolumeRuleGroupObject Get(StorageCenter iSystemCom, uint iGroupIndex, uint iVolumeIndex)
    {
      Dictionary<string, string> filter = new Dictionary<string, string>(1);
      filter.Add(ATTRIBUTE_GroupIndex, Convert.ToString(iGroupIndex));
      filter.Add(ATTRIBUTE_VolumeIndex, Convert.ToString(iVolumeIndex));

      List<PitcVolumeRuleGroupObject> objList = GetBulk(iSystemCom, null, filter, false);

      PitcVolumeRuleGroupObject returnObj = null;
      if (objList != null && objList.Count > 0)
      {
        returnObj = objList[0];
      }
      return returnObj;
    }

    public static List<PitcVolumeRuleGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) 
    {
      List<PitcVolumeRuleGroupObject> objList = new List<PitcVolumeRuleGroupObject>();
      List<XmlNodeList> objNodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, 
        iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

      // A null node list is logged at verbose level, and the caller still gets an empty list
      // rather than null.
      if (objNodeList == null)
      {
        Logger.WriteVerbose("XmlNodeList returned list value (null)");
      }
      else
      {
        foreach (XmlNodeList objNode in objNodeList)
        {
          objList.Add(new PitcVolumeRuleGroupObject(objNode));
        }
      }
      return objList;
    }

    public static List<PitcVolumeRuleGroupObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
    {
      return GetBulk(iSystemCom, null, null, iDoAsync);
    }

    public static List<PitcVolumeRuleGroupObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, null, iFilter, false);
    }

    public static List<PitcVolumeRuleGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, iAttributes, iFilter, false);
    }

    public static List<PitcVolumeRuleGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      return GetBulk(iSystemCom, iAttributes, null, false);
    }

    public static List<PitcVolumeRuleGroupObject> GetBulk(StorageCenter iSystemCom)
    {
      return GetBulk(iSystemCom, null, null, false);
    }
    #endregion
    
    #region Create Methods
    /// <summary>
    /// Helper behind the public Create: returns null when the result is missing, ErrorCode is
    /// nonzero, or the reply has no node; otherwise it wraps only the first node.
    /// </summary>
    private static PitcVolumeRuleGroupObject Create(StorageCenter iSystemCom, Dictionary<string, string> opts)
    {
      XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, opts);
      PitcVolumeRuleGroupObject pvrgObj = null;
      if (result != null && result.ErrorCode == 0)
      {
        List<XmlNodeList> objList = result.GetChildNodes(OBJECT_XML_KEY);

        if (objList != null && objList.Count > 0)
        {
          pvrgObj = new PitcVolumeRuleGroupObject(objList[0]);
        }
      }
      return pvrgObj;
    }

    /// <summary>
    /// The argument order is volume then group, the reverse of Get's parameters; only these two
    /// indexes are sent.
    /// </summary>
    public static PitcVolumeRuleGroupObject Create(StorageCenter iSystemCom, uint iVolumeIndex, uint iGroupIndex)
    {
      Dictionary<string, string> attrs = new Dictionary<string, string>(2);
      attrs.Add(ATTRIBUTE_VolumeIndex, iVolumeIndex.ToString());
      attrs.Add(ATTRIBUTE_GroupIndex, iGroupIndex.ToString());

      return Create(iSystemCom, attrs);
    }
    #endregion
    
    #region Delete Methods
    /// <summary>
    /// Deletes through DeleteObjectGeneric with no precondition checked here.
    /// </summary>
    public bool DeleteObject(StorageCenter iSystemCom)
    {
      return DeleteObjectGeneric(iSystemCom);
    }
    #endregion

    #region Properties
    public uint CountValue
    {
      get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
    }
    public uint GroupIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_GroupIndex); }
    }
    /// <summary>
    /// RuleName and VolumeName are never sent by Create; they come only from replies.
    /// </summary>
    public string RuleName
    {
      get { return GetAttributeString(ATTRIBUTE_RuleName); }
    }
    public uint VolumeIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_VolumeIndex); }
    }
    public string VolumeName
    {
      get { return GetAttributeString(ATTRIBUTE_VolumeName); }
    }
    #endregion
  }
}
