/*
 * Wraps page-pool class statistics history records of type MCSRM, subtype PClassStatsHist, as
 * typed objects. Instances are created only inside GetBulk, which hands the type, subtype and XML
 * key to the inherited GetBulkInternal and wraps each returned XmlNodeList in one object. Get
 * narrows that to a single record by building a filter on the three key attributes. Every property
 * reads or writes one attribute through the inherited GetAttributeUInt and SetAttributeUInt using
 * the ATTRIBUTE_ strings, so those strings, not the property names, tie a property to the record's
 * data.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
	public class SRMPagepoolClassStatsHistoryObject : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "MCSRM";
		protected static readonly string OBJECT_SUBTYPE = "PClassStatsHist";
		/// <summary>
		/// The XML key reuses the subtype string, so changing OBJECT_SUBTYPE also changes the key
		/// passed to GetBulkInternal.
		/// </summary>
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
		/// A record is identified by three attributes together. The same three form the filter in
		/// Get, and they are the only properties here without setters: PoolIndex, DeviceIndex and
		/// Index.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> ret = new List<string>(3);
			ret.Add(ATTRIBUTE_PoolIndex);
			ret.Add(ATTRIBUTE_DevIndex);
			ret.Add(ATTRIBUTE_Index);
			return ret;
		}

		/// <summary>
		/// These values are the attribute names as they appear in the record. Several properties
		/// use longer names than their attribute, such as AllocatedPageCount for AllocPageCount. A
		/// property can therefore be renamed without touching the data it maps to, while editing a
		/// constant's text changes which attribute is read and written.
		/// </summary>
		public static readonly string ATTRIBUTE_AllocPageCount = "AllocPageCount";
		public static readonly string ATTRIBUTE_Cost = "Cost";
		public static readonly string ATTRIBUTE_CouldMoveDown = "CouldMoveDown";
		public static readonly string ATTRIBUTE_CouldMoveDownAvg = "CouldMoveDownAvg";
		public static readonly string ATTRIBUTE_DevIndex = "DevIndex";
		public static readonly string ATTRIBUTE_GetSubstitute = "GetSubstitute";
		public static readonly string ATTRIBUTE_HeadroomPageCount = "HeadroomPageCount";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_LastGetSubstitute = "LastGetSubstitute";
		public static readonly string ATTRIBUTE_Moves = "Moves";
		public static readonly string ATTRIBUTE_MovesAvg = "MovesAvg";
		public static readonly string ATTRIBUTE_PoolIndex = "PoolIndex";
		/// <summary>
		/// The PressureLast constants are listed in text order (1, 10, 2 ... 9) while the
		/// properties below run 1 to 10. Each property names its own constant, so the order here
		/// has no effect.
		/// </summary>
		public static readonly string ATTRIBUTE_PressureLast1 = "PressureLast1";
		public static readonly string ATTRIBUTE_PressureLast10 = "PressureLast10";
		public static readonly string ATTRIBUTE_PressureLast2 = "PressureLast2";
		public static readonly string ATTRIBUTE_PressureLast3 = "PressureLast3";
		public static readonly string ATTRIBUTE_PressureLast4 = "PressureLast4";
		public static readonly string ATTRIBUTE_PressureLast5 = "PressureLast5";
		public static readonly string ATTRIBUTE_PressureLast6 = "PressureLast6";
		public static readonly string ATTRIBUTE_PressureLast7 = "PressureLast7";
		public static readonly string ATTRIBUTE_PressureLast8 = "PressureLast8";
		public static readonly string ATTRIBUTE_PressureLast9 = "PressureLast9";
		public static readonly string ATTRIBUTE_Priority = "Priority";
		public static readonly string ATTRIBUTE_PriorityPortion = "PriorityPortion";
		public static readonly string ATTRIBUTE_ThresholdHeadroom = "ThresholdHeadroom";
		public static readonly string ATTRIBUTE_TotalPageCount = "TotalPageCount";

		/// <summary>
		/// Private, so instances come only from GetBulk, each wrapping the node list of one
		/// returned record.
		/// </summary>
		private SRMPagepoolClassStatsHistoryObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		/// <summary>
		/// Looks up one record by its full key. For iPoolIndex 2, iDevIndex 0 and iIndex 7 the
		/// filter is PoolIndex="2", DevIndex="0", Index="7", with no attribute list and iDoAsync
		/// false. An empty result gives null, and if several records match, only the first in
		/// returned order is kept.
		/// </summary>
		public static SRMPagepoolClassStatsHistoryObject Get(StorageCenter iSystemCom, uint iPoolIndex,
			uint iDevIndex, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(3);
			filter.Add(ATTRIBUTE_PoolIndex, Convert.ToString(iPoolIndex));
			filter.Add(ATTRIBUTE_DevIndex, Convert.ToString(iDevIndex));
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<SRMPagepoolClassStatsHistoryObject> temp = GetBulk(iSystemCom, null, filter, false);
			SRMPagepoolClassStatsHistoryObject ret = null;
			// Callers must check for null, since finding no matching record returns null rather
			// than throwing.
			if (temp != null && temp.Count > 0)
			{
				ret = temp[0];
			}
			return ret;
		}
		/// <summary>
		/// The core query that Get and the other overloads all route through. The arguments pass
		/// straight to GetBulkInternal together with this class's type, subtype and XML key. Each
		/// XmlNodeList in the result becomes one object in the same order, so an empty result
		/// yields an empty list rather than null.
		/// </summary>
		public static List<SRMPagepoolClassStatsHistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<SRMPagepoolClassStatsHistoryObject> ret = new List<SRMPagepoolClassStatsHistoryObject>();

			List<XmlNodeList> bulkResults = SRMPagepoolClassStatsHistoryObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
				OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList objectNodes in bulkResults)
			{
				ret.Add(new SRMPagepoolClassStatsHistoryObject(objectNodes));
			}
			return ret;
		}
		/// <summary>
		/// These convenience overloads fill the missing arguments with null and false. Because both
		/// the Dictionary and the string[] overloads accept null, a call such as GetBulk(sc, null)
		/// is ambiguous and will not compile without a cast.
		/// </summary>
		public static List<SRMPagepoolClassStatsHistoryObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		public static List<SRMPagepoolClassStatsHistoryObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		public static List<SRMPagepoolClassStatsHistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		public static List<SRMPagepoolClassStatsHistoryObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		public uint AllocatedPageCount
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_AllocPageCount); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_AllocPageCount, value); }
		}
		public uint Cost
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Cost); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Cost, value); }
		}
		public uint CouldMoveDown
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_CouldMoveDown); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_CouldMoveDown, value); }
		}
		/// <summary>
		/// Reads CouldMoveDownAvg; the Average suffix exists only in the property name.
		/// </summary>
		public uint CouldMoveDownAverage
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_CouldMoveDownAvg); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_CouldMoveDownAvg, value); }
		}
		/// <summary>
		/// No setter, because DevIndex is part of the key from GetKeyAttributes, as are PoolIndex
		/// and Index.
		/// </summary>
		public uint DeviceIndex
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_DevIndex); }
		}
		public uint GetSubstitute
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_GetSubstitute); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_GetSubstitute, value); }
		}
		public uint HeadroomPageCount
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_HeadroomPageCount); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_HeadroomPageCount, value); }
		}
		public uint Index
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Index); }
		}
		public uint LastGetSubstitute
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_LastGetSubstitute); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_LastGetSubstitute, value); }
		}
		public uint Moves
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Moves); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Moves, value); }
		}
		public uint MovesAverage
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_MovesAvg); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_MovesAvg, value); }
		}
		public uint PoolIndex
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PoolIndex); }
		}
		/// <summary>
		/// The ten PressureLast properties share one pattern, each mapped to its own numbered
		/// attribute. Adding or removing one needs both a constant and a property.
		/// </summary>
		public uint PressureLast1
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast1); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast1, value); }
		}
		public uint PressureLast2
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast2); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast2, value); }
		}
		public uint PressureLast3
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast3); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast3, value); }
		}
		public uint PressureLast4
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast4); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast4, value); }
		}
		public uint PressureLast5
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast5); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast5, value); }
		}
		public uint PressureLast6
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast6); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast6, value); }
		}
		public uint PressureLast7
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast7); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast7, value); }
		}
		public uint PressureLast8
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast8); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast8, value); }
		}
		public uint PressureLast9
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast9); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast9, value); }
		}
		public uint PressureLast10
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast10); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PressureLast10, value); }
		}
		public uint Priority
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Priority); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_Priority, value); }
		}
		public uint PriorityPortion
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PriorityPortion); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_PriorityPortion, value); }
		}
		public uint ThresholdHeadroom
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_ThresholdHeadroom); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_ThresholdHeadroom, value); }
		}
		public uint TotalPageCount
		{
			get { return GetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_TotalPageCount); }
			set { SetAttributeUInt(SRMPagepoolClassStatsHistoryObject.ATTRIBUTE_TotalPageCount, value); }
		}
	}
}
