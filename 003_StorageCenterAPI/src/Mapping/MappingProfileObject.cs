using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;
namespace StorageCenterAPI.Mapping
{
	/// <summary>
	/// represents a mapping profile
	/// </summary>
	public class MappingProfileObject : GalnorenObject
	{
		#region Constants
		/* Fields: */
		//static string/#CONST
		protected static readonly string OBJECT_TYPE = "MAPPINGPROFILE";
		//static string/#CONST
		protected static readonly string OBJECT_SUBTYPE = null;
		//static string/#CONST
		protected static readonly string OBJECT_XML_KEY = "MappingProfile";

		//Field ActivateEnd (DateTime)
		public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
		//Field ActivateStart (DateTime)
		public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
		//Field ActivateState (Enum)
		public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
		//Field ActivePathCount (Double)
		public static readonly string ATTRIBUTE_ActivePathCount = "ActivePathCount";
		//Field AdminStatus (Enum)
		public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
		//Field BadPathCount (Double)
		public static readonly string ATTRIBUTE_BadPathCount = "BadPathCount";
		//Field BootVolume (Boolean)
		public static readonly string ATTRIBUTE_BootVolume = "BootVolume";
		//Field ChangeAlert (Text)
		public static readonly string ATTRIBUTE_ChangeAlert = "ChangeAlert";
		//Field ConnectivityAlert (Text)
		public static readonly string ATTRIBUTE_ConnectivityAlert = "ConnectivityAlert";
		//Field ConnectivityAlertAdminStatus (Enum)
		public static readonly string ATTRIBUTE_ConnectivityAlertAdminStatus = "ConnectivityAlertAdminStatus";
		//Field CountValue (Double)
		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		//Field DeactivateEnd (DateTime)
		public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
		//Field DeactivateStart (DateTime)
		public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
		//Field DisabledPathCount (Double)
		public static readonly string ATTRIBUTE_DisabledPathCount = "DisabledPathCount";
		//Field Index (Double)
		public static readonly string ATTRIBUTE_Index = "Index";
		//Field LUNActual (Int32)
		public static readonly string ATTRIBUTE_LUNActual = "LUNActual";
		//Field LUNAssignment (Enum)
		public static readonly string ATTRIBUTE_LUNAssignment = "LUNAssignment";
		//Field LUNOnlyOne (Int32)
		public static readonly string ATTRIBUTE_LUNOnlyOne = "LUNOnlyOne";
		//Field LUNPathManagement (Enum)
		public static readonly string ATTRIBUTE_LUNPathManagement = "LUNPathManagement";
		//Field LUNPreferred (Int32)
		public static readonly string ATTRIBUTE_LUNPreferred = "LUNPreferred";
		//Field Management (Int32)
		public static readonly string ATTRIBUTE_Management = "Management";
		//Field MultiPathMax (Int32)
		public static readonly string ATTRIBUTE_MultiPathMax = "MultiPathMax";
		//Field MZSubsystemId (UInt64)
		public static readonly string ATTRIBUTE_MZSubsystemId = "MZSubsystemId";
		//Field MZVolumeId (UInt64)
		public static readonly string ATTRIBUTE_MZVolumeId = "MZVolumeId";
		//Field NoPathCreateAdminStatus (Enum)
		public static readonly string ATTRIBUTE_NoPathCreateAdminStatus = "NoPathCreateAdminStatus";
		//Field OSProduct (String)
		public static readonly string ATTRIBUTE_OSProduct = "OSProduct";
		//Field OSVersion (String)
		public static readonly string ATTRIBUTE_OSVersion = "OSVersion";
		//Field PathDownCount (Double)
		public static readonly string ATTRIBUTE_PathDownCount = "PathDownCount";
		//Field PersonalityGroupActual (Int32)
		public static readonly string ATTRIBUTE_PersonalityGroupActual = "PersonalityGroupActual";
		//Field PersonalityGroupAssignment (Enum)
		public static readonly string ATTRIBUTE_PersonalityGroupAssignment = "PersonalityGroupAssignment";
		//Field PersonalityGroupPreferred (Int32)
		public static readonly string ATTRIBUTE_PersonalityGroupPreferred = "PersonalityGroupPreferred";
		//Field PersonalityGroupTracer (Int32)
		public static readonly string ATTRIBUTE_PersonalityGroupTracer = "PersonalityGroupTracer";
		//Field RemotePersonalityLimitation (Text)
		public static readonly string ATTRIBUTE_RemotePersonalityLimitation = "RemotePersonalityLimitation";
		//Field Server (Double)
		public static readonly string ATTRIBUTE_Server = "Server";
		//Field ServerName (String)
		public static readonly string ATTRIBUTE_ServerName = "ServerName";
		//Field TransportPreferred (Enum)
		public static readonly string ATTRIBUTE_TransportPreferred = "TransportPreferred";
		//Field VMConnect (Enum)
		public static readonly string ATTRIBUTE_VMConnect = "VMConnect";
		//Field Volume (Double)
		public static readonly string ATTRIBUTE_Volume = "Volume";
		//Field WriteProtect (Boolean)
		public static readonly string ATTRIBUTE_WriteProtect = "WriteProtect";

