/*
 * Wraps pool history records (type MCSRM, subtype PoolHistory) as typed objects, each built by
 * GetBulk from one XmlNodeList returned by the inherited GetBulkInternal. Get picks one record by
 * Index, and the properties read and write single attributes through the ATTRIBUTE_ names.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.SRM
{
	public class SRMPoolHistoryObject : GalnorenObject
	{
		protected static readonly string OBJECT_TYPE = "MCSRM";
		protected static readonly string OBJECT_SUBTYPE = "PoolHistory";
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
		/// Index is the sole key; PoolIndex is an ordinary settable attribute here.
		/// </summary>
		protected override List<string> GetKeyAttributes()
		{
			List<string> ret = new List<string>(1);
			ret.Add(ATTRIBUTE_Index);
			return ret;
		}

		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_ObsPoint = "ObsPoint";
		public static readonly string ATTRIBUTE_PoolIndex = "PoolIndex";
		public static readonly string ATTRIBUTE_SeqNumber = "SeqNumber";
		public static readonly string ATTRIBUTE_TimeStamp = "TimeStamp";
		public static readonly string ATTRIBUTE_Value = "Value";

		private SRMPoolHistoryObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		/// <summary>
		/// Builds the filter Index=iIndex; for example, iIndex 12 gives Index="12". Returns the
		/// first match, or null when nothing matches.
		/// </summary>
		public static SRMPoolHistoryObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> filter = new Dictionary<string, string>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<SRMPoolHistoryObject> temp = GetBulk(iSystemCom, null, filter, false);
			SRMPoolHistoryObject ret = null;
			if (temp != null && temp.Count > 0)
			{
				ret = temp[0];
			}
			return ret;
		}
		/// <summary>
		/// Passes its arguments and this class's type, subtype and key to GetBulkInternal and wraps
		/// each result node list in order. No results give an empty list.
		/// </summary>
		public static List<SRMPoolHistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
		{
			List<SRMPoolHistoryObject> ret = new List<SRMPoolHistoryObject>();

			List<XmlNodeList> bulkResults = SRMPoolHistoryObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
				OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList objectNodes in bulkResults)
			{
				ret.Add(new SRMPoolHistoryObject(objectNodes));
			}
			return ret;
		}
		/// <summary>
		/// These overloads default the omitted arguments to null and iDoAsync to false. Passing a
		/// bare null as the second argument is ambiguous between the filter and attribute
		/// overloads.
		/// </summary>
		public static List<SRMPoolHistoryObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		public static List<SRMPoolHistoryObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		public static List<SRMPoolHistoryObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		public static List<SRMPoolHistoryObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		public uint Index
		{
			get { return GetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_Index); }
		}
		public uint ObsPoint
		{
			get { return GetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_ObsPoint); }
			set { SetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_ObsPoint, value); }
		}
		public uint PoolIndex
		{
			get { return GetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_PoolIndex); }
			set { SetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_PoolIndex, value); }
		}
		/// <summary>
		/// Reads and writes the attribute named SeqNumber, not SequenceNumber.
		/// </summary>
		public uint SequenceNumber
		{
			get { return GetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_SeqNumber); }
			set { SetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_SeqNumber, value); }
		}
		/// <summary>
		/// Kept in the record's string form. Its attribute is spelled TimeStamp, unlike the
		/// Timestamp attribute of the pool stats class.
		/// </summary>
		public string TimeStamp
		{
			get { return GetAttributeString(SRMPoolHistoryObject.ATTRIBUTE_TimeStamp); }
			set { SetAttributeString(SRMPoolHistoryObject.ATTRIBUTE_TimeStamp, value); }
		}
		public uint Value
		{
			get { return GetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_Value); }
			set { SetAttributeUInt(SRMPoolHistoryObject.ATTRIBUTE_Value, value); }
		}
	}
}
