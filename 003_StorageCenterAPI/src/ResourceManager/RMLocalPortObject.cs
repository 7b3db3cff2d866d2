using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI.Ports;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.ResourceManager 
{
	/// <summary>
	/// Represents a Galnoren RMLocalPort
	/// </summary>
	public class RMLocalPortObject : GalnorenObject
	{
		#region Static Header Constants

		protected static readonly string OBJECT_TYPE = "RMLOCALPORT";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "RMLocalPort";

		public static readonly string ATTRIBUTE_BootIndex = "BootIndex";
		public static readonly string ATTRIBUTE_Controller = "Controller";
		public static readonly string ATTRIBUTE_DevType = "DevType";
		public static readonly string ATTRIBUTE_DeviceState = "DeviceState";
		public static readonly string ATTRIBUTE_FaultDomain = "FaultDomain";
		public static readonly string ATTRIBUTE_Gateway = "Gateway";
		public static readonly string ATTRIBUTE_GroupId = "GroupId";
		public static readonly string ATTRIBUTE_IPAddress = "IPAddress";
		public static readonly string ATTRIBUTE_IPCEnable = "IPCEnable";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_NameStr = "NameStr";
		public static readonly string ATTRIBUTE_Network = "Network";
		public static readonly string ATTRIBUTE_PreviousBootIndex = "PreviousBootIndex";
		public static readonly string ATTRIBUTE_PreviousGroupId = "PreviousGroupId";
		public static readonly string ATTRIBUTE_PreviousUsage = "PreviousUsage";
		public static readonly string ATTRIBUTE_Role = "Role";
		public static readonly string ATTRIBUTE_Slot = "Slot";
		public static readonly string ATTRIBUTE_SlotPort = "SlotPort";
		public static readonly string ATTRIBUTE_SubnetMask = "SubnetMask";
		public static readonly string ATTRIBUTE_Usage = "Usage";
		public static readonly string ATTRIBUTE_UserLabel = "UserLabel";

		public static readonly string METHOD_Move = "Move";

		#endregion

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

		protected override List<string> GetKeyAttributes()
		{
			List<string> att = new List<string>(1);
			att.Add(ATTRIBUTE_Index);
			return att;
		}

		#region Member Variables

		private int bothCount;
		private int initCount;
		private int trgtCount;
		private uint localPortID;

		private List<string> remotePortNames = new List<string>();

		#endregion

		#region Constructors

		private RMLocalPortObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Gets the instance of an RMLocalPort object that corresponds to the specified index
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iIndex">the index of the RMLocalPort</param>
		/// <returns>The desired RMLocalPort object, or null for failure</returns>
		public static RMLocalPortObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> att = new Dictionary<string, string>(1);
			att.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<RMLocalPortObject> objs = GetBulk(iSystemCom, null, att, false);

			RMLocalPortObject retObj = null;

			if ((null != objs) && (objs.Count > 0))
				retObj = objs[0];

			return retObj;
		}

		/// <summary>
		/// Gets all RMLocalPort object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of RMLocalPort, or null for failure</returns>
		public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter,
			bool iDoSync)
		{
			List<RMLocalPortObject> retObjs = new List<RMLocalPortObject>();
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList list in objs)
			{
				retObjs.Add(new RMLocalPortObject(list));
			}

			return retObjs;
		}

		/// <summary>
		/// Gets all RMLocalPort object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of RMLocalPort, or null for failure</returns>
		public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}
		/// <summary>
		/// Gets all RMLocalPort object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <returns>A list of RMLocalPort, or null for failure</returns>
		public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		/// <summary>
		/// Gets all RMLocalPort object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <returns>A list of RMLocalPort, or null for failure</returns>
		public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		/// <summary>
		/// Gets all RMLocalPort object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <returns>A list of RMLocalPort, or null for failure</returns>
		public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		#endregion

		#region Accessors

		public int BothCount 
		{ 
			get { return this.bothCount; }
			set
			{
				this.bothCount = value;
			}
		}

		public int InitiatorCount 
		{ 
			get { return this.initCount; }
			set
			{
				this.initCount = value;
			}
		}

		public int TargetCount 
		{
			get { return this.trgtCount; }
			set
			{
				this.trgtCount = value;
			}
		}

		public void AddRemotePortName(string iRemotePort)
		{
			this.remotePortNames.Add(iRemotePort);
		}

		public List<string> GetRemotePorts()
		{
			return this.remotePortNames;
		}
		#endregion

		#region Attributes

		public uint BootIndex
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_BootIndex);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_BootIndex, value);
			}
		}
		public uint Controller
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Controller);
			}
		}
		public LocalPortDeviceState DeviceState
		{
			get
			{
				return (LocalPortDeviceState)this.GetAttributeUInt(ATTRIBUTE_DeviceState);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_DeviceState, (uint)value);
			}
		}
		public LocalPortDeviceType DeviceType
		{
			get
			{
				return (LocalPortDeviceType)this.GetAttributeUInt(ATTRIBUTE_DevType);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_DevType, (uint)value);
			}
		}
		public uint FaultDomain
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_FaultDomain);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_FaultDomain, value);
			}
		}
		public uint Gateway
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Gateway);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_Gateway, value);
			}
		}
		public uint GroupID
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_GroupId);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_GroupId, value);
			}
		}
		public uint Index
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		public uint IPAddress  
		{ 
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_IPAddress);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_IPAddress, value);
			}
		}
		public bool IPCEnable
		{
			get
			{
				return this.GetAttributeBool(ATTRIBUTE_IPCEnable, 1, 0, false);
			}
			set
			{
				this.SetAttributeBool(ATTRIBUTE_IPCEnable, value, 1, 0);
			}
		}
		public uint LocalPortID
		{ 
			get { return this.localPortID; }
			set
			{
				this.localPortID = value;
			}
		}
		public string NameString
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_NameStr);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_NameStr, value);
			}
		}
		public LocalPortNetwork Network
		{
			get
			{
				return (LocalPortNetwork)this.GetAttributeUInt(ATTRIBUTE_Network);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_Network, (uint)value);
			}
		}
		public bool OperStatus
		{
			get
			{
				return this.GetAttributeBool(ATTRIBUTE_OperatingNormal, 0, 1, false);
			}
		}
		public uint PreviousBootIndex
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_PreviousBootIndex);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_PreviousBootIndex, value);
			}
		}

		public uint PreviousGroupID
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_PreviousGroupId);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_PreviousGroupId, value);
			}
		}

		public LocalPortUsage PreviousUsage
		{
			get
			{
				return (LocalPortUsage)this.GetAttributeUInt(ATTRIBUTE_PreviousUsage);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_PreviousUsage, (uint)value);
			}
		}


		public PortRole Role
		{
			get
			{
				return (PortRole)this.GetAttributeUInt(ATTRIBUTE_Role);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_Role, (uint)value);
			}
		}
		public uint Slot
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Slot);
			}
		}
		public uint SlotPort
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_SlotPort);
			}
		}

		public uint SubnetMask
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_SubnetMask);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_SubnetMask, value);
			}
		}

		public LocalPortUsage Usage
		{
			get
			{
				return (LocalPortUsage)this.GetAttributeUInt(ATTRIBUTE_Usage);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_Usage, (uint)value);
			}
		}
		public string UserLabel
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_UserLabel);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_UserLabel, value);
			}
		}

		#endregion
	}
}
