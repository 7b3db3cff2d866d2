#region Includes
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;
#endregion

namespace StorageCenterAPI.Disk
{
	/// <summary>
	/// Client-side view of one catalog entry on a disk, identified by the disk together with its
	/// catalog index. It can be deleted singly or all at once.
	/// </summary>
	public class DiskCatalogObject : GalnorenObject
	{
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <returns>The type.</returns>
		protected override string GetObjectType() { return OBJECT_TYPE; }

		/// <summary>
		/// Gets the sub-type.
		/// </summary>
		/// <returns>The sub-type.</returns>
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

		/// <summary>
		/// Get the list of key attributes that define the object's identity.
		/// </summary>
		/// <returns>The key attributes.</returns>
		protected override List<string> GetKeyAttributes()
		{
			// A catalog index is unique only within its disk, so both values make up the identity.
			List<string> keyAttributes = new List<string>(2);
			keyAttributes.Add(ATTRIBUTE_Disk);
			keyAttributes.Add(ATTRIBUTE_CatalogIndex);
			return keyAttributes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StorageCenterAPI.Disk.DiskCatalogObject"/> class.
		/// </summary>
		/// <param name="iNodes">Nodes.</param>
		private DiskCatalogObject(XmlNodeList iNodes) : base(iNodes) { }

		#region Fetching
		/// <summary>
		/// Get this object for the specified index.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iIndex">Index.</param>
		public static DiskCatalogObject Get(StorageCenter iSystemCom, uint iDiskIndex, int iCatalogIndex)
		{
			// Create the filter
			Dictionary<string, string> filter = new Dictionary<string, string>(2);
			// Both indexes are sent as decimal text, for example disk 2 and catalog 5 become "2"
			// and "5".
			filter.Add(ATTRIBUTE_Disk, Convert.ToString(iDiskIndex));
			filter.Add(ATTRIBUTE_CatalogIndex, Convert.ToString(iCatalogIndex));

			List<DiskCatalogObject> diskCatalogObjects = DiskCatalogObject.GetBulk(iSystemCom, null, filter, false);
			DiskCatalogObject diskCatalogObject = null;
			// Only the first match is returned, and the result is null when nothing matched.
			if (diskCatalogObjects != null && diskCatalogObjects.Count > 0) diskCatalogObject = diskCatalogObjects[0];
			return diskCatalogObject;
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskCatalogObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Storage to be returned
			List<DiskCatalogObject> retList = new List<DiskCatalogObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One object is built for each returned node list. An empty fetch gives an empty list.
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new DiskCatalogObject(nodes));
			}
			return retList;
		}
		#region Overloads
		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskCatalogObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			// Null attributes and a null filter ask for every catalog entry with all of its
			// fields.
			return DiskCatalogObject.GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskCatalogObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return DiskCatalogObject.GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskCatalogObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return DiskCatalogObject.GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskCatalogObject> GetBulk(StorageCenter iSystemCom)
		{
			return DiskCatalogObject.GetBulk(iSystemCom, null, null, false);
		}
		#endregion
		#endregion

		#region Modification/Creation

		/// <summary>
		/// Deletes the object.
		/// </summary>
		/// <returns><c>true</c>, if object was deleted, <c>false</c> otherwise.</returns>
		public bool DeleteObject(StorageCenter iSystemCom)
		{
			// A single attempt is made with no retry, unlike the owned-disk delete.
			return DeleteObjectGeneric(iSystemCom);
		}

		/// <summary>
		/// Deletes all disk catalogs.
		/// </summary>
		/// <returns><c>true</c>, if all disk catalogs were deleted, <c>false</c> otherwise.</returns>
		/// <param name="iSystemCom">System com.</param>
		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool retVal = true;

			// The catalog is read once before deleting, so entries added during the loop are not
			// deleted.
			List<DiskCatalogObject> diskCatalogObjects = DiskCatalogObject.GetBulk(iSystemCom);
			if (diskCatalogObjects == null)
			{
				Logger.WriteError("Error getting DiskCatalogObjects from system");
				return false;
			}

			foreach (DiskCatalogObject diskCatalogObject in diskCatalogObjects) {
				// The &= operator keeps going after a failure, so every entry is tried and the
				// result is false if any delete failed.
				retVal &= diskCatalogObject.DeleteObject(iSystemCom);
			}
			return retVal;
		}
		#endregion

		#region Accessors

		/// <summary>
		/// The object's type
		/// </summary>
		protected static readonly string OBJECT_TYPE = "DiskManager";
		/// <summary>
		/// The object's sub-type
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = "Catalog";
		/// <summary>
		/// The object key inside the Instance.{Type}s.{Type} hierarchy
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "Catalog";



		public static readonly string ATTRIBUTE_CatalogIndex = "CatalogIndex";
		public static readonly string ATTRIBUTE_Disk = "Disk";
		public static readonly string ATTRIBUTE_Handle = "Handle";
		public static readonly string ATTRIBUTE_NumBlocks = "NumBlocks";
		public static readonly string ATTRIBUTE_Offset = "Offset";
		public static readonly string ATTRIBUTE_SubsystemID = "SubsystemID";
		public static readonly string ATTRIBUTE_Type = "Type";

		public uint CatalogIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_CatalogIndex); }
		}
		public uint DiskIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_Disk); }
		}
		public uint Handle
		{
			get { return GetAttributeUInt(ATTRIBUTE_Handle); }
		}
		public uint NumberOfBlocks
		{
			get { return GetAttributeUInt(ATTRIBUTE_NumBlocks); }
		}
		public uint Offset
		{
			get { return GetAttributeUInt(ATTRIBUTE_Offset); }
		}
		public Subsystem SubsystemID
		{
			// The value is read as unsigned before the cast, unlike Type, which is read as signed.
			get { return (Subsystem)GetAttributeUInt(ATTRIBUTE_SubsystemID); }
		}
		public DiskCatalogType Type
		{
			get { return (DiskCatalogType)GetAttributeInt(ATTRIBUTE_Type); }
		}
		#endregion
	}
}
