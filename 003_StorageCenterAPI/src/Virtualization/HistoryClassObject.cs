/*
 * Exposes records of type HISTORYCLASS, parsed from HistoryClass elements and identified by a
 * History value together with an Index. Like the other object classes, every fetch goes through
 * the four-argument GetBulk. That method passes its arguments and the type constants to
 * GetBulkInternal and builds one HistoryClassObject per returned node list. Most properties are
 * read-only values taken through the base attribute helpers. Only WritablePercent and
 * HistoricalPercent have setters, which write back through SetAttributeInt.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Virtualization
{
	public class HistoryClassObject: GalnorenObject
	{
		//Object type constants
		protected static readonly String OBJECT_TYPE = "HISTORYCLASS";
		/// <summary>
		/// No subtype is used for this type.
		/// </summary>
		protected static readonly String OBJECT_SUBTYPE = null;
		protected static readonly String OBJECT_XML_KEY = "HistoryClass";

		//Attribute name constants
		public static readonly String ATTRIBUTE_History = "History";
		public static readonly String ATTRIBUTE_Index = "Index";
		public static readonly String ATTRIBUTE_StatsRead = "StatsRead";
		public static readonly String ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
		public static readonly String ATTRIBUTE_StatsWrite = "StatsWrite";
		public static readonly String ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
		public static readonly String ATTRIBUTE_WritableUse = "WritableUse";
		public static readonly String ATTRIBUTE_WritablePercent = "WritablePercent";
		public static readonly String ATTRIBUTE_WritableDistribution = "WritableDistribution";
		public static readonly String ATTRIBUTE_WritablePageCount = "WritablePageCount";
		public static readonly String ATTRIBUTE_WritableIOUp = "WritableIOUp";
		public static readonly String ATTRIBUTE_WritableIODown = "WritableIODown";
		public static readonly String ATTRIBUTE_HistoricalUse = "HistoricalUse";
		public static readonly String ATTRIBUTE_HistoricalPercent = "HistoricalPercent";
		public static readonly String ATTRIBUTE_HistoricalDistribution = "HistoricalDistribution";
		public static readonly String ATTRIBUTE_HistoricalPageCount = "HistoricalPageCount";
		public static readonly String ATTRIBUTE_HistoricalIOUp = "HistoricalIOUp";
		public static readonly String ATTRIBUTE_HistoricalIODown = "HistoricalIODown";

		//Property getters and setters.
		
		public UInt32 History
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_History); }
		}
		
		public UInt32 Index
		{
			// Index is paired with History in the key, so it identifies a record only together
			// with History.
			get { return this.GetAttributeUInt(ATTRIBUTE_Index); }
		}
		
		public UInt32 StatsRead
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_StatsRead); }
		}
		
		public UInt32 StatsReadBlocks
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_StatsReadBlocks); }
		}
		
		public UInt32 StatsWrite
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_StatsWrite); }
		}
		
		public UInt32 StatsWriteBlocks
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_StatsWriteBlocks); }
		}
		
		/// <summary>
		/// Converted by the base boolean helper, called with 1, 0 and false; HistoricalUse is read
		/// with the same arguments.
		/// </summary>
		public bool WritableUse
		{
			get { return this.GetAttributeBool(ATTRIBUTE_WritableUse, 1, 0, false); }
		}
		
		/// <summary>
		/// A signed int, unlike the unsigned values around it, and one of only two settable
		/// properties.
		/// </summary>
		public int WritablePercent
		{
			get { return this.GetAttributeInt(ATTRIBUTE_WritablePercent); }
			set { this.SetAttributeInt(ATTRIBUTE_WritablePercent, value); }
		}
		
		public UInt32 WritableDistribution
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_WritableDistribution); }
		}
		
		public UInt32 WritablePageCount
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_WritablePageCount); }
		}
		
		public UInt32 WritableIOUp
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_WritableIOUp); }
		}
		
		public UInt32 WritableIODown
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_WritableIODown); }
		}
		
		public bool HistoricalUse
		{
			get { return this.GetAttributeBool(ATTRIBUTE_HistoricalUse, 1, 0, false); }
		}
		
		public int HistoricalPercent
		{
			get { return this.GetAttributeInt(ATTRIBUTE_HistoricalPercent); }
			set { this.SetAttributeInt(ATTRIBUTE_HistoricalPercent, value); }
		}
		
		public UInt32 HistoricalDistribution
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_HistoricalDistribution); }
		}
		
		public UInt32 HistoricalPageCount
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_HistoricalPageCount); }
		}
		
		public UInt32 HistoricalIOUp
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_HistoricalIOUp); }
		}
		
		public UInt32 HistoricalIODown
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_HistoricalIODown); }
		}
		
		//Base class overrides
		
		protected override String GetObjectType()
		{
			return OBJECT_TYPE;
		}
		
		protected override String GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		
		/// <summary>
		/// History and Index together form the key, in that order.
		/// </summary>
		protected override List<String> GetKeyAttributes()
		{
			List<String> attr = new List<String>(2);
			attr.Add(ATTRIBUTE_History);
			attr.Add(ATTRIBUTE_Index);

			return attr;
		}
		
		//Private c-tor
		
		private HistoryClassObject(XmlNodeList iNodes) : base(iNodes)
		{
		}
		
		//Get methods
		
		public static HistoryClassObject Get(StorageCenter iSystemCom, UInt32 iHistory, UInt32 iIndex)
		{
			// e.g. History 2 and Index 5 give the filter {History: "2", Index: "5"}; the first
			// match is returned, or null if there is none.
			Dictionary<String, String> filter = new Dictionary<String,String>(2);
			filter.Add(ATTRIBUTE_History, Convert.ToString(iHistory));
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			List<HistoryClassObject> objs = GetBulk(iSystemCom, null, filter, false);
			
			HistoryClassObject ret = null;
			
			if(objs != null && objs.Count > 0)
			{
				ret = objs[0];
			}
			
			return ret;
		}
		
		/// <summary>
		/// iDoAsync sits in the argument position that the user classes fill with iDoSync, and it
		/// is passed unchanged to GetBulkInternal.
		/// </summary>
		public static List<HistoryClassObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
		{
			List<HistoryClassObject> retObjs = new List<HistoryClassObject>();
			
			//Call internal get method.
			List<XmlNodeList> bulkNodes = GetBulkInternal(iSystemCom, iAttributes
					, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			//Create new HistoryClassObject for each object element.
			foreach(XmlNodeList nodes in bulkNodes)
			{
				// One object per node list, in the order GetBulkInternal returns them.
				retObjs.Add(new HistoryClassObject(nodes));
			}
			
			return retObjs;
		}
		
		/// <summary>
		/// The short overloads default the attribute list and filter to null and the flag to false.
		/// </summary>
		public static List<HistoryClassObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}
		
		public static List<HistoryClassObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		
		public static List<HistoryClassObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<HistoryClassObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
	}
}
