#region Includes
using System;
using System.Collections.Generic;
using System.Xml;
#endregion

namespace StorageCenterAPI.Disk
{
	/// <summary>
	/// Client-side view of one allocation on a disk, identified by its disk index together with its
	/// allocation index.
	/// </summary>
	public class DiskAllocationObject : GalnorenObject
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
			// Both indexes form the identity, so an allocation index alone does not name a unique
			// allocation.
			List<string> keyAttributes = new List<string>(2);
			keyAttributes.Add(ATTRIBUTE_DiskIndex);
			keyAttributes.Add(ATTRIBUTE_AllocationIndex);
			return keyAttributes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StorageCenterAPI.Disk.DiskAllocationObject"/> class.
		/// </summary>
		/// <param name="iNodes">Nodes.</param>
		private DiskAllocationObject(XmlNodeList iNodes) : base(iNodes) { }

		#region Fetching
		/// <summary>
		/// Get this object for the specified index.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iIndex">Index.</param>
		public static DiskAllocationObject Get(StorageCenter iSystemCom, uint iDiskIndex, int iAllocationIndex)
		{
			// Create the filter
			Dictionary<string, string> filter = new Dictionary<string, string>(2);
			// Filter values are sent as decimal text, for example disk 3 becomes "3".
			filter.Add(ATTRIBUTE_DiskIndex, Convert.ToString(iDiskIndex));
			filter.Add(ATTRIBUTE_AllocationIndex, Convert.ToString(iAllocationIndex));

			List<DiskAllocationObject> diskAllocationObjects = DiskAllocationObject.GetBulk(iSystemCom, null, filter, false);
			DiskAllocationObject diskAllocationObject = null;
			// Only the first match is returned, and the result is null when nothing matched.
			if (diskAllocationObjects != null && diskAllocationObjects.Count > 0) diskAllocationObject = diskAllocationObjects[0];
			return diskAllocationObject;
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskAllocationObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Storage to be returned
			List<DiskAllocationObject> retList = new List<DiskAllocationObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One object is built for each returned node list. An empty fetch gives an empty list.
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new DiskAllocationObject(nodes));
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
		public static List<DiskAllocationObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			// Null attributes and a null filter ask for every allocation with all of its fields.
			return DiskAllocationObject.GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskAllocationObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return DiskAllocationObject.GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskAllocationObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return DiskAllocationObject.GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskAllocationObject> GetBulk(StorageCenter iSystemCom)
		{
			return DiskAllocationObject.GetBulk(iSystemCom, null, null, false);
		}
		#endregion
		#endregion

		#region Accessors
		/// <summary>
		/// The object's type
		/// </summary>
		protected static readonly string OBJECT_TYPE = "DISK";
		/// <summary>
		/// The object's sub-type
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = "DISK_ALLOCATION";
		/// <summary>
		/// The object key inside the Instance.{Type}s.{Type} hierarchy
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "Allocation";



		public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
		public static readonly string ATTRIBUTE_AllocationIndex = "AllocationIndex";
		public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";
		public static readonly string ATTRIBUTE_Length = "Length";
		public static readonly string ATTRIBUTE_Offset = "Offset";
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
		public static readonly string ATTRIBUTE_StatsRead = "StatsRead";
		public static readonly string ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
		public static readonly string ATTRIBUTE_StatsReadError = "StatsReadError";
		public static readonly string ATTRIBUTE_StatsWrite = "StatsWrite";
		public static readonly string ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
		public static readonly string ATTRIBUTE_StatsWriteError = "StatsWriteError";
		public static readonly string ATTRIBUTE_StatsWriteMultiple = "StatsWriteMultiple";
		public static readonly string ATTRIBUTE_StatsWriteMultipleBlocks = "StatsWriteMultipleBlocks";
		public static readonly string ATTRIBUTE_StatsWriteMultipleError = "StatsWriteMultipleError";
		public static readonly string ATTRIBUTE_Type = "Type";

		public AdminStatus AdminStatus
		{
			// The stored integer is cast directly to the enum, so a value outside the enum's
			// members still comes through as an unnamed enum value.
			get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
			// The setter changes only the local attribute value. It makes no request to the system
			// itself.
			set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
		}
		public uint AllocationIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_AllocationIndex); }
		}
		public uint DiskIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_DiskIndex); }
		}
		/// <summary>
		/// Length and Offset are read and written as unsigned 32-bit values.
		/// </summary>
		public uint Length
		{
			get { return GetAttributeUInt(ATTRIBUTE_Length); }
			set { SetAttributeUInt(ATTRIBUTE_Length, value); }
		}
		public uint Offset
		{
			get { return GetAttributeUInt(ATTRIBUTE_Offset); }
			set { SetAttributeUInt(ATTRIBUTE_Offset, value); }
		}
		public OperStatus OperStatus
		{
			get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
		}
		/// <summary>
		/// The statistics counters are read as 64-bit values, so they can grow past the uint range
		/// that Length and Offset use.
		/// </summary>
		public ulong StatsRead
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsRead); }
		}
		public ulong StatsReadBlocks
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsReadBlocks); }
		}
		public ulong StatsReadError
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsReadError); }
		}
		public ulong StatsWrite
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsWrite); }
		}
		public ulong StatsWriteBlocks
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsWriteBlocks); }
		}
		public ulong StatsWriteError
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsWriteError); }
		}
		public ulong StatsWriteMultiple
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsWriteMultiple); }
		}
		public ulong StatsWriteMultipleBlocks
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsWriteMultipleBlocks); }
		}
		public ulong StatsWriteMultipleError
		{
			get { return GetAttributeULong(ATTRIBUTE_StatsWriteMultipleError); }
		}
		/// <summary>
		/// The setter stores the enum's integer value, mirroring how the getter reads it.
		/// </summary>
		public DiskAllocationType Type
		{
			get { return (DiskAllocationType)GetAttributeInt(ATTRIBUTE_Type); }
			set { SetAttributeInt(ATTRIBUTE_Type, (int)value); }
		}
		#endregion
	}
}
