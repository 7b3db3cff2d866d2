/*
 * Wraps MAPPINGREMOTEPERSONALITY records as typed objects built from XML node lists. Every lookup
 * goes through GetBulk or GetBulkBase. Each passes this class's type, subtype and XML key to
 * GalnorenObject.GetBulkInternal and wraps each returned XmlNodeList in a new instance. Get
 * narrows the query to a single Index. Create sends ServerID, PortWWN, PortType and an optional
 * Notes to CompObjectFactory.CreateObject, then wraps the first MappingRemotePersonality child of
 * a zero-error result. The properties read and write named attributes through the base class's
 * typed accessors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server {

	public class MappingRemotePersonObject : CommonServerWWNObject {
		protected static readonly string OBJECT_TYPE = "MAPPINGREMOTEPERSONALITY";
		/// <summary>
		/// The null subtype is passed unchanged, next to OBJECT_TYPE, to both GetBulkInternal and
		/// CreateObject.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Element name used to find record nodes in query and create results; its spelling and
		/// case differ from OBJECT_TYPE.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "MappingRemotePersonality";

		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		public static readonly string ATTRIBUTE_Notes = "Notes";
		public static readonly string ATTRIBUTE_ServerName = "ServerName";
		public static readonly string ATTRIBUTE_ServerVisibilityGroup = "ServerVisibilityGroup";

		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// Only the inherited Index attribute identifies a record, which is why Get filters on it
		/// alone.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keyAttributes = new List<string>(1);
			keyAttributes.Add(CommonServerWWNObject.ATTRIBUTE_Index);
			return keyAttributes;
		}

		/// <summary>
		/// Private, so instances come only from GetBulk, GetBulkBase and Create, each wrapping one
		/// XmlNodeList for a single record.
		/// </summary>
		private MappingRemotePersonObject(XmlNodeList iNodes)
			: base(iNodes) {}

		/// <summary>
		/// Builds a one-entry filter with the index as a decimal string (index 7 becomes "7"), runs
		/// a synchronous GetBulk and returns the first match, or null when the list is empty.
		/// </summary>
		public static MappingRemotePersonObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(CommonServerWWNObject.ATTRIBUTE_Index, Convert.ToString(iIndex));
			List<MappingRemotePersonObject> results = GetBulk(iSystemCom, null, filter, false);
			MappingRemotePersonObject result = null;
			if (results != null && results.Count > 0)
			{
				result = results[0];
			}
			return result;
		}

		public static List<MappingRemotePersonObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<MappingRemotePersonObject> ret = new List<MappingRemotePersonObject>();
			
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// A null query result is logged at verbose level and becomes an empty list, so this
			// method never returns null.
			if (nodeLists == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList currList in nodeLists)
				{
					ret.Add(new MappingRemotePersonObject(currList));
				}
			}
			
			return ret;
		}
		
		public static List<MappingRemotePersonObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		public static List<MappingRemotePersonObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<MappingRemotePersonObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<MappingRemotePersonObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		
		/// <summary>
		/// Runs the same query as GetBulk, but types the list as CommonServerWWNObject so callers
		/// can handle it with other server-WWN kinds; the elements are still
		/// MappingRemotePersonObject instances.
		/// </summary>
		public static List<CommonServerWWNObject> GetBulkBase(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<CommonServerWWNObject> ret = new List<CommonServerWWNObject>();
		
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			if (nodeLists == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList currList in nodeLists)
				{
					ret.Add(new MappingRemotePersonObject(currList));
				}
			}
			
			return ret;
		}
		
		public static List<CommonServerWWNObject> GetBulkBase(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulkBase(iSystemCom, null, null, iDoAsync);
		}

		public static List<CommonServerWWNObject> GetBulkBase(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulkBase(iSystemCom, null, iFilter, false);
		}

		public static List<CommonServerWWNObject> GetBulkBase(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulkBase(iSystemCom, iAttributes, null, false);
		}

		public static List<CommonServerWWNObject> GetBulkBase(StorageCenter iSystemCom)
		{
			return GetBulkBase(iSystemCom, null, null, false);
		}

		public bool DeleteObject(StorageCenter iSystemObj)
		{
			return this.DeleteObjectGeneric(iSystemObj);
		}

		/// <summary>
		/// The server index goes in as a decimal string, and portType as its integer enum value
		/// converted to a string.
		/// </summary>
		public static MappingRemotePersonObject Create(StorageCenter iSystemObj, uint server, string wwn, ProtocolTransportType portType, string notes)
		{
			Dictionary<string, string> options = new Dictionary<string, string>();
			options.Add(CommonServerWWNObject.ATTRIBUTE_ServerID, Convert.ToString(server));
			options.Add(CommonServerWWNObject.ATTRIBUTE_PortWWN, wwn);
			options.Add(CommonServerWWNObject.ATTRIBUTE_PortType, Convert.ToString((int)portType));
			// Null or empty notes are left out of the request entirely rather than sent as an
			// empty value.
			if (!String.IsNullOrEmpty(notes))
			{
				options.Add(ATTRIBUTE_Notes, notes);
			}

			XMLResult result = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, options);

			MappingRemotePersonObject ret = null;

			// A null result, a nonzero error code or a result with no MappingRemotePersonality
			// child yields null; only the first child is wrapped.
			if (result != null && (int)result.ErrorCode == 0)
			{
				List<XmlNodeList> objNodes = result.GetChildNodes(OBJECT_XML_KEY);
				if (objNodes != null && objNodes.Count > 0)
				{
					ret = new MappingRemotePersonObject(objNodes[0]);
				}
			}

			return ret;
		}

		/// <summary>
		/// Read-only here: there is no setter, unlike Notes and ServerVisibilityGroup.
		/// </summary>
		public uint CountValue {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_CountValue));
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

		public string ServerName {
			get {
				return (this.GetAttributeString(ATTRIBUTE_ServerName));
			}
		}

		public uint ServerVisibilityGroup {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_ServerVisibilityGroup));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_ServerVisibilityGroup, value);
			}
		}

	};

}
