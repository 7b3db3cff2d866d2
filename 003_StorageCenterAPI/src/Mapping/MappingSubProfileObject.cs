using System;
using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
namespace StorageCenterAPI.Mapping
{
	/// <summary>
	/// represents a mapping sub profile
	/// </summary>
	public class MappingSubProfileObject : GalnorenObject
	{
		#region Constants
		/* Fields: */
		//static string/#CONST
		protected static readonly string OBJECT_TYPE = "MAPPINGSUBPROFILE";
		//static string/#CONST
		protected static readonly string OBJECT_SUBTYPE = null;
		//static string/#CONST
		protected static readonly string OBJECT_XML_KEY = "MappingSubProfile";

		//Field ProfileIndex (Double)
		public static readonly string ATTRIBUTE_ProfileIndex = "ProfileIndex";
		//Field Index (Double)
		public static readonly string ATTRIBUTE_Index = "Index";
		//Field Server (Double)
		public static readonly string ATTRIBUTE_Server = "Server";
		//Field ServerName (String)
		public static readonly string ATTRIBUTE_ServerName = "ServerName";
		//Field Volume (Double)
		public static readonly string ATTRIBUTE_Volume = "Volume";
		//Field MZSubsystemId (UInt64)
		public static readonly string ATTRIBUTE_MZSubsystemId = "MZSubsystemId";
		//Field MZVolumeId (UInt64)
		public static readonly string ATTRIBUTE_MZVolumeId = "MZVolumeId";
		//Field BadPathCount (Double)
		public static readonly string ATTRIBUTE_BadPathCount = "BadPathCount";
		//Field ActivePathCount (Double)
		public static readonly string ATTRIBUTE_ActivePathCount = "ActivePathCount";
		//Field DisabledPathCount (Double)
		public static readonly string ATTRIBUTE_DisabledPathCount = "DisabledPathCount";
		//Field ConnectivityAlertAdminStatus (Enum)
		public static readonly string ATTRIBUTE_ConnectivityAlertAdminStatus = "ConnectivityAlertAdminStatus";
		#endregion
		#region Object Level Methods and Members
		#region Protected
		//override string/#CONST
		protected override string GetObjectType()
		{
			// Identifies this class to the shared fetch and delete calls. The class has no Get
			// methods and no public constructor, so instances come only from shared code.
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
			// Index alone is the key, so delete addresses a sub-profile by its Index, not by its
			// ProfileIndex.
			List<string> vAttributes = new List<string>(1);
			vAttributes.Add(ATTRIBUTE_Index);
			return vAttributes;
		}
		#endregion
		#region Private
		/// <summary>
		/// Private constructor that wraps a returned record. Nothing in this class calls it.
		/// </summary>
		private MappingSubProfileObject(XmlNodeList iNodes) : base(iNodes) { }
		#endregion
		#endregion
		#region Instance Level Methods and Members
		#region Methods
		#region Generic Methods
		/// <summary>
		/// Deletion uses the shared generic delete keyed on Index.
		/// </summary>
		public bool DeleteObject(StorageCenter iSystemObj) { return DeleteObjectGeneric(iSystemObj); }
		#endregion
		#endregion
		#region Properties
		//Field ProfileIndex (UInt32 => uint)
		public uint ProfileIndex
		{
			// The attribute list above names this field Double, but it is read as an unsigned
			// integer.
			get { return GetAttributeUInt(ATTRIBUTE_ProfileIndex); }
		}
		//Field Index (UInt32 => uint)
		public uint Index
		{
			get { return GetAttributeUInt(ATTRIBUTE_Index); }
		}
		//Field Server (UInt32 => uint)
		public uint Server
		{
			get { return GetAttributeUInt(ATTRIBUTE_Server); }
		}
		//Field ServerName (String => string)
		public string ServerName
		{
			get { return GetAttributeString(ATTRIBUTE_ServerName); }
		}
		//Field Volume (UInt32 => uint)
		public uint Volume
		{
			get { return GetAttributeUInt(ATTRIBUTE_Volume); }
		}
		//Field MZSubsystemId (UInt64 => ulong)
		public ulong MZSubsystemId
		{
			get { return GetAttributeULong(ATTRIBUTE_MZSubsystemId); }
		}
		//Field MZVolumeId (UInt64 => ulong)
		public ulong MZVolumeId
		{
			get { return GetAttributeULong(ATTRIBUTE_MZVolumeId); }
		}
		//Field BadPathCount (UInt32 => uint)
		public uint BadPathCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_BadPathCount); }
		}
		//Field ActivePathCount (UInt32 => uint)
		public uint ActivePathCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_ActivePathCount); }
		}
		//Field DisabledPathCount (UInt32 => uint)
		public uint DisabledPathCount
		{
			get { return GetAttributeUInt(ATTRIBUTE_DisabledPathCount); }
		}
		//Field ConnectivityAlertAdminStatus (UInt32 => uint)
		public uint ConnectivityAlertAdminStatus
		{
			// Returned as a raw number here. The same field on MappingProfileObject is an
			// AdminStatus.
			get { return GetAttributeUInt(ATTRIBUTE_ConnectivityAlertAdminStatus); }
		}
		#endregion
		#endregion
	}
}
