/*
 * Wraps two kinds of storage server replication records, REPLICATION and SYNCREPLICATION, as typed
 * objects built from XML node lists. In each class, every Get and GetBulk overload funnels into
 * one GetBulk that calls the base GetBulkInternal helper and wraps each returned XmlNodeList in a
 * new instance through a private constructor. Creation goes through CompObjectFactory.CreateObject
 * and yields an instance only when the reply has a zero error code and at least one child element
 * under the class's XML key. Properties read and write named attributes on an instance, while
 * DeleteObject, MarkForDelete and DeleteAll hand off to the base helpers DeleteObjectGeneric and
 * ModifyObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.XML;
using StorageCenterAPI;

namespace StorageCenterAPI.Replication
{
	#region SyncReplication
	/// <summary>
	/// Typed wrapper over the storage server's REPLICATION objects, keyed by Index; every read and
	/// write goes through the GalnorenObject attribute store.
	/// </summary>
	public class SyncReplicationObject : GalnorenObject
	{
		/// <summary>
		/// Type name handed to GetBulkInternal and CompObjectFactory.CreateObject; the subtype
		/// stays null for this type.
		/// </summary>
		protected static readonly string OBJECT_TYPE = "REPLICATION";
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Element name passed to GetBulkInternal and XMLResult.GetChildNodes to pick out the
		/// Replication records in a reply.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "Replication";

		/// <summary>
		/// Attribute names as the server spells them; the properties below pass these strings to
		/// the base attribute getters and setters, so changing one changes which attribute is read
		/// or written.
		/// </summary>
		public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
		public static readonly string ATTRIBUTE_DeviceType = "DeviceType";
		public static readonly string ATTRIBUTE_FastSync = "FastSync";
		public static readonly string ATTRIBUTE_IOsPerSec = "IOsPerSec";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_KBsPerSec = "KBsPerSec";
		public static readonly string ATTRIBUTE_OperMode = "OperMode";
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
		public static readonly string ATTRIBUTE_QOSNodeID = "QOSNodeID";
		public static readonly string ATTRIBUTE_ReqArg = "ReqArg";
		public static readonly string ATTRIBUTE_StatsRead = "StatsRead";
		public static readonly string ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
		public static readonly string ATTRIBUTE_StatsReadError = "StatsReadError";
		public static readonly string ATTRIBUTE_StatsWrite = "StatsWrite";
		public static readonly string ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
		public static readonly string ATTRIBUTE_StatsWriteError = "StatsWriteError";
		public static readonly string ATTRIBUTE_TargetDevID = "TargetDevID";
		public static readonly string ATTRIBUTE_TotalBlockCount = "TotalBlockCount";
		public static readonly string ATTRIBUTE_UserBlockCount = "UserBlockCount";

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
		/// <summary>
		/// Index is the single key attribute, the same one Get filters on; a new list is built on
		/// each call.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_Index);

			return keys;
		}

		/// <summary>
		/// Private, so instances arise only from GetBulk, GetBulkRegEx, Create and CreateNull
		/// wrapping a node list.
		/// </summary>
		private SyncReplicationObject(XmlNodeList iNodes) : base(iNodes) { }

		/// <summary>
		/// Gets a single SyncReplication object from the storage server
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static SyncReplicationObject Get(StorageCenter iSystemCom, int iIndex)
		{
			// Example: iIndex 7 becomes the filter Index == "7"; the first match is returned, or
			// null when nothing matches.
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			List<SyncReplicationObject> objs = GetBulk(iSystemCom, null, filter, false);
			SyncReplicationObject result = null;
			if (objs != null && objs.Count > 0)
			{
				result = objs[0];
			}

			return result;
		}

		/// <summary>
		/// Gets all SyncReplication objects from the storage server that have the indicated attributes and match the indicated filter
		/// 
		/// Note: The only supported filter operator is ==
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public static List<SyncReplicationObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
		{
			List<SyncReplicationObject> result = new List<SyncReplicationObject>();
			// Each XmlNodeList returned by GetBulkInternal becomes one object, in the same order;
			// if it returns no lists, the result is an empty list rather than null.
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList obj in objs)
			{
				result.Add(new SyncReplicationObject(obj));
			}

			return result;
		}

		/// <summary>
		/// Convenience overloads: each passes null for whatever it omits and false for iDoSync,
		/// except this one, which forwards iDoSync with no filter or attribute list.
		/// </summary>
		public static List<SyncReplicationObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}

		public static List<SyncReplicationObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<SyncReplicationObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<SyncReplicationObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Takes the XMLFilter list through GetBulkInternalRegEx instead of the equality
		/// dictionary, always with a null attribute list and no sync.
		/// </summary>
		public static List<SyncReplicationObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
		{
			List<SyncReplicationObject> result = new List<SyncReplicationObject>();
			List<XmlNodeList> objs = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList obj in objs)
			{
				result.Add(new SyncReplicationObject(obj));
			}

			return result;
		}

		/// <summary>
		/// Standard destroy object
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public bool DeleteObject(StorageCenter iSystemCom)
		{
			return DeleteObjectGeneric(iSystemCom);
		}

		/// <summary>
		/// Destroys all SyncReplication objects
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool result = true;
			// Fetches every record with the no-argument GetBulk, then deletes them one by one.
			List<SyncReplicationObject> objs = GetBulk(iSystemCom);
			if (objs == null)
			{
				StorageCenterAPI.Logging.Logger.WriteError("Error getting sync replication objects from system");
				return false;
			}

			foreach (SyncReplicationObject obj in objs)
			{
				// &= does not short-circuit, so each remaining object is still deleted after a
				// failure; the result is true only if every delete succeeded, and true for an
				// empty list.
				result &= obj.DeleteObject(iSystemCom);
			}

			return result;
		}

		/// <summary>
		/// Creates a SyncReplication object on the storage server
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iDeviceID"></param>
		/// <returns></returns>
		public static SyncReplicationObject Create(StorageCenter iSystemCom, uint iDeviceType, uint iDeviceID, uint iQOSNode)
		{
			// Example: device type 2, device 40, node 0 gives DeviceType="2" and TargetDevID="40";
			// a zero iQOSNode leaves QOSNodeID out, while node 3 would add QOSNodeID="3".
			Dictionary<string, string> createParams = new Dictionary<string, string>(3);
			createParams.Add(ATTRIBUTE_DeviceType, Convert.ToString(iDeviceType)); // Device type must be the first param value supplied
			createParams.Add(ATTRIBUTE_TargetDevID, Convert.ToString(iDeviceID));
			if (iQOSNode != 0)
				createParams.Add(ATTRIBUTE_QOSNodeID, Convert.ToString(iQOSNode));

			XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, createParams);
			SyncReplicationObject obj = null;
			// An object comes back only when the reply exists, its ErrorCode is zero and it holds
			// at least one Replication child; otherwise null, so callers must check for null.
			if (result != null && (int)result.ErrorCode == 0)
			{
				List<XmlNodeList> childNodes = result.GetChildNodes(OBJECT_XML_KEY);
				if (childNodes != null && childNodes.Count > 0)
				{
					// Only the first child node is used if the reply holds more than one.
					obj = new SyncReplicationObject(childNodes[0]);
				}
			}

			return obj;
		}

		/// <summary>
		/// This hack-ish method is here to create a Null sync replication object to make a P2(operActive) replication down
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iDeviceID"></param>
		/// <param name="iQOSNode"></param>
		/// <returns></returns>
		public static SyncReplicationObject CreateNull(StorageCenter iSystemCom, int iDeviceID, int iQOSNode)
		{
			// Same flow as Create but with no DeviceType entry, so only TargetDevID and an
			// optional QOSNodeID are sent; the parameters are int, so a negative id would go out
			// as, for example, "-5".
			Dictionary<string, string> createParams = new Dictionary<string, string>(2);
			createParams.Add(ATTRIBUTE_TargetDevID, Convert.ToString(iDeviceID));
			if (iQOSNode != 0)
				createParams.Add(ATTRIBUTE_QOSNodeID, Convert.ToString(iQOSNode));

			XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, createParams);
			SyncReplicationObject obj = null;
			if (result != null && (int)result.ErrorCode == 0)
			{
				List<XmlNodeList> childNodes = result.GetChildNodes(OBJECT_XML_KEY);
				if (childNodes != null && childNodes.Count > 0)
				{
					obj = new SyncReplicationObject(childNodes[0]);
				}
			}

			return obj;
		}

		public bool MarkForDelete(StorageCenter iSystemCom)
		{
			// The status is assigned on this instance before ModifyObject runs, so the
			// modification carries MarkedForDelete; ModifyObject's return value is the result.
			this.AdminStatus = AdminStatus.MarkedForDelete;
			return ModifyObject(iSystemCom);
		}

		// ----- Properties ---------------------------------------------------
		/// <summary>
		/// Default: MasterActive
		/// </summary>
		public AdminStatus AdminStatus
		{
			// The stored unsigned number is cast straight to the enum, so a value with no matching
			// member still comes back as that number.
			get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus); }
			set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value); }
		}

		public bool FastSync
		{
			// Arguments 1, 0 and false go to GetAttributeBool, the same 1 and 0 pair the bool
			// setters in this document hand to SetAttributeBool.
			get { return GetAttributeBool(ATTRIBUTE_FastSync, 1, 0, false); }
		}

		/// <summary>
		/// Read-Only
		/// </summary>
		public int Index
		{
			// Index is the key from GetKeyAttributes and has no setter here.
			get { return GetAttributeInt(ATTRIBUTE_Index); }
		}

		public ReplicationDeviceType DeviceType
		{
			// The uint is cast to int before the enum cast; in an unchecked context a value above
			// int.MaxValue, such as 4294967295, wraps to -1.
			get { return (ReplicationDeviceType)(int)GetAttributeUInt(ATTRIBUTE_DeviceType); }
		}

		public uint IOsPerSecond
		{
			get { return GetAttributeUInt(ATTRIBUTE_IOsPerSec) ; }
		}

		public uint KBsPerSecond
		{
			get {  return GetAttributeUInt(ATTRIBUTE_KBsPerSec); }
		}

		public OperMode OperMode
		{
			get {  return (OperMode)(int)GetAttributeUInt(ATTRIBUTE_OperMode); }
		}

		public OperStatus OperStatus
		{
			// Read as a signed int, unlike the uint-based enum properties around it.
			get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus);  }
		}

		public uint QOSNodeID
		{
			get { return GetAttributeUInt(ATTRIBUTE_QOSNodeID); }
			set { SetAttributeUInt(ATTRIBUTE_QOSNodeID, value); }
		}

		public uint ReqArg
		{
			get { return GetAttributeUInt(ATTRIBUTE_ReqArg); }
			set { SetAttributeUInt(ATTRIBUTE_ReqArg, value); }
		}

		public ulong StatsRead
		{
			// The traffic counters are read as 64-bit values, while the block counts further down
			// are 32-bit.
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

		/// <summary>
		/// Set method is for new sync replicaiton objects only
		/// </summary>
		public uint TargetDeviceID
		{
			get { return GetAttributeUInt(ATTRIBUTE_TargetDevID); }
			set { SetAttributeUInt(ATTRIBUTE_TargetDevID, value); }
		}

		/// <summary>
		/// Read only
		/// </summary>
		public uint TotalBlockCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_TotalBlockCount); }
		}

		public uint UserBlockCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_UserBlockCount); }
			set { SetAttributeUInt(ATTRIBUTE_UserBlockCount, value); }
		}
	}
	#endregion SyncReplication

	#region SyncReplicationObjectOld
	/// <summary>
	/// Same fetch, delete and create pattern as SyncReplicationObject, but for the SYNCREPLICATION
	/// type with SyncReplication child elements and a different attribute set.
	/// </summary>
	public class SyncReplicationObjectOld : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "SYNCREPLICATION";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "SyncReplication";
		
		public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
		public static readonly string ATTRIBUTE_AttachedToSrc = "AttachedToSrc";
		public static readonly string ATTRIBUTE_BWLimit = "BWLimit";
		public static readonly string ATTRIBUTE_BulkFmTarg = "BulkFmTarg";
		public static readonly string ATTRIBUTE_BulkToTarg = "BulkToTarg";
		public static readonly string ATTRIBUTE_DeviceID = "DeviceID";
		public static readonly string ATTRIBUTE_HighWater = "HighWater";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_LastConnect = "LastConnect";
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
		public static readonly string ATTRIBUTE_SkewLevel = "SkewLevel";
		public static readonly string ATTRIBUTE_SrcVolID = "SrcVolID";

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_Index);

			return keys;
		}

		private SyncReplicationObjectOld(XmlNodeList iNodes) : base(iNodes) { }

		/// <summary>
		/// Gets a single SyncReplication object from the storage server
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static SyncReplicationObjectOld Get(StorageCenter iSystemCom, int iIndex)
		{
			// Example: iIndex 3 filters on Index == "3" against SYNCREPLICATION records; null when
			// none match.
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			List<SyncReplicationObjectOld> objs = GetBulk(iSystemCom, null, filter, false);
			SyncReplicationObjectOld result = null;
			if (objs != null && objs.Count > 0)
			{
				result = objs[0];
			}

			return result;
		}

		/// <summary>
		/// Gets all SyncReplication objects from the storage server that have the indicated attributes and match the indicated filter
		/// 
		/// Note: The only supported filter operator is ==
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
		{
			List<SyncReplicationObjectOld> result = new List<SyncReplicationObjectOld>();
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList obj in objs)
			{
				result.Add(new SyncReplicationObjectOld(obj));
			}

			return result;
		}

		public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}

		public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<SyncReplicationObjectOld> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Standard destroy object
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public bool DeleteObject(StorageCenter iSystemCom)
		{
			return DeleteObjectGeneric(iSystemCom);
		}

		/// <summary>
		/// Destroys all SyncReplication objects
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool result = true;
			List<SyncReplicationObjectOld> objs = GetBulk(iSystemCom);
			if (objs == null)
			{
				StorageCenterAPI.Logging.Logger.WriteError("Error getting sync replication objects from system");
				return false;
			}

			foreach (SyncReplicationObjectOld obj in objs)
			{
				// As in SyncReplicationObject.DeleteAll, every delete is attempted and the result
				// is the AND of all of them.
				result &= obj.DeleteObject(iSystemCom);
			}

			return result;
		}

		/// <summary>
		/// Creates a SyncReplication object on the storage server
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iDeviceID"></param>
		/// <returns></returns>
		public static SyncReplicationObjectOld Create(StorageCenter iSystemCom, uint iDeviceID)
		{
			Dictionary<string, string> createParams = new Dictionary<string, string>(1);
			// Only DeviceID is sent; for example, 12 goes out as DeviceID="12", and no type or
			// node attribute is added.
			createParams.Add(ATTRIBUTE_DeviceID, Convert.ToString(iDeviceID));

			XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, createParams);
			SyncReplicationObjectOld obj = null;
			// Null unless the reply exists, has a zero ErrorCode and has a SyncReplication child;
			// only the first child is wrapped.
			if (result != null && (int)result.ErrorCode == 0)
			{
				List<XmlNodeList> childNodes = result.GetChildNodes(OBJECT_XML_KEY);
				if (childNodes != null && childNodes.Count > 0)
				{
					obj = new SyncReplicationObjectOld(childNodes[0]);
				}
			}

			return obj;
		}

		public bool MarkForDelete(StorageCenter iSystemCom)
		{
			// Assigned on this instance first so that ModifyObject carries the MarkedForDelete
			// status.
			this.AdminStatus = AdminStatus.MarkedForDelete;
			return ModifyObject(iSystemCom);
		}

		// ----- Properties ---------------------------------------------------
		/// <summary>
		/// Default: MasterActive
		/// </summary>
		public AdminStatus AdminStatus
		{
			get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus); }
			set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value); }
		}

		public bool AttachedToSource
		{
			// Getter and setter pass the same 1 and 0 pair to the base bool helpers.
			get { return GetAttributeBool(ATTRIBUTE_AttachedToSrc, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_AttachedToSrc, value, 1, 0); }
		}

		public uint BWLimit
		{
			get { return GetAttributeUInt(ATTRIBUTE_BWLimit); }
			set { SetAttributeUInt(ATTRIBUTE_BWLimit, value); }
		}

		public uint BulkFromTarget
		{
			get { return GetAttributeUInt(ATTRIBUTE_BulkFmTarg); }
			set { SetAttributeUInt(ATTRIBUTE_BulkFmTarg, value); }
		}

		public uint BulkToTarget
		{
			get { return GetAttributeUInt(ATTRIBUTE_BulkToTarg); }
			set { SetAttributeUInt(ATTRIBUTE_BulkToTarg, value); }
		}

		/// <summary>
		/// Set method is for new sync replicaiton objects only
		/// </summary>
		public uint DeviceID
		{
			get { return GetAttributeUInt(ATTRIBUTE_DeviceID); }
			set { SetAttributeUInt(ATTRIBUTE_DeviceID, value); }
		}

		public uint HighWater
		{
			get  { return GetAttributeUInt(ATTRIBUTE_HighWater); }
			set { SetAttributeUInt(ATTRIBUTE_HighWater, value); }
		}

		/// <summary>
		/// Read-Only
		/// </summary>
		public int Index
		{
			get { return GetAttributeInt(ATTRIBUTE_Index); }
		}

		public string LastConnect
		{
			// Kept as the raw attribute string; no parsing is done here.
			get  { return GetAttributeString(ATTRIBUTE_LastConnect); }
			set  { SetAttributeString(ATTRIBUTE_LastConnect, value); }
		}

		public OperStatus OperStatus
		{
			get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus);  }
		}

		public uint SkewLevel
		{
			get	{ return GetAttributeUInt(ATTRIBUTE_SkewLevel);}
			set { SetAttributeUInt(ATTRIBUTE_SkewLevel, value); }
		}

		/// <summary>
		/// Set method is for new sync replicaiton objects only
		/// </summary>
		public uint SourceVolumeID
		{
			get { return GetAttributeUInt(ATTRIBUTE_SrcVolID); }
			set { SetAttributeUInt(ATTRIBUTE_SrcVolID, value); }
		}
	}
	#endregion SyncReplicationObjectOld
}
