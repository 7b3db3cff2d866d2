#region Includes
using System;
using System.Collections.Generic;
using System.Xml;
#endregion

namespace StorageCenterAPI.Disk
{
	/// <summary>
	/// Client-side view of one block device on a disk, identified by the disk together with its
	/// block device index.
	/// </summary>
	public class DiskBlockObject : GalnorenObject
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
			// The disk attribute is named "Disk" here, not "DiskIndex" as in allocations, so a
			// filter must use this class's constant.
			List<string> keyAttributes = new List<string>(2);
			keyAttributes.Add(ATTRIBUTE_Disk);
			keyAttributes.Add(ATTRIBUTE_BlockDeviceIndex);
			return keyAttributes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StorageCenterAPI.Disk.DiskBlockObject"/> class.
		/// </summary>
		/// <param name="iNodes">Nodes.</param>
		private DiskBlockObject(XmlNodeList iNodes) : base(iNodes) { }

		#region Fetching
		/// <summary>
		/// Get this object for the specified index.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iIndex">Index.</param>
		public static DiskBlockObject Get(StorageCenter iSystemCom, uint iDiskIndex, int iBlockDeviceIndex)
		{
			// Create the filter
			Dictionary<string, string> filter = new Dictionary<string, string>(2);
			// The disk index is unsigned and the block device index is signed, and both are sent
			// as decimal text.
			filter.Add(ATTRIBUTE_Disk, Convert.ToString(iDiskIndex));
			filter.Add(ATTRIBUTE_BlockDeviceIndex, Convert.ToString(iBlockDeviceIndex));

			List<DiskBlockObject> diskBlockObjects = DiskBlockObject.GetBulk(iSystemCom, null, filter, false);
			DiskBlockObject diskBlockObject = null;
			// Only the first match is returned, and the result is null when nothing matched.
			if (diskBlockObjects != null && diskBlockObjects.Count > 0) diskBlockObject = diskBlockObjects[0];
			return diskBlockObject;
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskBlockObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Storage to be returned
			List<DiskBlockObject> retList = new List<DiskBlockObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One object is built for each returned node list. An empty fetch gives an empty list.
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new DiskBlockObject(nodes));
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
		public static List<DiskBlockObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			// Null attributes and a null filter ask for every block device with all of its fields.
			return DiskBlockObject.GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskBlockObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return DiskBlockObject.GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskBlockObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return DiskBlockObject.GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskBlockObject> GetBulk(StorageCenter iSystemCom)
		{
			return DiskBlockObject.GetBulk(iSystemCom, null, null, false);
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
		protected static readonly string OBJECT_SUBTYPE = "DISK_BLOCK";
		/// <summary>
		/// The object key inside the Instance.{Type}s.{Type} hierarchy
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "BlockDevice";



		public static readonly string ATTRIBUTE_BlockDeviceIndex = "BlockDeviceIndex";
		public static readonly string ATTRIBUTE_Disk = "Disk";
		public static readonly string ATTRIBUTE_InUse = "InUse";
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
		public static readonly string ATTRIBUTE_SCSIDeviceID = "SCSIDeviceID";
		public static readonly string ATTRIBUTE_UniqueHWID = "UniqueHWID";

		public uint BlockDeviceIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_BlockDeviceIndex); }
		}
		public uint DiskIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_Disk); }
		}
		public bool InUse
		{
			// A stored value of 1 means in use and 0 means not in use. Other values are handled by
			// the shared helper, with false passed as its last argument.
			get { return GetAttributeBool(ATTRIBUTE_InUse, 1, 0, false); }
		}
		public OperStatus OperStatus
		{
			get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
		}
		/// <summary>
		/// This is the only settable field on a block device.
		/// </summary>
		public uint SCSIDeviceID
		{
			get { return GetAttributeUInt(ATTRIBUTE_SCSIDeviceID); }
			set { SetAttributeUInt(ATTRIBUTE_SCSIDeviceID, value); }
		}
		public string UniqueHWID
		{
			get { return GetAttributeString(ATTRIBUTE_UniqueHWID); }
		}
		#endregion
	}
}
