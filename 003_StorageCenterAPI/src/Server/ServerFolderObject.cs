/*
 * Represents SERVER_FOLDER records as typed objects built from XML node lists. Get and the GetBulk
 * overloads query through GetBulkInternal with this class's type, subtype and XML key and wrap
 * each returned XmlNodeList. Create sends only a Name and wraps the first ServerFolder child of a
 * zero-error result. DeleteAll fetches every folder and deletes them one at a time. The properties
 * expose the folder's attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server {

	public class ServerFolderObject : GalnorenObject {
		protected static readonly string OBJECT_TYPE = "SERVER_FOLDER";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "ServerFolder";

		/// <summary>
		/// These attribute names are declared here because the class derives directly from
		/// GalnorenObject.
		/// </summary>
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_Notes = "Notes";
		public static readonly string ATTRIBUTE_ParentFolder = "ParentFolder";
		public static readonly string ATTRIBUTE_Type = "Type";
		public static readonly string ATTRIBUTE_UseCount = "UseCount";

		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		protected override List<string> GetKeyAttributes()
		{
			List<string> keyAttributes = new List<string>(1);
			keyAttributes.Add(ATTRIBUTE_Index);
			return keyAttributes;
		}

		private ServerFolderObject(XmlNodeList iNodes)
			: base(iNodes) {}
		
		/// <summary>
		/// Filters on Index only; the dictionary's capacity of 2 is just a size hint. Returns the
		/// first match, or null when nothing matches.
		/// </summary>
		public static ServerFolderObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(2);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			List<ServerFolderObject> results = GetBulk(iSystemCom, null, filter, false);
			ServerFolderObject result = null;
			if (results != null && results.Count > 0)
			{
				result = results[0];
			}
			return result;
		}

		public static List<ServerFolderObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
		{
			List<ServerFolderObject> ret = new List<ServerFolderObject>();

			List<XmlNodeList> nodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList currList in nodeLists)
			{
				ret.Add(new ServerFolderObject(currList));
			}

			return ret;
		}

		public static List<ServerFolderObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}

		public static List<ServerFolderObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<ServerFolderObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<ServerFolderObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Sends only Name, through a CreateObject overload that takes no subtype argument.
		/// </summary>
		public static ServerFolderObject Create(StorageCenter iSystemCom, string iName)
		{
			Dictionary<string, string> options = new Dictionary<string, string>(1);
			options.Add(ATTRIBUTE_Name, iName);
			XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, options);

			ServerFolderObject ret = null;

			// A null result, a nonzero error code or a result with no ServerFolder child gives
			// null.
			if (result != null && (int)result.ErrorCode == 0)
			{
				List<XmlNodeList> objNodes = result.GetChildNodes(OBJECT_XML_KEY);
				if (objNodes != null && objNodes.Count > 0)
				{
					ret = new ServerFolderObject(objNodes[0]);
				}
			}

			return (ret);
		}

		public bool DeleteObject(StorageCenter iSystemCom)
		{
			return (this.DeleteObjectGeneric(iSystemCom));
		}

		/// <summary>
		/// Deletes every folder from an unfiltered synchronous GetBulk. Returns true only if each
		/// delete returned true, so an empty folder list returns true.
		/// </summary>
		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool ret = true;
			List<ServerFolderObject> sfoList = GetBulk(iSystemCom);
			if (sfoList == null)
			{
				Logger.WriteError("Error getting server folder objects from system");
				return false;
			}

			foreach (ServerFolderObject sfo in sfoList)
			{
				// The compound &= always evaluates the delete, so one failure does not stop the
				// remaining deletes; it only makes the final result false.
				ret &= sfo.DeleteObject(iSystemCom);
			}
			//returns true if all objects deleted
			return (ret);
		}

		public uint Index {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_Index));
			}
		}

		public string Name {
			get {
				return (this.GetAttributeString(ATTRIBUTE_Name));
			}
			set {
				this.SetAttributeString(ATTRIBUTE_Name, value);
			}
		}

		public string Notes {
			get {
				return (this.GetAttributeString(ATTRIBUTE_Notes));
			}
			set {
				this.SetAttributeString(ATTRIBUTE_Notes, value);
			}
		}

		public uint ParentFolder {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_ParentFolder));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_ParentFolder, value);
			}
		}

		/// <summary>
		/// A raw uint with no enum mapping, unlike the typed fields in the mapping server class.
		/// </summary>
		public uint Type {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_Type));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_Type, value);
			}
		}

		/// <summary>
		/// Read-only: there is no setter.
		/// </summary>
		public uint UseCount {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_UseCount));
			}
		}
	};

}
