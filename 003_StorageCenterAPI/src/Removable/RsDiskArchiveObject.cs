namespace StorageCenterAPI.Removable
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using StorageCenterAPI.Logging;
	using StorageCenterAPI.XML;

	/// <summary>
	/// Object representing a RsDiskArchive
	/// </summary>
	public class RsDiskArchiveObject : GalnorenObject
	{
		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// The archive is identified by the pair of create-system index and UID; both go into the
		/// object key used for deletes.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(2);

			// Order here fixes the order of the parts in the object key.
			keys.Add(ATTRIBUTE_CreateSystemIndex);

			keys.Add(ATTRIBUTE_CreateSystemUID);

			return keys;
		}

		private RsDiskArchiveObject(XmlNodeList iNodes)
			: base(iNodes)
		{ }

		protected static readonly string OBJECT_TYPE = "RSDISKARCHIVE";
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// The XML element name differs in case from the object type string, so both are kept
		/// separately.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "RSDiskArchive";

		#region Constants
		/* CompObject ObjectType RsDiskArchive */
		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		public static readonly string ATTRIBUTE_CreateSystemIndex = "CreateSystemIndex";
		public static readonly string ATTRIBUTE_CreateSystemUID = "CreateSystemUID";
		public static readonly string ATTRIBUTE_DiskSize = "DiskSize";
		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_Purpose = "Purpose";

		#endregion

		#region Instance Methods
		/// <summary>
		/// Standard Get Method
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iCreateSystemIndex">Native Key for Object</param>
		/// <param name="iCreateSystemUID">Native Key for Object</param>
		public static RsDiskArchiveObject Get(StorageCenter iSystemCom, UInt32 iCreateSystemIndex, UInt32 iCreateSystemUID)
		{
			// The initial capacity of 1 is only a hint; the dictionary grows to hold both key
			// filters.
			Dictionary<string, string> filter = new System.Collections.Generic.Dictionary<string, string>(1);
			// Both key parts must match, so at most one archive is expected back.
			filter.Add(ATTRIBUTE_CreateSystemIndex, Convert.ToString(iCreateSystemIndex));
			filter.Add(ATTRIBUTE_CreateSystemUID, Convert.ToString(iCreateSystemUID));

			// Synchronous fetch with all attributes.
			List<RsDiskArchiveObject> objs = GetBulk(iSystemCom, null, filter, false);
			RsDiskArchiveObject obj = null;

			// No match gives null.
			if ((objs != null) && (objs.Count > 0))
			{
				obj = objs[0];
			}
			return obj;
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iAttributes">Attributes To Get (see ATTRIBUTE constants in this file)</param>
		/// <param name="iFilter">Filter</param>
		/// <param name="iDoAsync">True will do the work in the background and queue until the result is ready. False will perform call and return in foreground</param>
		public static List<RsDiskArchiveObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Always returns a list, empty when the query yields nothing.
			List<RsDiskArchiveObject> objs = new List<RsDiskArchiveObject>();

			List<XmlNodeList> generics = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// A null result is logged and then treated as no matches.
			if (generics == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList node in generics)
				{
					// Each node list is one archive record.
					objs.Add(new RsDiskArchiveObject(node));
				}
			}

			return objs;
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iDoAsync">True will do the work in the background and queue until the result is ready. False will perform call and return in foreground</param>
		public static List<RsDiskArchiveObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iFilter">Filter</param>
		public static List<RsDiskArchiveObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iAttributes">Attributes To Get (see ATTRIBUTE constants in this file)</param>
		public static List<RsDiskArchiveObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		public static List<RsDiskArchiveObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Standard Delete Method. The ObjectKey is calculated from the attributes of this object.
		/// </summary>
		/// <returns>true if delete action was successful</returns>
		public bool DeleteObject(StorageCenter iSystemObj)
		{
			// The key is built from CreateSystemIndex and CreateSystemUID, so both must be present
			// on this object.
			return DeleteObjectGeneric(iSystemObj);
		}

		#endregion


		#region Setters and Getters
		/// <summary>
		/// Getter for readonly attribute CountValue
		/// </summary>
		public UInt32 CountValue
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CountValue); }
		}

		/// <summary>
		/// Getter for readonly attribute CreateSystemIndex
		/// </summary>
		public UInt32 CreateSystemIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CreateSystemIndex); }
		}

		/// <summary>
		/// Getter for readonly attribute CreateSystemUID
		/// </summary>
		public UInt32 CreateSystemUID
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CreateSystemUID); }
		}

		/// <summary>
		/// Getter for readonly attribute DiskSize
		/// </summary>
		public Int64 DiskSize
		{
			// Signed 64-bit, unlike the other numeric attributes of this type.
			get { return this.GetAttributeLong(ATTRIBUTE_DiskSize); }
		}

		/// <summary>
		/// Setter/Getter for attribute Name
		/// </summary>
		public string Name
		{
			get { return this.GetAttributeString(ATTRIBUTE_Name); }
			// Changes only the local attribute value.
			set { this.SetAttributeString(ATTRIBUTE_Name, value); }
		}

		/// <summary>
		/// Getter for readonly attribute Purpose
		/// </summary>
		public UInt32 Purpose
		{
			// Exposed as a raw number here, while the disk type casts the same attribute to
			// Purpose.
			get { return this.GetAttributeUInt(ATTRIBUTE_Purpose); }
		}

		#endregion
	}
}
