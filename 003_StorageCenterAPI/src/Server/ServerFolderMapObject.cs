/*
 * Represents MCServer entries of subtype ServerFldMap, each pairing a FolderIndex with an
 * ObjectIndex, as read-only objects built from XML node lists. Get filters on both indexes and
 * returns the first match from GetBulk. GetBulk passes this class's type, subtype and XML key to
 * GetBulkInternal and wraps each returned XmlNodeList.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Server {

	public class ServerFolderMapObject : GalnorenObject {
		protected static readonly string OBJECT_TYPE = "MCServer";
		protected static readonly string OBJECT_SUBTYPE = "ServerFldMap";
		/// <summary>
		/// The XML key reuses the subtype string, so records are read from ServerFldMap elements.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		public static readonly string ATTRIBUTE_FolderIndex = "FolderIndex";
		public static readonly string ATTRIBUTE_ObjectIndex = "ObjectIndex";

		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// An entry is identified by both indexes together; neither one is its key alone.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keyAttributes = new List<string>(2);
			keyAttributes.Add(ATTRIBUTE_FolderIndex);
			keyAttributes.Add(ATTRIBUTE_ObjectIndex);
			return keyAttributes;
		}

		private ServerFolderMapObject(XmlNodeList iNodes)
			: base(iNodes) {}

		/// <summary>
		/// Both indexes go into the filter as decimal strings, so folder 3 and object 12 give
		/// FolderIndex "3" and ObjectIndex "12". Returns null when no entry matches.
		/// </summary>
		public static ServerFolderMapObject Get(StorageCenter iSystemCom, uint iFolderIndex, uint iObjectIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(2);
			filter.Add(ATTRIBUTE_FolderIndex, Convert.ToString(iFolderIndex));
			filter.Add(ATTRIBUTE_ObjectIndex, Convert.ToString(iObjectIndex));
			List<ServerFolderMapObject> results = GetBulk(iSystemCom, null, filter, false);
			ServerFolderMapObject result = null;
			if (results != null && results.Count > 0)
			{
				result = results[0];
			}
			return result;
		}

		/// <summary>
		/// The iDoSync flag is passed straight through to GetBulkInternal as its fourth argument.
		/// </summary>
		public static List<ServerFolderMapObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
		{
			List<ServerFolderMapObject> ret = new List<ServerFolderMapObject>();

			List<XmlNodeList> nodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			foreach (XmlNodeList currList in nodeLists)
			{
				ret.Add(new ServerFolderMapObject(currList));
			}
			
			return ret;
		}

		public static List<ServerFolderMapObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}

		public static List<ServerFolderMapObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<ServerFolderMapObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<ServerFolderMapObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Both properties are read-only, and this class defines no create or delete operation.
		/// </summary>
		public uint FolderIndex {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_FolderIndex));
			}
		}

		public uint ObjectIndex {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_ObjectIndex));
			}
		}

	};

}
