/*
 * Represents MAPPINGSERVER records as typed objects built from XML node lists. Lookups go through
 * GetBulk, GetBulkRegEx or GetBulkBase, each handing this class's type, subtype and XML key to a
 * GalnorenObject query helper and wrapping each returned XmlNodeList in a new instance. Get
 * narrows GetBulk to one Index. Create turns its arguments into a string option map for
 * CompObjectFactory.CreateObject and wraps the first MappingServer child of a zero-error result.
 * The properties map named attributes to typed values, casting enums to and from their numeric
 * form.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Server {

	public class MappingServerObject : CommonServerObject {
		protected static readonly string OBJECT_TYPE = "MAPPINGSERVER";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "MappingServer";
		
		public static readonly string ATTRIBUTE_ConnectivityAlert = "ConnectivityAlert";
		public static readonly string ATTRIBUTE_ConnectivityAlertAdminStatus = "ConnectivityAlertAdminStatus";
		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		public static readonly string ATTRIBUTE_EMInfo = "EMInfo";
		public static readonly string ATTRIBUTE_MultiPathMax = "MultiPathMax";
		public static readonly string ATTRIBUTE_OS = "OS";
		public static readonly string ATTRIBUTE_OSName = "OSName"; //read only
		public static readonly string ATTRIBUTE_Parent = "Parent";
		public static readonly string ATTRIBUTE_ParentName = "ParentName"; //read only
		public static readonly string ATTRIBUTE_PhysicalVirtual = "PhysicalVirtual";
		public static readonly string ATTRIBUTE_ProfileChangeAdminStatus = "ProfileChangeAdminStatus";
		public static readonly string ATTRIBUTE_RemoteSystemSSN = "RemoteSystemSSN";
		public static readonly string ATTRIBUTE_ServerType = "ServerType";

		public static readonly string METHOD_Change = "Change";
		public static readonly string METHOD_ForceChange = "ForceChange";
		public static readonly string METHOD_UpgradeConvert = "UpgradeConvert";

		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// Index, inherited from CommonServerObject, is the sole key attribute.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keyAttributes = new List<string>(1);
			keyAttributes.Add(CommonServerObject.ATTRIBUTE_Index);
			return keyAttributes;
		}

		private MappingServerObject(XmlNodeList iNodes)
			: base(iNodes) {}

		/// <summary>
		/// Filters on Index as a decimal string and returns the first element of a synchronous
		/// GetBulk, or null when nothing matches.
		/// </summary>
		public static MappingServerObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(CommonServerObject.ATTRIBUTE_Index, Convert.ToString(iIndex));
			List<MappingServerObject> results = GetBulk(iSystemCom, null, filter, false);
			MappingServerObject result = null;
			if (results != null && results.Count > 0)
			{
				result = results[0];
			}
			return result;
		}

		/// <summary>
		/// The overloads below pass null for whichever of attributes and filter they omit, and
		/// false for iDoAsync unless it is given.
		/// </summary>
		public static List<MappingServerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<MappingServerObject> ret = new List<MappingServerObject>();
			
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// A null query result is logged verbosely and gives an empty list instead of null.
			if (nodeLists == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList currList in nodeLists)
				{
					ret.Add(new MappingServerObject(currList));
				}
			}
			
			return ret;
		}
		
		public static List<MappingServerObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		public static List<MappingServerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<MappingServerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<MappingServerObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Takes a list of XMLFilter entries for GetBulkInternalRegEx in place of an exact-match
		/// dictionary. It passes null for the attribute list and runs synchronously.
		/// </summary>
		public static List<MappingServerObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
		{
			List<MappingServerObject> ret = new List<MappingServerObject>();
			List<XmlNodeList> nodesLists = GalnorenObject.GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList nodeList in nodesLists)
			{
				ret.Add(new MappingServerObject(nodeList));
			}
			return ret;
		}
		
		/// <summary>
		/// Runs the same query as GetBulk, typed as a CommonServerObject list so mapping servers
		/// can be handled with other server kinds; each element is still a MappingServerObject.
		/// </summary>
		public static List<CommonServerObject> GetBulkBase(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<CommonServerObject> ret = new List<CommonServerObject>();
		
			List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			if (nodeLists == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList currList in nodeLists)
				{
					ret.Add(new MappingServerObject(currList));
				}
			}
			
			return ret;
		}
		
		public static List<CommonServerObject> GetBulkBase(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulkBase(iSystemCom, null, null, iDoAsync);
		}

		public static List<CommonServerObject> GetBulkBase(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulkBase(iSystemCom, null, iFilter, false);
		}

		public static List<CommonServerObject> GetBulkBase(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulkBase(iSystemCom, iAttributes, null, false);
		}

		public static List<CommonServerObject> GetBulkBase(StorageCenter iSystemCom)
		{
			return GetBulkBase(iSystemCom, null, null, false);
		}

		public bool DeleteObject(StorageCenter iSystemObj)
		{
			return this.DeleteObjectGeneric(iSystemObj);
		}

		/// <summary>
		/// Every argument becomes a string. Enums are cast to int first, so a SystemType member
		/// whose value is 2 is sent as "2", and numbers go through Convert.ToString.
		/// </summary>
		public static MappingServerObject Create(StorageCenter iSystemObj, string iName, SystemType type, uint osIndex, ServerHardwareType physicalOrVirtual, uint parentFolder, string notes, int maxPaths, uint parentServer, bool connectivityAlert)
		{
			// A capacity of 9 fits all possible entries: eight that are always added plus the
			// optional Notes.
			Dictionary<string, string> options = new Dictionary<string, string>(9);
			// ATTRIBUTE_Name and ATTRIBUTE_ParentFolder are inherited; this class does not declare
			// them.
			options.Add(ATTRIBUTE_Name, iName);
			options.Add(ATTRIBUTE_ServerType, ((int)type).ToString());
			options.Add(ATTRIBUTE_OS, Convert.ToString(osIndex));
			options.Add(ATTRIBUTE_PhysicalVirtual, ((int)physicalOrVirtual).ToString());
			options.Add(ATTRIBUTE_ParentFolder, Convert.ToString(parentFolder));
			// maxPaths is an int here while the MultiPathMax property is a uint, so a negative
			// argument is sent as a signed string such as "-1".
			options.Add(ATTRIBUTE_MultiPathMax, Convert.ToString(maxPaths));
			options.Add(ATTRIBUTE_Parent, Convert.ToString(parentServer));
			// The bool is sent as an AdminStatus integer on ConnectivityAlertAdminStatus: true
			// sends Enable, false sends Disable. The read-only ConnectivityAlert attribute is not
			// set.
			options.Add(ATTRIBUTE_ConnectivityAlertAdminStatus, ((connectivityAlert) ? ((int)AdminStatus.Enable).ToString() : ((int)AdminStatus.Disable).ToString()));
			// Null or empty notes are omitted from the request.
			if (!String.IsNullOrEmpty(notes))
			{
				options.Add(ATTRIBUTE_Notes, notes);
			}

			XMLResult result = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, options);

			MappingServerObject ret = null;

			// Only a non-null result with error code 0 and at least one MappingServer child
			// produces an object; every other case returns null.
			if (result != null && (int)result.ErrorCode == 0)
			{
				List<XmlNodeList> objNodes = result.GetChildNodes(OBJECT_XML_KEY);
				if (objNodes != null && objNodes.Count > 0)
				{
					ret = new MappingServerObject(objNodes[0]);
				}
			}

			return ret;
		}
		
		/// <summary>
		/// Read-only; the related ConnectivityAlertAdminStatus below is the one with a setter.
		/// </summary>
		public string ConnectivityAlert {
			get {
				return (this.GetAttributeString(ATTRIBUTE_ConnectivityAlert));
			}
		}
		
		/// <summary>
		/// Stored as a signed integer and cast to AdminStatus; a stored number with no matching
		/// enum member still casts without error.
		/// </summary>
		public AdminStatus ConnectivityAlertAdminStatus {
			get {
				return (AdminStatus)(this.GetAttributeInt(ATTRIBUTE_ConnectivityAlertAdminStatus));
			}
			set {
				this.SetAttributeInt(ATTRIBUTE_ConnectivityAlertAdminStatus, (int)value);
			}
		}

		public uint CountValue {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_CountValue));
			}
		}

		public string EMInfo {
			get {
				return (this.GetAttributeString(ATTRIBUTE_EMInfo));
			}
			set {
				this.SetAttributeString(ATTRIBUTE_EMInfo, value);
			}
		}

		public uint MultiPathMax {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_MultiPathMax));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_MultiPathMax, value);
			}
		}

		public uint OS {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_OS));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_OS, value);
			}
		}

		public string OSName {
			get {
				return (this.GetAttributeString(ATTRIBUTE_OSName));
			}
		}

		public uint Parent {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_Parent));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_Parent, value);
			}
		}

		public string ParentName {
			get {
				return (this.GetAttributeString(ATTRIBUTE_ParentName));
			}
		}
		
		/// <summary>
		/// Goes through the unsigned accessors, with the enum cast in each direction, while Create
		/// sends this field as the enum's int value.
		/// </summary>
		public ServerHardwareType PhysicalVirtual {
			get {
				return (ServerHardwareType)(this.GetAttributeUInt(ATTRIBUTE_PhysicalVirtual));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_PhysicalVirtual, (uint)value);
			}
		}
		
		public AdminStatus ProfileChangeAdminStatus {
			get {
				return (AdminStatus)(this.GetAttributeInt(ATTRIBUTE_ProfileChangeAdminStatus));
			}
			set {
				this.SetAttributeInt(ATTRIBUTE_ProfileChangeAdminStatus, (int)value);
			}
		}
		
		public uint RemoteSystemSSN {
			get {
				return (this.GetAttributeUInt(ATTRIBUTE_RemoteSystemSSN));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_RemoteSystemSSN, value);
			}
		}

		/// <summary>
		/// Like PhysicalVirtual, this uses the uint accessors with a cast to and from SystemType.
		/// </summary>
		public SystemType ServerType {
			get {
				return (SystemType)(this.GetAttributeUInt(ATTRIBUTE_ServerType));
			}
			set {
				this.SetAttributeUInt(ATTRIBUTE_ServerType, (uint)value);
			}
		}

	};

}
