/*
 * Wraps current page-pool class statistics records (type MCSRM, subtype PClassStats) as typed
 * objects. GetBulk passes the type, subtype and XML key to the inherited GetBulkInternal and wraps
 * each returned XmlNodeList in an instance. Get filters that on Index alone to fetch one record.
 * Properties map one-to-one onto attribute names through the ATTRIBUTE_ constants and the
 * inherited typed get and set helpers, with the two time fields kept as strings.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
	public class SRMPagepoolClassStatsObject : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "MCSRM";
		protected static readonly string OBJECT_SUBTYPE = "PClassStats";
		protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}
		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		/// <summary>
		/// Only Index identifies a record here, unlike the three-part key of the history class.
		/// PoolIndex and DeviceIndex are plain attributes and so have setters, while Index alone is
		/// read-only.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> ret = new List<string>(1);
			ret.Add(ATTRIBUTE_Index);
			return ret;
		}

		/// <summary>
		/// These strings are the attribute names in the record; changing one changes which
		/// attribute its property reads and writes.
		/// </summary>
		public static readonly string ATTRIBUTE_AllocPageCount = "AllocPageCount";
		public static readonly string ATTRIBUTE_Cost = "Cost";
		public static readonly string ATTRIBUTE_CouldMoveDown = "CouldMoveDown";
		public static readonly string ATTRIBUTE_CouldMoveDownAvg = "CouldMoveDownAvg";
		public static readonly string ATTRIBUTE_DevIndex = "DevIndex";
		/// <summary>
		/// The two time attributes are read and written as raw strings; nothing in this class
		/// parses them into a date type.
		/// </summary>
		public static readonly string ATTRIBUTE_EmptyConfTime = "EmptyConfTime";
		public static readonly string ATTRIBUTE_EmptyCrossTime = "EmptyCrossTime";
		public static readonly string ATTRIBUTE_HeadroomPageCount = "HeadroomPageCount";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_Moves = "Moves";
		public static readonly string ATTRIBUTE_MovesAvg = "MovesAvg";
		public static readonly string ATTRIBUTE_PoolIndex = "PoolIndex";
		public static readonly string ATTRIBUTE_PressureOut = "PressureOut";
		public static readonly string ATTRIBUTE_PressureOutAvg = "PressureOutAvg";
		public static readonly string ATTRIBUTE_Priority = "Priority";
		public static readonly string ATTRIBUTE_PriorityPortion = "PriorityPortion";
		public static readonly string ATTRIBUTE_ThresholdHeadroom = "ThresholdHeadroom";
		public static readonly string ATTRIBUTE_TotalPageCount = "TotalPageCount";

		/// <summary>
		/// Private, so instances come only from GetBulk.
		/// </summary>
		private SRMPagepoolClassStatsObject(XmlNodeList iNodes) : base(iNodes)
		{
		}

		/// <summary>
		/// Fetches one record by Index; for example, iIndex 4 gives the filter Index="4". No match
		/// returns null, and if more than one record comes back, only the first is returned.
		/// </summary>
		public static SRMPagepoolClassStatsObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<SRMPagepoolClassStatsObject> temp = GetBulk(iSystemCom, null, filter, false);
			SRMPagepoolClassStatsObject ret = null;
			if (temp != null && temp.Count > 0)
			{
				ret = temp[0];
			}
			return ret;
		}
		/// <summary>
		/// All lookups end here. The filter and attribute list go unchanged to GetBulkInternal
		/// along with this class's type, subtype and key, and each returned node list becomes one
		/// object in the same order.
		/// </summary>
		public static List<SRMPagepoolClassStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<SRMPagepoolClassStatsObject> ret = new List<SRMPagepoolClassStatsObject>();

			List<XmlNodeList> bulkResults = SRMPagepoolClassStatsObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
				OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList objectNodes in bulkResults)
			{
				ret.Add(new SRMPagepoolClassStatsObject(objectNodes));
			}
			return ret;
		}
		/// <summary>
		/// These shorthands supply null for what they omit and false for iDoAsync unless it is
		/// given. GetBulk(sc, null) matches both the Dictionary and string[] overloads and needs a
		/// cast to compile.
		/// </summary>
		public static List<SRMPagepoolClassStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		public static List<SRMPagepoolClassStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		public static List<SRMPagepoolClassStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		public static List<SRMPagepoolClassStatsObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Maps to AllocPageCount; the property name is longer than the attribute it reads.
		/// </summary>
		public uint AllocatedPageCount
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_AllocPageCount); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_AllocPageCount, value); }
		}
		public uint Cost
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Cost); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Cost, value); }
		}
		public uint CouldMoveDown
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_CouldMoveDown); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_CouldMoveDown, value); }
		}
		public uint CouldMoveDownAverage
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_CouldMoveDownAvg); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_CouldMoveDownAvg, value); }
		}
		/// <summary>
		/// Settable here although it is read-only in the history class, because DevIndex is not
		/// part of this class's key.
		/// </summary>
		public uint DeviceIndex
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_DevIndex); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_DevIndex, value); }
		}
		/// <summary>
		/// Returned as the string stored in the record, so callers must parse any time value
		/// themselves.
		/// </summary>
		public string EmptyConfTime
		{
			get { return GetAttributeString(SRMPagepoolClassStatsObject.ATTRIBUTE_EmptyConfTime); }
			set { SetAttributeString(SRMPagepoolClassStatsObject.ATTRIBUTE_EmptyConfTime, value); }
		}
		public string EmptyCrossTime
		{
			get { return GetAttributeString(SRMPagepoolClassStatsObject.ATTRIBUTE_EmptyCrossTime); }
			set { SetAttributeString(SRMPagepoolClassStatsObject.ATTRIBUTE_EmptyCrossTime, value); }
		}
		public uint HeadroomPageCount
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_HeadroomPageCount); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_HeadroomPageCount, value); }
		}
		/// <summary>
		/// No setter, since Index is the key attribute used by Get.
		/// </summary>
		public uint Index
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Index); }
		}
		public uint Moves
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Moves); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Moves, value); }
		}
		public uint MovesAverage
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_MovesAvg); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_MovesAvg, value); }
		}
		public uint PoolIndex
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PoolIndex); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PoolIndex, value); }
		}
		/// <summary>
		/// PressureOut and PressureOutAvg take the place of the ten PressureLast attributes found
		/// in the history class.
		/// </summary>
		public uint PressureOut
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PressureOut); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PressureOut, value); }
		}
		public uint PressureOutAverage
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PressureOutAvg); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PressureOutAvg, value); }
		}
		public uint Priority
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Priority); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_Priority, value); }
		}
		public uint PriorityPortion
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PriorityPortion); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_PriorityPortion, value); }
		}
		public uint ThresholdHeadroom
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_ThresholdHeadroom); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_ThresholdHeadroom, value); }
		}
		public uint TotalPageCount
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_TotalPageCount); }
			set { SetAttributeUInt(SRMPagepoolClassStatsObject.ATTRIBUTE_TotalPageCount, value); }
		}
	}
}
