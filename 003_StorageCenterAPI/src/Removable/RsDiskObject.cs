namespace StorageCenterAPI.Removable
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using StorageCenterAPI.Logging;
	using StorageCenterAPI.XML;

	/// <summary>
	/// Object representing a RsDisk
	/// </summary>
	public class RsDiskObject : GalnorenObject
	{
		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// A disk is keyed by Index alone, which is used both for Get and for building the delete
		/// key.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> keys = new List<string>(1);

			keys.Add(ATTRIBUTE_Index);

			return keys;
		}

		private RsDiskObject(XmlNodeList iNodes)
			: base(iNodes)
		{ }

		/// <summary>
		/// Object type string sent with every query, create, delete and method call for disks.
		/// </summary>
		protected static readonly string OBJECT_TYPE = "RSDISK";
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Element name used to pick disk records out of the response.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "RSDisk";

		#region Constants
		/* CompObject ObjectType RsDisk */
		public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
		public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
		public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
		public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
		public static readonly string ATTRIBUTE_AllocationHandle = "AllocationHandle";
		public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
		public static readonly string ATTRIBUTE_CatalogLBA = "CatalogLBA";
		public static readonly string ATTRIBUTE_CatalogNumBlocks = "CatalogNumBlocks";
		public static readonly string ATTRIBUTE_CountValue = "CountValue";
		public static readonly string ATTRIBUTE_CreateSystemIndex = "CreateSystemIndex";
		public static readonly string ATTRIBUTE_CreateSystemUID = "CreateSystemUID";
		public static readonly string ATTRIBUTE_Data = "Data";
		public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
		public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
		public static readonly string ATTRIBUTE_DestinationSystemIndex = "DestinationSystemIndex";
		public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";
		public static readonly string ATTRIBUTE_DiskOperStatus = "DiskOperStatus";
		public static readonly string ATTRIBUTE_DiskSize = "DiskSize";
		public static readonly string ATTRIBUTE_EraseAlert = "EraseAlert";
		public static readonly string ATTRIBUTE_EraseLBA = "EraseLBA";
		public static readonly string ATTRIBUTE_ErasePass = "ErasePass";
		public static readonly string ATTRIBUTE_ErasePassTotal = "ErasePassTotal";
		public static readonly string ATTRIBUTE_ErasePattern = "ErasePattern";
		public static readonly string ATTRIBUTE_EraseType = "EraseType";
		public static readonly string ATTRIBUTE_EraseWriteLBA = "EraseWriteLBA";
		public static readonly string ATTRIBUTE_FreeBlockCount = "FreeBlockCount";
		public static readonly string ATTRIBUTE_FreeSegments = "FreeSegments";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_IOAlert = "IOAlert";
		public static readonly string ATTRIBUTE_JobInfo = "JobInfo";
		public static readonly string ATTRIBUTE_JobLink = "JobLink";
		public static readonly string ATTRIBUTE_LargestFreeBlockCount = "LargestFreeBlockCount";
		public static readonly string ATTRIBUTE_LBA = "LBA";
		public static readonly string ATTRIBUTE_LeaderOperStatus = "LeaderOperStatus";
		public static readonly string ATTRIBUTE_LocalSystemPitcCount = "LocalSystemPitcCount";
		public static readonly string ATTRIBUTE_Management = "Management";
		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_OperInfo = "OperInfo";
		public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
		public static readonly string ATTRIBUTE_PitcCount = "PitcCount";
		public static readonly string ATTRIBUTE_Purpose = "Purpose";
		public static readonly string ATTRIBUTE_RecentReadRate = "RecentReadRate";
		public static readonly string ATTRIBUTE_RecentWriteRate = "RecentWriteRate";
		public static readonly string ATTRIBUTE_RemoveAlert = "RemoveAlert";
		public static readonly string ATTRIBUTE_ReserveSystemIndex = "ReserveSystemIndex";
		public static readonly string ATTRIBUTE_SegmentMaxBlockCount = "SegmentMaxBlockCount";
		public static readonly string ATTRIBUTE_SegmentMinBlockCount = "SegmentMinBlockCount";
		public static readonly string ATTRIBUTE_StatsRead = "StatsRead";
		public static readonly string ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
		public static readonly string ATTRIBUTE_StatsReadError = "StatsReadError";
		public static readonly string ATTRIBUTE_StatsRetry = "StatsRetry";
		public static readonly string ATTRIBUTE_StatsWrite = "StatsWrite";
		public static readonly string ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
		public static readonly string ATTRIBUTE_StatsWriteError = "StatsWriteError";
		public static readonly string ATTRIBUTE_StatusAlert = "StatusAlert";
		public static readonly string ATTRIBUTE_WriteSystemIndex = "WriteSystemIndex";

		/* RunMethod */
		public static readonly string METHOD_Erase5220 = "Erase5220";
		public static readonly string METHOD_EraseCancel = "EraseCancel";
		public static readonly string METHOD_EraseFull = "EraseFull";
		public static readonly string METHOD_ErasePitc = "ErasePitc";
		public static readonly string METHOD_EraseQuick = "EraseQuick";
		public static readonly string METHOD_LeaderOperStatus = "LeaderOperStatus";
		public static readonly string METHOD_Load = "Load";
		public static readonly string METHOD_Manage = "Manage";
		public static readonly string METHOD_ReadBlocks = "ReadBlocks";
		public static readonly string METHOD_TrashBlocks = "TrashBlocks";
		public static readonly string METHOD_Unload = "Unload";
		public static readonly string METHOD_Unmanage = "Unmanage";
		public static readonly string METHOD_WriteBlocks = "WriteBlocks";
		public static readonly string METHOD_WriteDisable = "WriteDisable";
		public static readonly string METHOD_WriteEnable = "WriteEnable";

		#endregion

		#region Instance Methods
		/// <summary>
		/// Standard Get Method
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iIndex">Native Key for Object</param>
		public static RsDiskObject Get(StorageCenter iSystemCom, UInt32 iIndex)
		{
			// Filters on Index only, the single key attribute.
			Dictionary<string, string> filter = new System.Collections.Generic.Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			// Synchronous fetch with all attributes.
			List<RsDiskObject> objs = GetBulk(iSystemCom, null, filter, false);
			RsDiskObject obj = null;

			// Null when no disk has this index.
			if ((objs != null) && (objs.Count > 0))
			{
				obj = objs[0];
			}
			return obj;
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iAttributes">Attributes To Get (see ATTRIBUTE constants in this file)</param>
		/// <param name="iFilter">Filter</param>
		/// <param name="iDoAsync">True will do the work in the background and queue until the result is ready. False will perform call and return in foreground</param>
		public static List<RsDiskObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			// Always returns a list, empty when the query yields nothing.
			List<RsDiskObject> objs = new List<RsDiskObject>();

			List<XmlNodeList> generics = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			// A null result is logged and then treated as no matches.
			if (generics == null)
			{
				Logger.WriteVerbose("XmlNodeList returned list value (null)");
			}
			else
			{
				foreach (XmlNodeList node in generics)
				{
					// Each node list is one disk record.
					objs.Add(new RsDiskObject(node));
				}
			}

			return objs;
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iDoAsync">True will do the work in the background and queue until the result is ready. False will perform call and return in foreground</param>
		public static List<RsDiskObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iFilter">Filter</param>
		public static List<RsDiskObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		/// <param name="iAttributes">Attributes To Get (see ATTRIBUTE constants in this file)</param>
		public static List<RsDiskObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Standard Bulk Gets
		/// </summary>
		/// <param name="iSystemCom">Connection</param>
		public static List<RsDiskObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Standard Delete Method. The ObjectKey is calculated from the attributes of this object.
		/// </summary>
		/// <returns>true if delete action was successful</returns>
		public bool DeleteObject(StorageCenter iSystemObj)
		{
			// The key comes from Index, so it must have been fetched into this object.
			return DeleteObjectGeneric(iSystemObj);
		}

		/// <summary>
		/// Each method wrapper runs the named server method against this disk and returns its
		/// success flag.
		/// </summary>
		public bool Erase5220(StorageCenter iSystemCom)
		{
			// Starts the Erase5220 method on this disk.
			return RunMethod(iSystemCom, METHOD_Erase5220);
		}

		public bool EraseCancel(StorageCenter iSystemCom)
		{
			// Sends the cancel method for an erase on this disk.
			return RunMethod(iSystemCom, METHOD_EraseCancel);
		}

		public bool EraseFull(StorageCenter iSystemCom)
		{
			// Runs the full erase.
			return RunMethod(iSystemCom, METHOD_EraseFull);
		}

		public bool EraseQuick(StorageCenter iSystemCom)
		{
			// Runs the quick erase.
			return RunMethod(iSystemCom, METHOD_EraseQuick);
		}

		public bool Manage(StorageCenter iSystemCom)
		{
			// Runs the Manage method; Management reflects the state only after a fresh fetch.
			return RunMethod(iSystemCom, METHOD_Manage);
		}

		public bool Unmanage(StorageCenter iSystemCom)
		{
			// Runs the Unmanage method.
			return RunMethod(iSystemCom, METHOD_Unmanage);
		}

		public bool WriteDisable(StorageCenter iSystemCom)
		{
			// Runs the WriteDisable method.
			return RunMethod(iSystemCom, METHOD_WriteDisable);
		}

		public bool WriteEnable(StorageCenter iSystemCom)
		{
			// Runs the WriteEnable method.
			return RunMethod(iSystemCom, METHOD_WriteEnable);
		}

		#endregion


		#region Setters and Getters
		/// <summary>
		/// Getter for readonly attribute ActivateEnd
		/// </summary>
		public string ActivateEnd
		{
			// Timestamps here are returned as the raw strings from the server, not parsed.
			get { return this.GetAttributeString(ATTRIBUTE_ActivateEnd); }
		}

		/// <summary>
		/// Getter for readonly attribute ActivateStart
		/// </summary>
		public string ActivateStart
		{
			get { return this.GetAttributeString(ATTRIBUTE_ActivateStart); }
		}

		/// <summary>
		/// Getter for readonly attribute ActivateState
		/// </summary>
		public UInt32 ActivateState
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_ActivateState); }
		}

		/// <summary>
		/// Setter/Getter for attribute AdminStatus
		/// </summary>
		public AdminStatus AdminStatus
		{
			// The stored value is read as a signed int and cast; a number with no enum member
			// still casts without error.
			get { return (AdminStatus)this.GetAttributeInt(ATTRIBUTE_AdminStatus); }
			// Setter changes only the local attribute value.
			set { this.SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
		}

		/// <summary>
		/// Getter for readonly attribute AllocationHandle
		/// </summary>
		public UInt32 AllocationHandle
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_AllocationHandle); }
		}

		/// <summary>
		/// Getter for readonly attribute BlockCount
		/// </summary>
		public UInt64 BlockCount
		{
			// Block counts and addresses are unsigned 64-bit.
			get { return this.GetAttributeULong(ATTRIBUTE_BlockCount); }
		}

		/// <summary>
		/// Getter for readonly attribute CatalogLBA
		/// </summary>
		public UInt64 CatalogLBA
		{
			get { return this.GetAttributeULong(ATTRIBUTE_CatalogLBA); }
		}

		/// <summary>
		/// Getter for readonly attribute CatalogNumBlocks
		/// </summary>
		public UInt64 CatalogNumBlocks
		{
			get { return this.GetAttributeULong(ATTRIBUTE_CatalogNumBlocks); }
		}

		/// <summary>
		/// Getter for readonly attribute CountValue
		/// </summary>
		public UInt32 CountValue
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CountValue); }
		}

		/// <summary>
		/// Getter for readonly attribute CreateSystemIndex
		/// </summary>
		public UInt32 CreateSystemIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CreateSystemIndex); }
		}

		/// <summary>
		/// Getter for readonly attribute CreateSystemUID
		/// </summary>
		public UInt32 CreateSystemUID
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_CreateSystemUID); }
		}

		/// <summary>
		/// Getter for readonly attribute Data
		/// </summary>
		public string Data
		{
			get { return this.GetAttributeString(ATTRIBUTE_Data); }
		}

		/// <summary>
		/// Getter for readonly attribute DeactivateEnd
		/// </summary>
		public string DeactivateEnd
		{
			get { return this.GetAttributeString(ATTRIBUTE_DeactivateEnd); }
		}

		/// <summary>
		/// Getter for readonly attribute DeactivateStart
		/// </summary>
		public string DeactivateStart
		{
			get { return this.GetAttributeString(ATTRIBUTE_DeactivateStart); }
		}

		/// <summary>
		/// Setter/Getter for attribute DestinationSystemIndex
		/// </summary>
		public UInt32 DestinationSystemIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_DestinationSystemIndex); }
			// Setter changes only the local value.
			set { this.SetAttributeUInt(ATTRIBUTE_DestinationSystemIndex, value); }
		}

		/// <summary>
		/// Getter for readonly attribute DiskIndex
		/// </summary>
		public UInt32 DiskIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_DiskIndex); }
		}

		/// <summary>
		/// Getter for readonly attribute DiskOperStatus
		/// </summary>
		public OperStatus DiskOperStatus
		{
			// Read as signed int and cast to OperStatus; unknown numbers pass through unchanged.
			get { return (OperStatus)this.GetAttributeInt(ATTRIBUTE_DiskOperStatus); }
		}

		/// <summary>
		/// Getter for readonly attribute DiskSize
		/// </summary>
		public Int64 DiskSize
		{
			get { return this.GetAttributeLong(ATTRIBUTE_DiskSize); }
		}

		/// <summary>
		/// Getter for readonly attribute EraseAlert
		/// </summary>
		public string EraseAlert
		{
			get { return this.GetAttributeString(ATTRIBUTE_EraseAlert); }
		}

		/// <summary>
		/// Getter for readonly attribute EraseLBA
		/// </summary>
		public UInt64 EraseLBA
		{
			get { return this.GetAttributeULong(ATTRIBUTE_EraseLBA); }
		}

		/// <summary>
		/// Getter for readonly attribute ErasePass
		/// </summary>
		public UInt32 ErasePass
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_ErasePass); }
		}

		/// <summary>
		/// Getter for readonly attribute ErasePassTotal
		/// </summary>
		public UInt32 ErasePassTotal
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_ErasePassTotal); }
		}

		/// <summary>
		/// Getter for readonly attribute ErasePattern
		/// </summary>
		public string ErasePattern
		{
			get { return this.GetAttributeString(ATTRIBUTE_ErasePattern); }
		}

		/// <summary>
		/// Getter for readonly attribute EraseType
		/// </summary>
		public UInt32 EraseType
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_EraseType); }
		}

		/// <summary>
		/// Getter for readonly attribute EraseWriteLBA
		/// </summary>
		public UInt64 EraseWriteLBA
		{
			get { return this.GetAttributeULong(ATTRIBUTE_EraseWriteLBA); }
		}

		/// <summary>
		/// Getter for readonly attribute FreeBlockCount
		/// </summary>
		public Int64 FreeBlockCount
		{
			// Free block counts are signed 64-bit, unlike BlockCount, which is unsigned.
			get { return this.GetAttributeLong(ATTRIBUTE_FreeBlockCount); }
		}

		/// <summary>
		/// Getter for readonly attribute FreeSegments
		/// </summary>
		public UInt32 FreeSegments
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_FreeSegments); }
		}

		/// <summary>
		/// Getter for readonly attribute Index
		/// </summary>
		public UInt32 Index
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_Index); }
		}

		/// <summary>
		/// Getter for readonly attribute IOAlert
		/// </summary>
		public string IOAlert
		{
			get { return this.GetAttributeString(ATTRIBUTE_IOAlert); }
		}

		/// <summary>
		/// Getter for readonly attribute JobInfo
		/// </summary>
		public string JobInfo
		{
			get { return this.GetAttributeString(ATTRIBUTE_JobInfo); }
		}

		/// <summary>
		/// Getter for readonly attribute JobLink
		/// </summary>
		public string JobLink
		{
			get { return this.GetAttributeString(ATTRIBUTE_JobLink); }
		}

		/// <summary>
		/// Getter for readonly attribute LargestFreeBlockCount
		/// </summary>
		public Int64 LargestFreeBlockCount
		{
			get { return this.GetAttributeLong(ATTRIBUTE_LargestFreeBlockCount); }
		}

		/// <summary>
		/// Getter for readonly attribute LBA
		/// </summary>
		public UInt64 LBA
		{
			get { return this.GetAttributeULong(ATTRIBUTE_LBA); }
		}

		/// <summary>
		/// Getter for readonly attribute LeaderOperStatus
		/// </summary>
		public OperStatus LeaderOperStatus
		{
			// Same cast as OperStatus: signed int to the enum.
			get { return (OperStatus)this.GetAttributeInt(ATTRIBUTE_LeaderOperStatus); }
		}

		/// <summary>
		/// Getter for readonly attribute LocalSystemPitcCount
		/// </summary>
		public UInt32 LocalSystemPitcCount
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_LocalSystemPitcCount); }
		}

		/// <summary>
		/// Getter for readonly attribute Management
		/// </summary>
		public DiskManagement Management
		{
			// Read as unsigned and cast to DiskManagement, unlike the status enums, which are read
			// as signed.
			get { return (DiskManagement)this.GetAttributeUInt(ATTRIBUTE_Management); }
		}

		/// <summary>
		/// Setter/Getter for attribute Name
		/// </summary>
		public string Name
		{
			get { return this.GetAttributeString(ATTRIBUTE_Name); }
			// Setter changes only the local value.
			set { this.SetAttributeString(ATTRIBUTE_Name, value); }
		}

		/// <summary>
		/// Getter for readonly attribute OperInfo
		/// </summary>
		public string OperInfo
		{
			get { return this.GetAttributeString(ATTRIBUTE_OperInfo); }
		}

		/// <summary>
		/// Getter for readonly attribute OperStatus
		/// </summary>
		public OperStatus OperStatus
		{
			get { return (OperStatus)this.GetAttributeInt(ATTRIBUTE_OperStatus); }
		}

		/// <summary>
		/// Getter for readonly attribute PitcCount
		/// </summary>
		public UInt32 PitcCount
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_PitcCount); }
		}

		/// <summary>
		/// Getter for readonly attribute Purpose
		/// </summary>
		public Purpose Purpose
		{
			// Unsigned value cast to Purpose; the archive type exposes this as a plain number.
			get { return (Purpose)this.GetAttributeUInt(ATTRIBUTE_Purpose); }
		}

		/// <summary>
		/// Getter for readonly attribute RecentReadRate
		/// </summary>
		public string RecentReadRate
		{
			// Rates are kept as the server's strings.
			get { return this.GetAttributeString(ATTRIBUTE_RecentReadRate); }
		}

		/// <summary>
		/// Getter for readonly attribute RecentWriteRate
		/// </summary>
		public string RecentWriteRate
		{
			get { return this.GetAttributeString(ATTRIBUTE_RecentWriteRate); }
		}

		/// <summary>
		/// Getter for readonly attribute RemoveAlert
		/// </summary>
		public string RemoveAlert
		{
			get { return this.GetAttributeString(ATTRIBUTE_RemoveAlert); }
		}

		/// <summary>
		/// Getter for readonly attribute ReserveSystemIndex
		/// </summary>
		public UInt32 ReserveSystemIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_ReserveSystemIndex); }
		}

		/// <summary>
		/// Getter for readonly attribute SegmentMaxBlockCount
		/// </summary>
		public UInt64 SegmentMaxBlockCount
		{
			get { return this.GetAttributeULong(ATTRIBUTE_SegmentMaxBlockCount); }
		}

		/// <summary>
		/// Getter for readonly attribute SegmentMinBlockCount
		/// </summary>
		public UInt64 SegmentMinBlockCount
		{
			get { return this.GetAttributeULong(ATTRIBUTE_SegmentMinBlockCount); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsRead
		/// </summary>
		public UInt64 StatsRead
		{
			// Counters are unsigned 64-bit.
			get { return this.GetAttributeULong(ATTRIBUTE_StatsRead); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsReadBlocks
		/// </summary>
		public UInt64 StatsReadBlocks
		{
			get { return this.GetAttributeULong(ATTRIBUTE_StatsReadBlocks); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsReadError
		/// </summary>
		public UInt64 StatsReadError
		{
			get { return this.GetAttributeULong(ATTRIBUTE_StatsReadError); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsRetry
		/// </summary>
		public UInt64 StatsRetry
		{
			get { return this.GetAttributeULong(ATTRIBUTE_StatsRetry); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsWrite
		/// </summary>
		public UInt64 StatsWrite
		{
			get { return this.GetAttributeULong(ATTRIBUTE_StatsWrite); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsWriteBlocks
		/// </summary>
		public UInt64 StatsWriteBlocks
		{
			get { return this.GetAttributeULong(ATTRIBUTE_StatsWriteBlocks); }
		}

		/// <summary>
		/// Getter for readonly attribute StatsWriteError
		/// </summary>
		public UInt64 StatsWriteError
		{
			get { return this.GetAttributeULong(ATTRIBUTE_StatsWriteError); }
		}

		/// <summary>
		/// Getter for readonly attribute StatusAlert
		/// </summary>
		public string StatusAlert
		{
			get { return this.GetAttributeString(ATTRIBUTE_StatusAlert); }
		}

		/// <summary>
		/// Getter for readonly attribute WriteSystemIndex
		/// </summary>
		public UInt32 WriteSystemIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_WriteSystemIndex); }
		}

		#endregion
	}
}
