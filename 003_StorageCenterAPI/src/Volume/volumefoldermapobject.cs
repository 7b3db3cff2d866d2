/*
 * Represents a link between a folder index and an object index, queried under the Virtualization
 * type with the VolumeFolderMap subtype. Get builds a two-key filter and returns the first match,
 * and the GetBulk overloads wrap each returned XmlNodeList in an object. No create or delete calls
 * are defined, so these objects are only read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Volume
{
  public class VolumeFolderMapObject : GalnorenObject
  {
    #region Constants
    protected override string GetObjectType() { return OBJECT_TYPE; }
    protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
    /// <summary>
    /// FolderIndex and ObjectIndex identify one record; Get filters on the same two.
    /// </summary>
    protected override List<string> GetKeyAttributes()
    {
      List<string> list = new List<string>(2);
      list.Add(ATTRIBUTE_FolderIndex);
      list.Add(ATTRIBUTE_ObjectIndex);

      return list;
    }

    protected static readonly string OBJECT_TYPE = "Virtualization";
    protected static readonly string OBJECT_SUBTYPE = "VolumeFolderMap";
    /// <summary>
    /// The reply element name is the subtype itself, VolumeFolderMap.
    /// </summary>
    protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

    /* Attributes */
    public static readonly string ATTRIBUTE_FolderIndex = "FolderIndex";
    public static readonly string ATTRIBUTE_ObjectIndex = "ObjectIndex";
    #endregion

    #region Constructor
    private VolumeFolderMapObject(XmlNodeList iNodes) : base(iNodes) { }
    #endregion

    #region Get Methods
    /// <summary>
    /// The folder index is an int and is formatted as signed decimal, while the FolderIndex
    /// property reads the value back as uint; returns the first match or null.
    /// </summary>
    public static VolumeFolderMapObject Get(StorageCenter iSystemCom, int iFolderIndex, uint iObjectIndex)
    {
      Dictionary<string, string> filter = new Dictionary<string, string>(2);
      filter.Add(ATTRIBUTE_FolderIndex, Convert.ToString(iFolderIndex));
      filter.Add(ATTRIBUTE_ObjectIndex, Convert.ToString(iObjectIndex));

      List<VolumeFolderMapObject> objList = GetBulk(iSystemCom, null, filter, false);

      VolumeFolderMapObject returnObj = null;
      if (objList != null && objList.Count > 0)
      {
        returnObj = objList[0];
      }
      return returnObj;
    }

    /// <summary>
    /// iDoSync is passed in the same argument position the other classes use for their async flag;
    /// each returned node list becomes one object, in reply order.
    /// </summary>
    public static List<VolumeFolderMapObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync) 
    {
      List<VolumeFolderMapObject> objList = new List<VolumeFolderMapObject>();
      List<XmlNodeList> objNodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, 
        iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

      foreach (XmlNodeList objNode in objNodeList)
      {
        objList.Add(new VolumeFolderMapObject(objNode));
      }
      return objList;
    }

    public static List<VolumeFolderMapObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
    {
      return GetBulk(iSystemCom, null, null, iDoSync);
    }

    public static List<VolumeFolderMapObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
    {
      return GetBulk(iSystemCom, null, iFilter, false);
    }

    public static List<VolumeFolderMapObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
    {
      return GetBulk(iSystemCom, iAttributes, null, false);
    }

    public static List<VolumeFolderMapObject> GetBulk(StorageCenter iSystemCom)
    {
      return GetBulk(iSystemCom, null, null, false);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Both properties are read-only and nothing in this class changes them.
    /// </summary>
    public uint FolderIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_FolderIndex); }
    }
    public uint ObjectIndex
    {
      get { return GetAttributeUInt(ATTRIBUTE_ObjectIndex); }
    }
    #endregion
  }
}
