using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
namespace StorageCenterAPI.Mapping
{
	/// <summary>
	/// represents a mapping os
	/// </summary>
	public class MappingOsObject : GalnorenObject
	{
		#region Constants
		/* Fields: */
		//static string/#CONST
		protected static readonly string OBJECT_TYPE = "MAPPINGOS";
		//static string/#CONST
		protected static readonly string OBJECT_SUBTYPE = null;
		//static string/#CONST
		protected static readonly string OBJECT_XML_KEY = "MappingOS";

		//Field CountValue (Double)
		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		//Field CrossTransportSupport (Boolean)
		public static readonly string ATTRIBUTE_CrossTransportSupport = "CrossTransportSupport";
		//Field Index (Int32)
		public static readonly string ATTRIBUTE_Index = "Index";
		//Field LunGapSupport (Boolean)
		public static readonly string ATTRIBUTE_LunGapSupport = "LunGapSupport";
		//Field LunPathVariable (Boolean)
		public static readonly string ATTRIBUTE_LunPathVariable = "LunPathVariable";
		//Field MultiPathMax (Int32)
		public static readonly string ATTRIBUTE_MultiPathMax = "MultiPathMax";
		//Field OnTheFlyCreateSupport (Boolean)
		public static readonly string ATTRIBUTE_OnTheFlyCreateSupport = "OnTheFlyCreateSupport";
		//Field OnTheFlyDeleteSupport (Boolean)
		public static readonly string ATTRIBUTE_OnTheFlyDeleteSupport = "OnTheFlyDeleteSupport";
		//Field Product (String)
		public static readonly string ATTRIBUTE_Product = "Product";
		//Field UseDefault (Boolean)
		public static readonly string ATTRIBUTE_UseDefault = "UseDefault";
		//Field Version (String)
		public static readonly string ATTRIBUTE_Version = "Version";
		//Field VMClient (Boolean)
		public static readonly string ATTRIBUTE_VMClient = "VMClient";
		//Field VMHost (Boolean)
		public static readonly string ATTRIBUTE_VMHost = "VMHost";
		//Field VolumeBlockCountMax (UInt64)
		public static readonly string ATTRIBUTE_VolumeBlockCountMax = "VolumeBlockCountMax";
		//Field VolumeDiskSizeMax (Int64)
		public static readonly string ATTRIBUTE_VolumeDiskSizeMax = "VolumeDiskSizeMax";
		#endregion
		#region Object Level Methods and Members
		#region Protected
		//override string/#CONST
		protected override string GetObjectType()
		{
			// Identifies this class to the shared fetch, create and delete calls; it must match
			// the object type name the array expects.
			return OBJECT_TYPE;
		}
		//override string/#CONST
		protected override string GetObjectSubtype()
		{
			// Null here means the type has no subtype, and it is passed through unchanged to every
			// request.
			return OBJECT_SUBTYPE;
		}
		//override List<string>/#CONST
		protected override List<string> GetKeyAttributes()
		{
			// Index is the only key attribute, so the shared code identifies one OS entry by Index
			// alone, for example when deleting it.
			List<string> vAttributes = new List<string>(1);
			vAttributes.Add(ATTRIBUTE_Index);
			return vAttributes;
		}
		#endregion
		#region Private
		/// <summary>
		/// Private so instances come only from records the array returned, through GetBulk.
		/// </summary>
		private MappingOsObject(XmlNodeList iNodes) : base(iNodes) { }
		#endregion
		#endregion
		#region Class Level Methods and Members
		#region Methods
		#region Get
		/// <summary>
		/// Returns the first entry whose Index matches, or null when the array returns nothing for
		/// that index.
		/// </summary>
		public static MappingOsObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			// Create Filter Dictionary:
			Dictionary<string, string> vFilter = new Dictionary<string, string>(1);
			// The filter value is the decimal text of the index, so index 7 is sent as "7".
			vFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			// Get Galnoren object(s)
			List<MappingOsObject> vTempObject = GetBulk(iSystemCom, null, vFilter, false);

			// Set default return object
			MappingOsObject vObject = null;

			// Check returned results & assign return object value
			if (vTempObject != null && vTempObject.Count > 0)
			{
				vObject = vTempObject[0];
			}

			// Return object value
			return vObject;
		}
		/// <summary>
		/// Always returns a list, never null; a null reply from the array is only logged and gives
		/// an empty list.
		/// </summary>
		public static List<MappingOsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Set default return object
			List<MappingOsObject> vRetObj = new List<MappingOsObject>();

