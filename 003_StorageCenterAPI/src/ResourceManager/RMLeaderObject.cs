/*
 * Exposes the storage server's leader records, type ResourceManager with subtype
 * LeaderResourceManager, as typed objects. Get filters on Index and returns the first match or
 * null, and every GetBulk overload funnels into the four-argument form, which wraps each
 * XmlNodeList from GetBulkInternal in a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.XML;
using StorageCenterAPI;

namespace StorageCenterAPI.ResourceManager
{
	#region RMLeader
	public class RMLeaderObject : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "ResourceManager";
		protected static readonly string OBJECT_SUBTYPE = "LeaderResourceManager";
		/// <summary>
		/// The XML key reuses the subtype, so records are read from LeaderResourceManager elements
		/// while the object type stays ResourceManager.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		public static readonly string ATTRIBUTE_EventsProcessed = "EventsProcessed";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_Leader = "Leader";
		public static readonly string ATTRIBUTE_LeaderExists = "LeaderExists";
		public static readonly string ATTRIBUTE_UnknownMessages = "UnknownMessages";

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_Index);

			return keys;
		}

		private RMLeaderObject(XmlNodeList iNodes) : base(iNodes) { }

		/// <summary>
		/// Gets a single leader resource manager object from the storage server
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static RMLeaderObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			// Example: iIndex 0 becomes Index == "0"; an empty reply yields null rather than an
			// exception.
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			List<RMLeaderObject> objs = GetBulk(iSystemCom, null, filter, false);
			RMLeaderObject result = null;
			if (objs != null && objs.Count > 0)
			{
				result = objs[0];
			}

			return result;
		}

		/// <summary>
		/// Gets all leader resource manager objects from the storage server that have the indicated attributes and match the indicated filter
		/// 
		/// Note: The only supported filter operator is ==
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public static List<RMLeaderObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
		{
			List<RMLeaderObject> result = new List<RMLeaderObject>();
			// An empty result from GetBulkInternal gives an empty list; each node list becomes one
			// object in reply order.
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList obj in objs)
			{
				result.Add(new RMLeaderObject(obj));
			}

			return result;
		}

		/// <summary>
		/// Only this overload forwards iDoSync; the others pass false.
		/// </summary>
		public static List<RMLeaderObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}

		public static List<RMLeaderObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<RMLeaderObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<RMLeaderObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		// ----- Properties ---------------------------------------------------
		public uint EventsProcessed
		{
			// Read-only here, as no setter is defined.
			get { return GetAttributeUInt(ATTRIBUTE_EventsProcessed); }
		}

		public int Index
		{
			get { return GetAttributeInt(ATTRIBUTE_Index); }
		}

		public bool Leader
		{
			// The getter and setter pass the same 1 and 0 pair to the base bool helpers, and the
			// getter adds false as its last argument.
			get { return GetAttributeBool(ATTRIBUTE_Leader, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_Leader, value, 1, 0); }
		}

		public bool LeaderExists
		{
			get { return GetAttributeBool(ATTRIBUTE_LeaderExists, 1, 0, false); }
			set { SetAttributeBool(ATTRIBUTE_LeaderExists, value, 1,0); }
		}

		public uint UnknownMessages
		{
			get { return GetAttributeUInt(ATTRIBUTE_UnknownMessages); }
		}
	}

	#endregion
}
