#region Includes
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;
#endregion

namespace StorageCenterAPI.Disk
{
	/// <summary>
	/// Client-side view of a named disk class, identified by its index. It can also be fetched with
	/// a list of XML filters.
	/// </summary>
	public class DiskClassObject : GalnorenObject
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
			// The index is the only key attribute.
			List<string> keyAttributes = new List<string>(1);
			keyAttributes.Add(ATTRIBUTE_Index);
			return keyAttributes;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StorageCenterAPI.Disk.DiskClassObject"/> class.
		/// </summary>
		/// <param name="iNodes">Nodes.</param>
		private DiskClassObject(XmlNodeList iNodes) : base(iNodes) { }


		#region Fetching
		/// <summary>
		/// Get this object for the specified index.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iIndex">Index.</param>
		public static DiskClassObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			// Create the filter
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			// The index is sent as its decimal text, for example 4 becomes "4".
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<DiskClassObject> diskClassObjects = DiskClassObject.GetBulk(iSystemCom, null, filter, false);
			DiskClassObject diskClassObject = null;
			// Only the first match is returned, and the result is null when nothing matched.
			if (diskClassObjects != null && diskClassObjects.Count > 0) diskClassObject = diskClassObjects[0];
			return diskClassObject;
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Storage to be returned
			List<DiskClassObject> retList = new List<DiskClassObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// One object is built for each returned node list. An empty fetch gives an empty list.
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new DiskClassObject(nodes));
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
		public static List<DiskClassObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			// Null attributes and a null filter ask for every class with all of its fields.
			return DiskClassObject.GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return DiskClassObject.GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return DiskClassObject.GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects.
		/// </summary>
		/// <returns>The bulk.</returns>
		/// <param name="iSystemCom">System com.</param>
		/// <param name="iDoAsync">If set to <c>true</c> do async.</param>
		public static List<DiskClassObject> GetBulk(StorageCenter iSystemCom)
		{
			return DiskClassObject.GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// This takes a list of XML filters instead of an exact-match dictionary, and it always
		/// fetches all attributes synchronously.
		/// </summary>
		public static List<DiskClassObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
		{
			// Storage to be returned
			List<DiskClassObject> retList = new List<DiskClassObject>();

			// Go get the information
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList nodes in nodeLists)
			{
				retList.Add(new DiskClassObject(nodes));
			}
			return retList;
		}
		#endregion
		#endregion

		#region Accessors

		/// <summary>
		/// The object's type
		/// </summary>
		protected static readonly string OBJECT_TYPE = "DISKCLASS";
		/// <summary>
		/// The object's sub-type
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Top-level XML Key name
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "DiskClass";



		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_Value = "Value";

		public uint Index
		{
			get { return GetAttributeUInt(ATTRIBUTE_Index); }
		}
		public string Name
		{
			get { return GetAttributeString(ATTRIBUTE_Name); }
		}
		public uint Value
		{
			get { return GetAttributeUInt(ATTRIBUTE_Value); }
		}
		#endregion
	}
}