			// Get list of resulting XML details
			List<XmlNodeList> vXmlDetailsList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			// Check for null result
			if (vXmlDetailsList == null)
			{
				// A null reply is treated as no results rather than as an error, so callers cannot
				// tell a failed query from an empty one.
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				// Convert returned XMLNodeList into object list
				foreach (XmlNodeList vValue in vXmlDetailsList)
				{
					// Convert XmlNodeList into object and add to return
					vRetObj.Add(new MappingOsObject(vValue));
				}
			}

			// Return object value
			return vRetObj;
		}
		/// <summary>
		/// The shorter overloads pass null for attributes and filter, which the shared fetch
		/// receives unchanged, and run synchronously unless told otherwise.
		/// </summary>
		public static List<MappingOsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		public static List<MappingOsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		public static List<MappingOsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		public static List<MappingOsObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		#endregion
		#endregion
		#endregion
		#region Instance Level Methods and Members
		#region Methods
		#region Generic Methods
		/// <summary>
		/// Deletion goes through the shared generic delete, which uses the key attributes, here
		/// Index.
		/// </summary>
		public bool DeleteObject(StorageCenter iSystemObj) { return DeleteObjectGeneric(iSystemObj); }
		#endregion
		#endregion
		#region Properties
		//Field CountValue (UInt32 => uint)
		public uint CountValue
		{
			// The attribute list above names this field Double, but it is read as an unsigned
			// integer.
			get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
		}
		//Field CrossTransportSupport (Boolean => bool)
		public bool CrossTransportSupport
		{
			// Flags are stored as 1 or 0; the last argument is the value returned when the
			// attribute is not present.
			get { return GetAttributeBool(ATTRIBUTE_CrossTransportSupport, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_CrossTransportSupport, value, 1, 0); }
		}
		//Field Index (UInt32 => uint)
		public uint Index
		{
			get { return GetAttributeUInt(ATTRIBUTE_Index); }
		}
		//Field LunGapSupport (Boolean => bool)
		public bool LunGapSupport
		{
			get { return GetAttributeBool(ATTRIBUTE_LunGapSupport, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_LunGapSupport, value, 1, 0); }
		}
		//Field LunPathVariable (Boolean => bool)
		public bool LunPathVariable
		{
			get { return GetAttributeBool(ATTRIBUTE_LunPathVariable, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_LunPathVariable, value, 1, 0); }
		}
		//Field MultiPathMax (UInt32 => uint)
		public uint MultiPathMax
		{
			get { return GetAttributeUInt(ATTRIBUTE_MultiPathMax); }
			// A setter only changes this object's attribute; the shown code sends nothing to the
			// array.
			set { SetAttributeUInt(ATTRIBUTE_MultiPathMax, value); }
		}
		//Field OnTheFlyCreateSupport (Boolean => bool)
		public bool OnTheFlyCreateSupport
		{
			get { return GetAttributeBool(ATTRIBUTE_OnTheFlyCreateSupport, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_OnTheFlyCreateSupport, value, 1, 0); }
		}
		//Field OnTheFlyDeleteSupport (Boolean => bool)
		public bool OnTheFlyDeleteSupport
		{
			get { return GetAttributeBool(ATTRIBUTE_OnTheFlyDeleteSupport, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_OnTheFlyDeleteSupport, value, 1, 0); }
		}
		//Field Product (String => string)
		public string Product
		{
			get { return GetAttributeString(ATTRIBUTE_Product); }
			set { SetAttributeString(ATTRIBUTE_Product, value); }
		}
		//Field UseDefault (Boolean => bool)
		public bool UseDefault
		{
			get { return GetAttributeBool(ATTRIBUTE_UseDefault, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_UseDefault, value, 1, 0); }
		}
		//Field Version (String => string)
		public string Version
		{
			get { return GetAttributeString(ATTRIBUTE_Version); }
			set { SetAttributeString(ATTRIBUTE_Version, value); }
		}
		//Field VMClient (Boolean => bool)
		public bool VMClient
		{
			get { return GetAttributeBool(ATTRIBUTE_VMClient, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_VMClient, value, 1, 0); }
		}
		//Field VMHost (Boolean => bool)
		public bool VMHost
		{
			get { return GetAttributeBool(ATTRIBUTE_VMHost, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_VMHost, value, 1, 0); }
		}
		//Field VolumeBlockCountMax (UInt64 => ulong)
		public ulong VolumeBlockCountMax
		{
			get { return GetAttributeULong(ATTRIBUTE_VolumeBlockCountMax); }
			set { SetAttributeULong(ATTRIBUTE_VolumeBlockCountMax, value); }
		}
		//Field VolumeDiskSizeMax (Int64 => long)
		public long VolumeDiskSizeMax
		{
			// Read-only: there is no setter, unlike VolumeBlockCountMax.
			get { return GetAttributeLong(ATTRIBUTE_VolumeDiskSizeMax); }
		}
		#endregion
		#endregion
	}
}
