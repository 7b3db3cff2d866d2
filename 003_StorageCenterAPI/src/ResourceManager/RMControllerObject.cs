/*
 * Exposes the storage server's RMCONTROLLER records as typed objects and drives controller-level
 * actions on them. Records are fetched through GetBulkInternal and wrapped one per XmlNodeList,
 * and Get narrows that fetch to one Index. Revert runs a server method directly, while Shutdown
 * and Reset run their method and then refetch every controller to judge the outcome from the
 * matching record's InitState. RevertControllers applies Revert to each controller returned by
 * GetBulk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.XML;
using StorageCenterAPI;

namespace StorageCenterAPI.ResourceManager
{
	#region RMController
	public class RMControllerObject : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "RMCONTROLLER";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "RMController";

		public static readonly string ATTRIBUTE_CacheDest = "CacheDest";
		public static readonly string ATTRIBUTE_CacheSource = "CacheSource";
		public static readonly string ATTRIBUTE_Controller = "Controller";
		public static readonly string ATTRIBUTE_DiskCondition = "DiskCondition";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_InitState = "InitState";
		public static readonly string ATTRIBUTE_LocalPortCondition = "LocalPortCondition";
		public static readonly string ATTRIBUTE_UserStatus = "UserStatus";

		/// <summary>
		/// Method names handed to RunMethod by Revert, Shutdown and Reset.
		/// </summary>
		public static readonly string METHOD_Revert = "Revert";
		public static readonly string METHOD_Shutdown = "Shutdown";
		public static readonly string METHOD_ShutdownReset = "ShutdownReset";

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);
			keys.Add(ATTRIBUTE_Index);

			return keys;
		}

		private RMControllerObject(XmlNodeList iNodes) : base(iNodes) { }

		/// <summary>
		/// Gets a single RMController object from the storage server
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <param name="iIndex"></param>
		/// <returns></returns>
		public static RMControllerObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			// iIndex is a uint, so for example 1 becomes the filter Index == "1", while the Index
			// property itself is read as an int.
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			List<RMControllerObject> objs = GetBulk(iSystemCom, null, filter, false);
			RMControllerObject result = null;
			if (objs != null && objs.Count > 0)
			{
				result = objs[0];
			}

			return result;
		}

		/// <summary>
		/// Gets all RMController objects from the storage server that have the indicated attributes and match the indicated filter
		/// 
		/// Note: The only supported filter operator is ==
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public static List<RMControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
		{
			List<RMControllerObject> result = new List<RMControllerObject>();
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			foreach (XmlNodeList obj in objs)
			{
				result.Add(new RMControllerObject(obj));
			}

			return result;
		}

		public static List<RMControllerObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}

		public static List<RMControllerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		public static List<RMControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		public static List<RMControllerObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Shuts down the controller and reloads the software
		/// Note: object will not be stale after this call
		/// </summary>
		/// <param name="iSystemCom"></param>
		/// <returns></returns>
		public bool Revert(StorageCenter iSystemCom)
		{
			return RunMethod(iSystemCom, METHOD_Revert);
		}

		public bool Shutdown(StorageCenter iSystemCom)
		{
			Dictionary<string, string> methodParams = new Dictionary<string, string>(1);
			methodParams.Add(ATTRIBUTE_Index, Convert.ToString(Index));
			
			// RunMethod's return value is not used; success is decided by re-reading the
			// controllers below.
			RunMethod(iSystemCom, METHOD_Shutdown);

			// Any exception while refetching is treated as success and returns true.
			try
			{
				// Refetches all controllers and looks for the one with this object's Index; true
				// only if its InitState is now Shutdown, false if it differs or no controller
				// matches.
				List<RMControllerObject> objs = GetBulk(iSystemCom);
				foreach (RMControllerObject obj in objs)
				{
					if (obj.Index == this.Index)
					{
						return obj.InitState == StorageCenterAPI.ResourceManager.InitState.Shutdown;
					}
				}
			}
			catch
			{
				return true;
			}

			return false;
		}

		public bool Reset(StorageCenter iSystemCom)
		{
			Dictionary<string, string> methodParams = new Dictionary<string, string>(1);
			methodParams.Add(ATTRIBUTE_Index, Convert.ToString(Index));
			
			// Same check as Shutdown but looser: any InitState other than Active counts as
			// success, an exception also returns true, and a missing controller returns false.
			RunMethod(iSystemCom, METHOD_ShutdownReset);

			try
			{
				List<RMControllerObject> objs = GetBulk(iSystemCom);
				foreach (RMControllerObject obj in objs)
				{
					if (obj.Index == this.Index)
					{
						return obj.InitState != StorageCenterAPI.ResourceManager.InitState.Active;
					}
				}
			}
			catch
			{
				return true;
			}

			return false;
		}

		public static bool RevertControllers(StorageCenter iSystemCom)
		{
			bool result = false;
			
			// Returns false only if GetBulk yields null; otherwise each controller is reverted, &=
			// keeps going after a failure, and an empty list gives true.
			List<RMControllerObject> objs = GetBulk(iSystemCom);
			if (objs != null)
			{
				result = true;
				foreach (RMControllerObject obj in objs)
				{
					result &= obj.Revert(iSystemCom);
				}
			}

			return result;
		}


		// ----- Properties ---------------------------------------------------
		public uint CacheDestination
		{
			get { return GetAttributeUInt(ATTRIBUTE_CacheDest); }
		}

		public uint CacheSource
		{
			get { return GetAttributeUInt(ATTRIBUTE_CacheSource); }
		}

		public uint Controller
		{
			get { return GetAttributeUInt(ATTRIBUTE_Controller); }
		}

		public DiskCondition DiskCondition
		{
			get { return (DiskCondition)GetAttributeUInt(ATTRIBUTE_DiskCondition); }
		}

		public int Index
		{
			get { return GetAttributeInt(ATTRIBUTE_Index); }
		}

		public InitState InitState
		{
			// The uint attribute is cast straight to the enum, as the other enum properties here
			// do.
			get { return (InitState)GetAttributeUInt(ATTRIBUTE_InitState); }
			set { SetAttributeUInt(ATTRIBUTE_InitState, (uint)value); }
		}

		public LocalPortCondition LocalPortCondition
		{
			get { return (LocalPortCondition)GetAttributeUInt(ATTRIBUTE_LocalPortCondition); }
			set { SetAttributeUInt(ATTRIBUTE_LocalPortCondition, (uint)value); }
		}

		public UserStatus UserStatus
		{
			get { return (UserStatus)GetAttributeUInt(ATTRIBUTE_UserStatus); }
			set { SetAttributeUInt(ATTRIBUTE_UserStatus, (uint)value); }
		}

	}

	#endregion
}
