using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI.XML;


namespace StorageCenterAPI.ResourceManager 
{
	public class RMPeerObject : GalnorenObject
	{
		#region Constants

		public static readonly string ATTRIBUTE_EventsProcessed = "EventsProcessed";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_LeaderExists = "LeaderExists";
		public static readonly string ATTRIBUTE_MinDiskCount = "MinDiskCount";
		public static readonly string ATTRIBUTE_MinPercentDown = "MinPercentDown";
		public static readonly string ATTRIBUTE_ResetEnable = "ResetEnable";

		#endregion

		protected static readonly string OBJECT_TYPE = "ResourceManager";
		protected static readonly string OBJECT_SUBTYPE = "PeerResourceManager";
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

		protected override List<string> GetKeyAttributes()
		{
			List<string> att = new List<string>(1);
			att.Add(ATTRIBUTE_Index);
			return att;
		}

		#region Constructors

		private RMPeerObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// Gets the instance of an PeerResourceManager object that corresponds to the specified index
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iIndex">the index of the PeerResourceManager</param>
		/// <returns>The desired PeerResourceManager object, or null for failure</returns>
		public static RMPeerObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> att = new Dictionary<string, string>(1);
			att.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<RMPeerObject> objs = GetBulk(iSystemCom, null, att, false);

			RMPeerObject retObj = null;

			if ((null != objs) && (objs.Count > 0))
				retObj = objs[0];

			return retObj;
		}

		/// <summary>
		/// Gets all PeerResourceManager object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of PeerResourceManager, or null for failure</returns>
		public static List<RMPeerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter,
			bool iDoSync)
		{
			List<RMPeerObject> retObjs = new List<RMPeerObject>();
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList list in objs)
			{
				retObjs.Add(new RMPeerObject(list));
			}

			return retObjs;
		}

		/// <summary>
		/// Gets all PeerResourceManager object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of PeerResourceManager, or null for failure</returns>
		public static List<RMPeerObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}
		/// <summary>
		/// Gets all PeerResourceManager object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <returns>A list of PeerResourceManager, or null for failure</returns>
		public static List<RMPeerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		/// <summary>
		/// Gets all PeerResourceManager object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <returns>A list of PeerResourceManager, or null for failure</returns>
		public static List<RMPeerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		/// <summary>
		/// Gets all PeerResourceManager object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <returns>A list of PeerResourceManager, or null for failure</returns>
		public static List<RMPeerObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		#endregion

		#region Accessors
		public uint EventsProcessed
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_EventsProcessed);
			}
		}

		public int Index
		{
			get
			{
				return this.GetAttributeInt(ATTRIBUTE_Index);
			}
		}
		public bool LeaderExists
		{
			get
			{
				return this.GetAttributeBool(ATTRIBUTE_LeaderExists, 1, 0, false);
			}
			set
			{
				this.SetAttributeBool(ATTRIBUTE_LeaderExists, value, 1, 0);
			}
		}

		public uint MinDiskCount
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_MinDiskCount);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_MinDiskCount, value);
			}
		}
		public uint MinPercentDown
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_MinPercentDown);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_MinPercentDown, value);
			}
		}
		public bool ResetEnable
		{
			get
			{
				return this.GetAttributeBool(ATTRIBUTE_ResetEnable, 1, 0, false);
			}
			set
			{
				this.SetAttributeBool(ATTRIBUTE_ResetEnable, value, 1, 0);
			}
		}
		
		#endregion
	}
}
