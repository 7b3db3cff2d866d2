/*
 * Wraps pool statistics records (type MCSRM, subtype PoolStats) as typed objects. GetBulk hands
 * the type, subtype and XML key to the inherited GetBulkInternal and wraps each returned
 * XmlNodeList in one instance, and Get narrows that to a single record by Index. Properties map to
 * attributes through the ATTRIBUTE_ constants, with the three thresholds as unsigned integers and
 * Stat and the timestamp as strings.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
	public class SRMPoolStatsObject : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "MCSRM";
		protected static readonly string OBJECT_SUBTYPE = "PoolStats";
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
		/// Index is the only key attribute and the only property without a setter.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> ret = new List<string>(1);
			ret.Add(ATTRIBUTE_Index);
			return ret;
		}

		public static readonly string ATTRIBUTE_AlertThresh = "AlertThresh";
		public static readonly string ATTRIBUTE_CriticalThresh = "CriticalThresh";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_PoolIndex = "PoolIndex";
		public static readonly string ATTRIBUTE_Stat = "Stat";
		/// <summary>
		/// The attribute text is Timestamp with a lower-case s, while the property is TimeStamp.
		/// The constant's text, not the property name, selects the attribute.
		/// </summary>
		public static readonly string ATTRIBUTE_Timestamp = "Timestamp";
		public static readonly string ATTRIBUTE_WarningThresh = "WarningThresh";

		private SRMPoolStatsObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		/// <summary>
		/// Returns the first record whose Index equals iIndex, or null when none match; for
		/// example, 3 gives the filter Index="3".
		/// </summary>
		public static SRMPoolStatsObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<SRMPoolStatsObject> temp = GetBulk(iSystemCom, null, filter, false);
			SRMPoolStatsObject ret = null;
			if (temp != null && temp.Count > 0)
			{
				ret = temp[0];
			}
			return ret;
		}
		/// <summary>
		/// Forwards to GetBulkInternal with this class's type, subtype and key and wraps each
		/// returned node list in order. An empty result gives an empty list.
		/// </summary>
		public static List<SRMPoolStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<SRMPoolStatsObject> ret = new List<SRMPoolStatsObject>();

			List<XmlNodeList> bulkResults = SRMPoolStatsObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
				OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList objectNodes in bulkResults)
			{
				ret.Add(new SRMPoolStatsObject(objectNodes));
			}
			return ret;
		}
		/// <summary>
		/// These shorthands default omitted arguments to null and iDoAsync to false. GetBulk(sc,
		/// null) needs a cast because it fits two overloads.
		/// </summary>
		public static List<SRMPoolStatsObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		public static List<SRMPoolStatsObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		public static List<SRMPoolStatsObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		public static List<SRMPoolStatsObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		public uint AlertThreshold
		{
			get { return GetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_AlertThresh); }
			set { SetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_AlertThresh, value); }
		}
		public uint CriticalThreshold
		{
			get { return GetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_CriticalThresh); }
			set { SetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_CriticalThresh, value); }
		}
		public uint Index
		{
			get { return GetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_Index); }
		}
		public uint PoolIndex
		{
			get { return GetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_PoolIndex); }
			set { SetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_PoolIndex, value); }
		}
		/// <summary>
		/// Returned as the stored string with no conversion.
		/// </summary>
		public string Stat
		{
			get { return GetAttributeString(SRMPoolStatsObject.ATTRIBUTE_Stat); }
			set { SetAttributeString(SRMPoolStatsObject.ATTRIBUTE_Stat, value); }
		}
		public string TimeStamp
		{
			get { return GetAttributeString(SRMPoolStatsObject.ATTRIBUTE_Timestamp); }
			set { SetAttributeString(SRMPoolStatsObject.ATTRIBUTE_Timestamp, value); }
		}
		public uint WarningThreshold
		{
			get { return GetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_WarningThresh); }
			set { SetAttributeUInt(SRMPoolStatsObject.ATTRIBUTE_WarningThresh, value); }
		}
	}
}