		//Method Change
		public static readonly string METHOD_Change = "Change";
		//Method CompleteRemap
		public static readonly string METHOD_CompleteRemap = "CompleteRemap";
		//Method ForceChange
		public static readonly string METHOD_ForceChange = "ForceChange";
		//Method Reset
		public static readonly string METHOD_Reset = "Reset";
		//Method UpgradeDistributeToServer
		public static readonly string METHOD_UpgradeDistributeToServer = "UpgradeDistributeToServer";
		//Method UpgradePromoteToCluster
		public static readonly string METHOD_UpgradePromoteToCluster = "UpgradePromoteToCluster";
		#endregion
		#region Object Level Methods and Members
		#region Protected
		//override string/#CONST
		protected override string GetObjectType()
		{
			// Identifies this class to the shared fetch, create and delete calls.
			return OBJECT_TYPE;
		}
		//override string/#CONST
		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		//override List<string>/#CONST
		protected override List<string> GetKeyAttributes()
		{
			// Index alone is the key, so a profile is addressed by Index, not by its volume and
			// server pair.
			List<string> vAttributes = new List<string>(1);
			vAttributes.Add(ATTRIBUTE_Index);
			return vAttributes;
		}
		#endregion
		#region Private
		private MappingProfileObject(XmlNodeList iNodes) : base(iNodes) { }
		#endregion
		#endregion
		#region Class Level Methods and Members
		#region Methods
		#region Get
		/// <summary>
		/// Returns the first match or null; an index with no profile gives null, not an exception.
		/// </summary>
		public static MappingProfileObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			// Create Filter Dictionary:
			Dictionary<string, string> vFilter = new Dictionary<string, string>(1);
			vFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			// Get Galnoren object(s)
			List<MappingProfileObject> vTempObject = GetBulk(iSystemCom, null, vFilter, false);

			// Set default return object
			MappingProfileObject vObject = null;

			// Check returned results & assign return object value
			if (vTempObject != null && vTempObject.Count > 0)
			{
				vObject = vTempObject[0];
			}

			// Return object value
			return vObject;
		}
		/// <summary>
		/// Never returns null; a null reply is only logged and leaves the list empty.
		/// </summary>
		public static List<MappingProfileObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Set default return object
			List<MappingProfileObject> vRetObj = new List<MappingProfileObject>();

			// Get list of resulting XML details
			List<XmlNodeList> vXmlDetailsList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			// Check for null result
			if (vXmlDetailsList == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				// Convert returned XMLNodeList into object list
				foreach (XmlNodeList vValue in vXmlDetailsList)
				{
					// Convert XmlNodeList into object and add to return
					vRetObj.Add(new MappingProfileObject(vValue));
				}
			}

