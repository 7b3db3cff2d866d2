#region Includes
using System;
using System.Collections.Generic;
using System.Xml;
#endregion

namespace StorageCenterAPI.Disk
{
	/// <summary>
	/// Client-side view of a rule that links a disk description to a disk class. It is read-only
	/// and identified by its own index.
	/// </summary>
	public class DiskClassAssociationObject : GalnorenObject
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
			// The association's own index is the only key, so ClassIndex does not take part in its
			// identity.
			List<string> keyAttributes = new List<string>(1);
			keyAttributes.Add(ATTRIBUTE_Index);
			return keyAttributes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StorageCenterAPI.Disk.DiskClassAssociationObject"/> class.
		/// </summary>
		/// <param name="iNodes">Nodes.</param>
		private DiskClassAssociationObject(XmlNodeList iNodes) : base(iNodes) { }


		#region Fetching
		/// <summary>
		/// Get this object for the specified index.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iIndex">Index.</param>
		public static DiskClassAssociationObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			// Create the filter
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			// The index is sent as its decimal text, for example 12 becomes "12".
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<DiskClassAssociationObject> diskClassAssociationObjects = DiskClassAssociationObject.GetBulk(iSystemCom, null, filter, false);
			DiskClassAssociationObject diskClassAssociationObject = null;
			// Only the first match is returned, and the result is null when nothing matched.
			if (diskClassAssociationObjects != null && diskClassAssociationObjects.Count > 0) diskClassAssociationObject = diskClassAssociationObjects[0];
			return diskClassAssociationObject;
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassAssociationObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Storage to be returned
			List<DiskClassAssociationObject> retList = new List<DiskClassAssociationObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One object is built for each returned node list. An empty fetch gives an empty list.
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new DiskClassAssociationObject(nodes));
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
		public static List<DiskClassAssociationObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			// Null attributes and a null filter ask for every association with all of its fields.
			return DiskClassAssociationObject.GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassAssociationObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return DiskClassAssociationObject.GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassAssociationObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return DiskClassAssociationObject.GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassAssociationObject> GetBulk(StorageCenter iSystemCom)
		{
			return DiskClassAssociationObject.GetBulk(iSystemCom, null, null, false);
		}
		#endregion
		#endregion

		#region Accessors

		/// <summary>
		/// The object's type
		/// </summary>
		protected static readonly string OBJECT_TYPE = "DiskManager";
		/// <summary>
		/// The object's sub-type
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = "DiskClassAssociation";
		/// <summary>
		/// The object key inside the Instance.{Type}s.{Type} hierarchy
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "DiskClassAssociation";



		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_Name = "Name";
		/// <summary>
		/// ClassIndex holds the Index of a disk class entry.
		/// </summary>
		public static readonly string ATTRIBUTE_ClassIndex = "ClassIndex";
		/// <summary>
		/// The constant's text is "VendorId" while the property is named VendorID, so filters must
		/// use the constant.
		/// </summary>
		public static readonly string ATTRIBUTE_VendorId = "VendorId";
		public static readonly string ATTRIBUTE_ProductId = "ProductId";
		public static readonly string ATTRIBUTE_Generation = "Generation";
		public static readonly string ATTRIBUTE_ProductRev = "ProductRev";
		public static readonly string ATTRIBUTE_FWLoadClass = "FWLoadClass";
		public static readonly string ATTRIBUTE_FirmwareFile = "FirmwareFile";
		public static readonly string ATTRIBUTE_QDepth = "QDepth";
		public static readonly string ATTRIBUTE_DiskType = "DiskType";

		public uint Index
		{
			get { return GetAttributeUInt(ATTRIBUTE_Index); }
		}
		public string Name
		{
			get { return GetAttributeString(ATTRIBUTE_Name); }
		}
		public uint ClassIndex
		{
			get { return GetAttributeUInt(ATTRIBUTE_ClassIndex); }
		}
		public string VendorID
		{
			get { return GetAttributeString(ATTRIBUTE_VendorId); }
		}
		public string ProductID
		{
			get { return GetAttributeString(ATTRIBUTE_ProductId); }
		}
		public string Generation
		{
			get { return GetAttributeString(ATTRIBUTE_Generation); }
		}
		public string ProductRevision
		{
			get { return GetAttributeString(ATTRIBUTE_ProductRev); }
		}
		public string FirmwareLoadClass
		{
			get { return GetAttributeString(ATTRIBUTE_FWLoadClass); }
		}
		public string FirmwareFile
		{
			get { return GetAttributeString(ATTRIBUTE_FirmwareFile); }
		}
		public uint QDepth
		{
			get { return GetAttributeUInt(ATTRIBUTE_QDepth); }
		}
		public DiskType DiskType
		{
			// The stored integer is cast directly to the enum, so values without a named member
			// pass through unchanged.
			get { return (DiskType)GetAttributeInt(ATTRIBUTE_DiskType); }
		}
		#endregion
	}
}
