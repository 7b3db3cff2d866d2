using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Ports
{
	/// <summary>
	/// Wraps one ISCSILOCALPERSONALITY object read from the array's XML interface. Every property
	/// reads or writes one named attribute through the base class helpers. Properties without a
	/// setter cannot be changed through this class.
	/// </summary>
	public class ISCSILocalPersonalityObject : GalnorenObject
	{
		#region Constants
		/// <summary>
		/// OBJECT_TYPE, OBJECT_SUBTYPE and OBJECT_XML_KEY are always passed together to
		/// GetBulkInternal to select which objects the query returns. Changing any one of them
		/// changes which objects are returned.
		/// </summary>
		protected static readonly String OBJECT_TYPE = "ISCSILOCALPERSONALITY";
		/// <summary>
		/// A null subtype is passed through as-is, so the query is made without a subtype.
		/// </summary>
		protected static readonly String OBJECT_SUBTYPE = null;
		/// <summary>
		/// Element key handed to GetBulkInternal alongside the type; its casing differs from
		/// OBJECT_TYPE and is kept as written.
		/// </summary>
		protected static readonly String OBJECT_XML_KEY = "ISCSILocalPersonality";

		/// <summary>
		/// Each ATTRIBUTE_ constant is the exact attribute name used both as a filter key and by
		/// the matching property. Editing a string changes what is queried and read, not just a
		/// label.
		/// </summary>
		public static readonly String ATTRIBUTE_ActivateEnd = "ActivateEnd";
		public static readonly String ATTRIBUTE_ActivateStart = "ActivateStart";
		public static readonly String ATTRIBUTE_ActivateState = "ActivateState";
		public static readonly String ATTRIBUTE_AttachedTransportPortControllerId = "AttachedTransportPortControllerId";
		public static readonly String ATTRIBUTE_AttachedTransportPortIndex = "AttachedTransportPortIndex";
		public static readonly String ATTRIBUTE_CachedAttachedPortControllerId = "CachedAttachedPortControllerId";
		public static readonly String ATTRIBUTE_CachedAttachedPortIndex = "CachedAttachedPortIndex";
		public static readonly String ATTRIBUTE_CountValue = "CountValue";
		public static readonly String ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
		public static readonly String ATTRIBUTE_DeactivateStart = "DeactivateStart";
		public static readonly String ATTRIBUTE_Index = "Index";
		public static readonly String ATTRIBUTE_LastTransportPortControllerId = "LastTransportPortControllerId";
		public static readonly String ATTRIBUTE_LastTransportPortIndex = "LastTransportPortIndex";
		public static readonly String ATTRIBUTE_MapZoneCount = "MapZoneCount";
		public static readonly String ATTRIBUTE_Name = "Name";
		public static readonly String ATTRIBUTE_PersonalityGroup = "PersonalityGroup";
		public static readonly String ATTRIBUTE_PortName = "PortName";
		public static readonly String ATTRIBUTE_PortStatusIgnore = "PortStatusIgnore";
		public static readonly String ATTRIBUTE_Priority = "Priority";
		public static readonly String ATTRIBUTE_ProtocolType = "ProtocolType";
		public static readonly String ATTRIBUTE_RequiredNetwork = "RequiredNetwork";
		public static readonly String ATTRIBUTE_RequiredPortControllerId = "RequiredPortControllerId";
		public static readonly String ATTRIBUTE_RequiredPortIndex = "RequiredPortIndex";
		public static readonly String ATTRIBUTE_Role = "Role";
		public static readonly String ATTRIBUTE_RunCommandControllerId = "RunCommandControllerId";
		public static readonly String ATTRIBUTE_RunCommandPortControllerId = "RunCommandPortControllerId";
		public static readonly String ATTRIBUTE_RunCommandPortIndex = "RunCommandPortIndex";
		public static readonly String ATTRIBUTE_ServerVisibilityPortGroup = "ServerVisibilityPortGroup";
		public static readonly String ATTRIBUTE_Style = "Style";
		public static readonly String ATTRIBUTE_TransportPurpose = "TransportPurpose";
		public static readonly String ATTRIBUTE_UserPreferredControllerId = "UserPreferredControllerId";
		public static readonly String ATTRIBUTE_UserPreferredPortControllerId = "UserPreferredPortControllerId";
		public static readonly String ATTRIBUTE_UserPreferredPortGroup = "UserPreferredPortGroup";
		public static readonly String ATTRIBUTE_UserPreferredPortIndex = "UserPreferredPortIndex";

		/// <summary>
		/// Method name strings kept with the attribute names; nothing in this class uses them.
		/// </summary>
		public static readonly String METHOD_Activate = "Activate";
		public static readonly String METHOD_AttachToPort = "AttachToPort";
		public static readonly String METHOD_Deactivate = "Deactivate";
		public static readonly String METHOD_DetachFromPort = "DetachFromPort";
		public static readonly String METHOD_FlushIo = "FlushIo";
		public static readonly String METHOD_HoldIo = "HoldIo";
		public static readonly String METHOD_InformAttach = "InformAttach";
		public static readonly String METHOD_ReleaseIo = "ReleaseIo";
		#endregion

		#region Overrides
		protected override String GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override String GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// Index is the only key attribute, and Get filters on that same attribute. If the key
		/// changes, Get has to change with it.
		/// </summary>
		protected override List<String> GetKeyAttributes()
		{
			// Capacity 1 matches the single key attribute added below.
			List<String> attrs = new List<String>(1);
			attrs.Add(ATTRIBUTE_Index);
			return attrs;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Private, so instances only come from GetBulk, each wrapping the node list of one
		/// returned object.
		/// </summary>
		private ISCSILocalPersonalityObject(XmlNodeList iNodes) :
			base(iNodes)
		{
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Retrieves this type of object from the <see cref="iSystemCom">Storage Center</see> object
		/// identified by its Index attribute.
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iIndex">The value of the Index that defines the requested object</param>
		/// <returns>An object that represents the SC object found</returns>
		public static ISCSILocalPersonalityObject Get(StorageCenter iSystemCom, UInt32 iIndex)
		{
			// The filter value is the decimal text of the index, so an index of 12 is sent as
			// "12".
			Dictionary<String, String> filter = new Dictionary<String, String>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			// A null attribute list and a synchronous query are passed, so the object comes back
			// with whatever attributes the query returns by default.
			List<ISCSILocalPersonalityObject> list = GetBulk(iSystemCom, null, filter, false);

			ISCSILocalPersonalityObject obj = null;
			// An empty or null result gives null rather than throwing. If several objects match,
			// only the first is returned.
			if ((list != null) && (list.Count > 0))
			{
				obj = list[0];
			}

			return obj;
		}

		/// <summary>
		/// The other GetBulk overloads delegate to this one. It never returns null: a null result
		/// from GetBulkInternal is logged at verbose level and an empty list is returned.
		/// </summary>
		public static List<ISCSILocalPersonalityObject> GetBulk(StorageCenter iSystemCom,
			String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
		{
			List<ISCSILocalPersonalityObject> retval = new List<ISCSILocalPersonalityObject>();
			List<XmlNodeList> nodeslist = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
				OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			if (nodeslist == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				// One wrapper per XmlNodeList, kept in the order GetBulkInternal returned them.
				foreach (XmlNodeList nodes in nodeslist)
				{
					retval.Add(new ISCSILocalPersonalityObject(nodes));
				}
			}

			return retval;
		}

		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iDoAsync">Determines whether or not the query will be done using the 
		/// storage center's asynchronous message handling</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPersonalityObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iFilter">The dictionary of attribute name / value pairs used to
		/// specifiy what object or objects to retrieve</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPersonalityObject> GetBulk(StorageCenter iSystemCom,
			Dictionary<String, String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iAttributes">The list of attributes that will be returned from
		/// the storage center when the query is done</param>
		/// <param name="iFilter">The dictionary of attribute name / value pairs used to
		/// specifiy what object or objects to retrieve</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPersonalityObject> GetBulk(StorageCenter iSystemCom,
			String[] iAttributes, Dictionary<String, String> iFilter)
		{
			return GetBulk(iSystemCom, iAttributes, iFilter, false);
		}
		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <param name="iAttributes">The list of attributes that will be returned from
		/// the storage center when the query is done</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPersonalityObject> GetBulk(StorageCenter iSystemCom,
			String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		/// <summary>
		/// Retrieves the object from the <see cref="iSystemCom">Storage Center</see> object
		/// </summary>
		/// <param name="iSystemCom">The SC being communicated with</param>
		/// <returns>A list of all objects that represent the SC objects found</returns>
		public static List<ISCSILocalPersonalityObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		#endregion

		#region Attributes
		/// <summary>
		/// ActivateEnd, ActivateStart, DeactivateEnd and DeactivateStart are returned as the raw
		/// strings from the XML; no parsing into times is done here.
		/// </summary>
		public String ActivateEnd
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_ActivateEnd);
			}
		}
		public String ActivateStart
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_ActivateStart);
			}
		}
		/// <summary>
		/// Read-only numeric attribute, converted by GetAttributeUInt.
		/// </summary>
		public UInt32 ActivateState
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_ActivateState);
			}
		}
		public UInt32 AttachedTransportPortControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_AttachedTransportPortControllerId);
			}
		}
		public UInt32 AttachedTransportPortIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_AttachedTransportPortIndex);
			}
		}
		public UInt32 CachedAttachedPortControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CachedAttachedPortControllerId);
			}
		}
		public UInt32 CachedAttachedPortIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CachedAttachedPortIndex);
			}
		}
		public UInt32 CountValue
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_CountValue);
			}
		}
		public String DeactivateEnd
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_DeactivateEnd);
			}
		}
		public String DeactivateStart
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_DeactivateStart);
			}
		}
		/// <summary>
		/// Index is read-only because it is the key attribute used by Get.
		/// </summary>
		public UInt32 Index
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		/// <summary>
		/// Setters only hand the value to SetAttributeUInt or SetAttributeString; when and how it
		/// reaches the array is decided by the base class.
		/// </summary>
		public UInt32 LastTransportPortControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_LastTransportPortControllerId);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_LastTransportPortControllerId, value);
			}
		}
		public UInt32 LastTransportPortIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_LastTransportPortIndex);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_LastTransportPortIndex, value);
			}
		}
		public UInt32 MapZoneCount
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_MapZoneCount);
			}
		}
		/// <summary>
		/// Name and PortName are plain strings with no length or format check in this class.
		/// </summary>
		public String Name
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_Name);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_Name, value);
			}
		}
		public UInt32 PersonalityGroup
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_PersonalityGroup);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_PersonalityGroup, value);
			}
		}
		public String PortName
		{
			get
			{
				return GetAttributeString(ATTRIBUTE_PortName);
			}
			set
			{
				SetAttributeString(ATTRIBUTE_PortName, value);
			}
		}
		public UInt32 PortStatusIgnore
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_PortStatusIgnore);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_PortStatusIgnore, value);
			}
		}
		public UInt32 Priority
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Priority);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_Priority, value);
			}
		}
		/// <summary>
		/// The raw unsigned value is cast straight to the enum. A number with no named member still
		/// casts without error and is returned as-is.
		/// </summary>
		public ProtocolTransportType ProtocolType
		{
			get
			{
				return (ProtocolTransportType)GetAttributeUInt(ATTRIBUTE_ProtocolType);
			}
		}
		/// <summary>
		/// Getter and setter both go through the underlying UInt32, so a value read and written
		/// back is unchanged even if it has no named member.
		/// </summary>
		public RequiredNetwork RequiredNetwork
		{
			get
			{
				return (RequiredNetwork)GetAttributeUInt(ATTRIBUTE_RequiredNetwork);
			}
			set
			{
				// Writes the enum's underlying number, not its name.
				SetAttributeUInt(ATTRIBUTE_RequiredNetwork, (UInt32)value);
			}
		}
		public UInt32 RequiredPortControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_RequiredPortControllerId);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_RequiredPortControllerId, value);
			}
		}
		public UInt32 RequiredPortIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_RequiredPortIndex);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_RequiredPortIndex, value);
			}
		}
		public UInt32 Role
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Role);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_Role, value);
			}
		}
		/// <summary>
		/// RunCommandControllerId, RunCommandPortControllerId and RunCommandPortIndex are read-only
		/// here.
		/// </summary>
		public UInt32 RunCommandControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_RunCommandControllerId);
			}
		}
		public UInt32 RunCommandPortControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_RunCommandPortControllerId);
			}
		}
		public UInt32 RunCommandPortIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_RunCommandPortIndex);
			}
		}
		public UInt32 ServerVisibilityPortGroup
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_ServerVisibilityPortGroup);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_ServerVisibilityPortGroup, value);
			}
		}
		public UInt32 Style
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_Style);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_Style, value);
			}
		}
		/// <summary>
		/// Same unchecked cast as ProtocolType; this property is read-only.
		/// </summary>
		public TransportPurpose TransportPurpose
		{
			get
			{
				return (TransportPurpose)GetAttributeUInt(ATTRIBUTE_TransportPurpose);
			}
		}
		public UInt32 UserPreferredControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_UserPreferredControllerId);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_UserPreferredControllerId, value);
			}
		}
		public UInt32 UserPreferredPortControllerId
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_UserPreferredPortControllerId);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_UserPreferredPortControllerId, value);
			}
		}
		public UInt32 UserPreferredPortGroup
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_UserPreferredPortGroup);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_UserPreferredPortGroup, value);
			}
		}
		public UInt32 UserPreferredPortIndex
		{
			get
			{
				return GetAttributeUInt(ATTRIBUTE_UserPreferredPortIndex);
			}
			set
			{
				SetAttributeUInt(ATTRIBUTE_UserPreferredPortIndex, value);
			}
		}
		#endregion
	}
}