			// Return object value
			return vRetObj;
		}
		public static List<MappingProfileObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		public static List<MappingProfileObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		public static List<MappingProfileObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		public static List<MappingProfileObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		#endregion

		#region Advanced
		/// <summary>
		/// Unlike GetBulk, the reply list is not checked for null before the loop, and the request
		/// never asks for specific attributes or runs asynchronously.
		/// </summary>
		public static List<MappingProfileObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
		{
			List<MappingProfileObject> vRetObj = new List<MappingProfileObject>();
			List<XmlNodeList> vXmlDetailsList = GalnorenObject.GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList vValue in vXmlDetailsList)
				vRetObj.Add(new MappingProfileObject(vValue));
			return vRetObj;
		}
		#endregion
		#region Generic Methods
		public bool DeleteObject(StorageCenter iSystemObj) { return DeleteObjectGeneric(iSystemObj); }
		#endregion
		#region Creation
		public static MappingProfileObject Create(StorageCenter storageCenter, uint volume, uint server, uint portGroup, int lun)
		{
			// A negative lun means no LUN preference, so nextAvailable becomes true exactly when
			// lun is below zero. Passing 0 for maxPaths leaves the path limit out, and the Invalid
			// values leave transport, VM connect and path management out.
			return Create(storageCenter, volume, server, portGroup, lun, null, false, false, 0, ProtocolTransportType.Invalid, VMConnectType.Invalid, LunPathManagementType.Invalid, lun < 0);
		}
		public static MappingProfileObject Create(StorageCenter storageCenter, uint volume, uint server, uint portGroup, int lun, int maxPaths)
		{
			// Same as the shorter overload, but passes a path limit; values of 0 or below still
			// leave the limit out.
			return Create(storageCenter, volume, server, portGroup, lun, null, false, false, maxPaths, ProtocolTransportType.Invalid, VMConnectType.Invalid, LunPathManagementType.Invalid, lun < 0);
		}
		/// <summary>
		/// Builds the attribute set for a new mapping of volume to server and asks the array to
		/// create it. Returns the new profile, or null when the call fails or the reply holds no
		/// profile.
		/// </summary>
		public static MappingProfileObject Create(StorageCenter iSystemObj, uint volume, uint server, uint portGroup, int lun, uint[] rpersons, bool readOnly, bool bootVolume, int maxPaths, ProtocolTransportType transport, VMConnectType vmConnect, LunPathManagementType lunPathManagementType, bool nextAvailable)
		{
			// Create Attribute Dictionary:
			Dictionary<string, string> vAttributes = new Dictionary<string, string>();
			vAttributes.Add(ATTRIBUTE_Volume, Convert.ToString(volume));
			vAttributes.Add(ATTRIBUTE_Server, Convert.ToString(server));
			// Boolean flags are sent as "1" or "0", the same encoding the property setters use.
			vAttributes.Add(ATTRIBUTE_WriteProtect, readOnly ? "1" : "0");
			vAttributes.Add(ATTRIBUTE_BootVolume, bootVolume ? "1" : "0");

			// Both null and empty arrays leave the limitation out, so the array applies no remote
			// personality restriction from this call.
			if (rpersons != null && rpersons.Length > 0)
			{
				vAttributes.Add(ATTRIBUTE_RemotePersonalityLimitation, GalnorenObject.IntArrayToString(rpersons));
			}
			// Zero and negative path limits are not sent, so the array uses its own limit.
			if (maxPaths > 0)
			{
				vAttributes.Add(ATTRIBUTE_MultiPathMax, Convert.ToString(maxPaths));
			}

			// LUN 0 is a real LUN and counts as a preference; only negative values mean "any".
			if (lun >= 0)
			{
				vAttributes.Add(ATTRIBUTE_LUNPreferred, Convert.ToString(lun));
				// nextAvailable picks FirstPreferred, which is sent as a preference, over
				// OnlyPreferred, which is sent as a requirement. Enum values are sent as their
				// decimal number.
				vAttributes.Add(ATTRIBUTE_LUNAssignment, nextAvailable ? ((int)AssignmentPreference.FirstPreferred).ToString("d") : ((int)AssignmentPreference.OnlyPreferred).ToString("d"));
			}
			else
			{
				// With no LUN given, no LUNPreferred is sent and assignment is set to Any, so a
				// nextAvailable flag has no effect here.
				vAttributes.Add(ATTRIBUTE_LUNAssignment, ((int)AssignmentPreference.Any).ToString("d"));
			}

			// Port group 0 counts as "no port group", unlike LUN 0.
			if (portGroup > 0)
			{
				vAttributes.Add(ATTRIBUTE_PersonalityGroupPreferred, Convert.ToString(portGroup));
				// A chosen port group is always sent as FirstPreferred; the shown code has no way
				// to make it strict.
				vAttributes.Add(ATTRIBUTE_PersonalityGroupAssignment, ((int)AssignmentPreference.FirstPreferred).ToString("d"));
			}
			else
			{
				vAttributes.Add(ATTRIBUTE_PersonalityGroupAssignment, ((int)AssignmentPreference.Any).ToString("d"));
			}

			// Invalid marks "not chosen" for these three options, so the attribute is left out
			// rather than sent.
			if (transport != ProtocolTransportType.Invalid)
				vAttributes.Add(ATTRIBUTE_TransportPreferred, ((int)transport).ToString("d"));

			if (vmConnect != VMConnectType.Invalid)
				vAttributes.Add(ATTRIBUTE_VMConnect, ((int)vmConnect).ToString("d"));

			if (lunPathManagementType != LunPathManagementType.Invalid)
				vAttributes.Add(ATTRIBUTE_LUNPathManagement, ((int)lunPathManagementType).ToString("d"));

			// Create
			XMLResult vResults = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, vAttributes);

			// Get Return value
			MappingProfileObject vRetObj = null;
			// Any error code, or a null result, gives null. The error itself is not passed back to
			// the caller.
			if (vResults != null && vResults.ErrorCode == ErrorCode.NoError)
			{
				// Only the first returned profile is used; any others in the reply are ignored.
				List<XmlNodeList> vObjList = vResults.GetChildNodes(OBJECT_XML_KEY);
				if (vObjList != null && vObjList.Count > 0)
				{
					vRetObj = new MappingProfileObject(vObjList[0]);
				}
			}

			//Return value
			return vRetObj;
		}
		#endregion
		#endregion
		#endregion
		#region Instance Level Methods and Members
		#region Properties
		//Field ActivateEnd (DateTime => string)
		public string ActivateEnd
		{
			// Dates stay as the raw text from the array and are not parsed here.
			get { return GetAttributeString(ATTRIBUTE_ActivateEnd); }
		}
		//Field ActivateStart (DateTime => string)
		public string ActivateStart
		{
			get { return GetAttributeString(ATTRIBUTE_ActivateStart); }
		}
		//Field ActivateState (UInt32 => uint)
		public uint ActivateState
		{
			get { return GetAttributeUInt(ATTRIBUTE_ActivateState); }
		}
		//Field ActivePathCount (UInt32 => uint)
		public uint ActivePathCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_ActivePathCount); }
		}
		//Field AdminStatus (Int32 => AdminStatus)
		public AdminStatus AdminStatus
		{
			// The value is cast straight to the enum, so a number the enum does not define still
			// produces an AdminStatus value without an error.
			get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);}
			set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int) value); }
		}
		//Field BadPathCount (UInt32 => uint)
		public uint BadPathCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_BadPathCount); }
		}
		//Field BootVolume (Boolean => bool)
		public bool BootVolume
		{
			get { return GetAttributeBool(ATTRIBUTE_BootVolume, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_BootVolume, value, 1, 0); }
		}
		//Field ChangeAlert (Text => string)
		public string ChangeAlert
		{
			get { return GetAttributeString(ATTRIBUTE_ChangeAlert); }
		}
		//Field ConnectivityAlert (Text => string)
		public string ConnectivityAlert
		{
			get { return GetAttributeString(ATTRIBUTE_ConnectivityAlert); }
		}
		//Field ConnectivityAlertAdminStatus (Int32 => AdminStatus)
		public AdminStatus ConnectivityAlertAdminStatus
		{
			get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_ConnectivityAlertAdminStatus); }
			set { SetAttributeInt(ATTRIBUTE_ConnectivityAlertAdminStatus, (int)value); }
		}
		//Field CountValue (UInt32 => uint)
		public uint CountValue
		{
			get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
		}
		//Field DeactivateEnd (DateTime => string)
		public string DeactivateEnd
		{
			get { return GetAttributeString(ATTRIBUTE_DeactivateEnd); }
		}
		//Field DeactivateStart (DateTime => string)
		public string DeactivateStart
		{
			get { return GetAttributeString(ATTRIBUTE_DeactivateStart); }
		}
		//Field DisabledPathCount (UInt32 => uint)
		public uint DisabledPathCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_DisabledPathCount); }
		}
		//Field Index (UInt32 => uint)
		public uint Index
		{
			get { return GetAttributeUInt(ATTRIBUTE_Index); }
		}
		//Field LUNActual (UInt32 => uint)
		public uint LUNActual
		{
			get { return GetAttributeUInt(ATTRIBUTE_LUNActual); }
		}
		//Field LUNAssignment (UInt32 => AssignmentPreference)
		public AssignmentPreference LUNAssignment
		{
			// Reads and writes use the same numeric codes that Create sends for LUNAssignment.
			get { return (AssignmentPreference) GetAttributeUInt(ATTRIBUTE_LUNAssignment);}
			set { SetAttributeUInt(ATTRIBUTE_LUNAssignment, (uint)value); }
		}
		//Field LUNOnlyOne (UInt32 => uint)
		public uint LUNOnlyOne
		{
			get { return GetAttributeUInt(ATTRIBUTE_LUNOnlyOne); }
		}
		//Field LUNPathManagement (UInt32 => LunPathManagementType)
		public LunPathManagementType LUNPathManagement
		{
			// Read-only here, even though Create can set it.
			get { return (LunPathManagementType)GetAttributeUInt(ATTRIBUTE_LUNPathManagement);}
		}
		//Field LUNPreferred (UInt32 => uint)
		public uint LUNPreferred
		{
			get { return GetAttributeUInt(ATTRIBUTE_LUNPreferred); }
			set { SetAttributeUInt(ATTRIBUTE_LUNPreferred, value); }
		}
		//Field Management (UInt32 => uint)
		public uint Management
		{
			get { return GetAttributeUInt(ATTRIBUTE_Management); }
			set { SetAttributeUInt(ATTRIBUTE_Management, value); }
		}
		//Field MultiPathMax (UInt32 => uint)
		public uint MultiPathMax
		{
			get { return GetAttributeUInt(ATTRIBUTE_MultiPathMax); }
			set { SetAttributeUInt(ATTRIBUTE_MultiPathMax, value); }
		}
		//Field MZSubsystemId (UInt64 => ulong)
		public ulong MZSubsystemId
		{
			get { return GetAttributeULong(ATTRIBUTE_MZSubsystemId); }
			set { SetAttributeULong(ATTRIBUTE_MZSubsystemId, value); }
		}
		//Field MZVolumeId (UInt64 => ulong)
		public ulong MZVolumeId
		{
			get { return GetAttributeULong(ATTRIBUTE_MZVolumeId); }
		}
		//Field NoPathCreateAdminStatus (Int32 => AdminStatus)
		public AdminStatus NoPathCreateAdminStatus
		{
			get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_NoPathCreateAdminStatus); }
			set { SetAttributeInt(ATTRIBUTE_NoPathCreateAdminStatus, (int)value); }
		}
		//Field OSProduct (String => string)
		public string OSProduct
		{
			get { return GetAttributeString(ATTRIBUTE_OSProduct); }
		}
		//Field OSVersion (String => string)
		public string OSVersion
		{
			get { return GetAttributeString(ATTRIBUTE_OSVersion); }
		}
		//Field PathDownCount (UInt32 => uint)
		public uint PathDownCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_PathDownCount); }
		}
		//Field PersonalityGroupActual (UInt32 => uint)
		public uint PersonalityGroupActual
		{
			get { return GetAttributeUInt(ATTRIBUTE_PersonalityGroupActual); }
		}
		//Field PersonalityGroupAssignment (UInt32 => AssignmentPreference)
		public AssignmentPreference PersonalityGroupAssignment
		{
			get { return (AssignmentPreference) GetAttributeUInt(ATTRIBUTE_PersonalityGroupAssignment);}
			set { SetAttributeUInt(ATTRIBUTE_PersonalityGroupAssignment, (uint)value); }
		}
		//Field PersonalityGroupPreferred (UInt32 => uint)
		public uint PersonalityGroupPreferred
		{
			get { return GetAttributeUInt(ATTRIBUTE_PersonalityGroupPreferred); }
			set { SetAttributeUInt(ATTRIBUTE_PersonalityGroupPreferred, value); }
		}
		//Field PersonalityGroupTracer (UInt32 => uint)
		public uint PersonalityGroupTracer
		{
			get { return GetAttributeUInt(ATTRIBUTE_PersonalityGroupTracer); }
		}
		//Field RemotePersonalityLimitation (Text => string)
		public string RemotePersonalityLimitation
		{
			get { return GetAttributeString(ATTRIBUTE_RemotePersonalityLimitation); }
			set { SetAttributeString(ATTRIBUTE_RemotePersonalityLimitation, value); }
		}
		//Field Server (UInt32 => uint)
		public uint Server
		{
			get { return GetAttributeUInt(ATTRIBUTE_Server); }
			set { SetAttributeUInt(ATTRIBUTE_Server, value); }
		}
		//Field ServerName (String => string)
		public string ServerName
		{
			get { return GetAttributeString(ATTRIBUTE_ServerName); }
		}
		//Field TransportPreferred (UInt32 => uint)
		public uint TransportPreferred
		{
			// Exposed as a raw number rather than as ProtocolTransportType, unlike the other
			// enum-backed properties.
			get { return GetAttributeUInt(ATTRIBUTE_TransportPreferred); }
			set { SetAttributeUInt(ATTRIBUTE_TransportPreferred, value); }
		}
		//Field VMConnect (UInt32 => VMConnectType)
		public VMConnectType VMConnect
		{
			get { return (VMConnectType)GetAttributeUInt(ATTRIBUTE_VMConnect); }
			set { SetAttributeUInt(ATTRIBUTE_VMConnect, (uint)value); }
		}
		//Field Volume (UInt32 => uint)
		public uint Volume
		{
			get { return GetAttributeUInt(ATTRIBUTE_Volume); }
			set { SetAttributeUInt(ATTRIBUTE_Volume, value); }
		}
		//Field WriteProtect (Boolean => bool)
		public bool WriteProtect
		{
			get { return GetAttributeBool(ATTRIBUTE_WriteProtect, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_WriteProtect, value, 1, 0); }
		}
		#endregion
		#endregion
	}
}
