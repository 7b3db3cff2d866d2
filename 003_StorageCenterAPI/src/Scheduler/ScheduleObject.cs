using System;
using System.Collections.Generic;
using System.Xml;

using ICSharpCode.SharpZipLib.Zip;

using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Scheduler 
{
	public class ScheduleObject : GalnorenObject
	{
		#region Static Header Constants

		protected static readonly string OBJECT_TYPE = "SCHEDULE";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "MCSchedule";        

		public static readonly string ATTRIBUTE_Date = "Date";
		public static readonly string ATTRIBUTE_Day = "Day";
		public static readonly string ATTRIBUTE_EndDateTime = "EndDateTime";
		public static readonly string ATTRIBUTE_EndTime = "EndTime";
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_IntervalUnit = "IntervalUnit";
		public static readonly string ATTRIBUTE_IntervalValue = "IntervalValue";
		public static readonly string ATTRIBUTE_Month = "Month";
		public static readonly string ATTRIBUTE_NoDelete = "NoDelete";
		public static readonly string ATTRIBUTE_StartDate = "StartDate";
		public static readonly string ATTRIBUTE_StartDateTime = "StartDateTime";
		public static readonly string ATTRIBUTE_StartTime = "StartTime";
		public static readonly string ATTRIBUTE_Week = "Week";

		#endregion

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

		protected override List<string> GetKeyAttributes()
		{
			List<string> att = new List<string>(1);
			att.Add(ATTRIBUTE_Index);
			return att;
		}

		#region Constructors

		private ScheduleObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		#endregion

		#region Static Methods 

		/// <summary>
		/// Gets the instance of an Schedule object that corresponds to the specified index
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iIndex">the index of the Schedule</param>
		/// <returns>The desired Schedule object, or null for failure</returns>
		public static ScheduleObject Get(StorageCenter iSystemCom, uint iIndex)
		{
			Dictionary<string, string> att = new Dictionary<string, string>(1);
			att.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

			List<ScheduleObject> objs = GetBulk(iSystemCom, null, att, false);

			ScheduleObject retObj = null;

			if ((null != objs) && (objs.Count > 0))
				retObj = objs[0];

			return retObj;
		}

		/// <summary>
		/// Gets all Schedule object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of Schedule, or null for failure</returns>
		public static List<ScheduleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter,
			bool iDoSync)
		{
			List<ScheduleObject> retObjs = new List<ScheduleObject>();
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList list in objs)
			{
				retObjs.Add(new ScheduleObject(list));
			}

			return retObjs;
		}

		/// <summary>
		/// Gets all Schedule object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of Schedule, or null for failure</returns>
		public static List<ScheduleObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}
		/// <summary>
		/// Gets all Schedule object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <returns>A list of Schedule, or null for failure</returns>
		public static List<ScheduleObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		/// <summary>
		/// Gets all Schedule object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <returns>A list of Schedule, or null for failure</returns>
		public static List<ScheduleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		/// <summary>
		/// Gets all Schedule object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <returns>A list of Schedule, or null for failure</returns>
		public static List<ScheduleObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		public static List<ScheduleObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
		{
			List<ScheduleObject> retObjs = new List<ScheduleObject>();
			List<XmlNodeList> objs = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList list in objs)
			{
				retObjs.Add(new ScheduleObject(list));
			}

			return retObjs;
		}

		/// <summary>
		/// Creates a new Schedule object on the specifid system
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iStartDateTime">Starting Datetime </param>
		/// <param name="iEndDateTime">Ending Datetime </param>
		/// <param name="iStartDate">Start date</param>
		/// <param name="iStartTime">Start time </param>
		/// <param name="iEndTime">Ending time</param>
		/// <param name="iIntervalUnit">Units for recurring schedule</param>
		/// <param name="iIntervalValue">Unit value for schedule interval</param>
		/// <param name="iNoDelete">Should this schedule be protected from delation?</param>
		/// <returns>The resulting ScheduleObject, or null for failure</returns>
		public static ScheduleObject Create(StorageCenter iSystemCom, string iStartDateTime, string iEndDateTime, string iStartDate,
			string iStartTime, string iEndTime, string iMonth, string iDate, string iWeek, uint iIntervalUnit,
			uint iIntervalValue, bool iNoDelete)
		{
			Dictionary<string, string> attributes = 
				new Dictionary<string, string>(11);

			attributes.Add(ATTRIBUTE_StartDateTime, iStartDateTime);
			attributes.Add(ATTRIBUTE_EndDateTime, iEndDateTime);
			attributes.Add(ATTRIBUTE_Month, iMonth);
			attributes.Add(ATTRIBUTE_StartTime, iStartTime);
			attributes.Add(ATTRIBUTE_Date, iDate);
			attributes.Add(ATTRIBUTE_Week, iWeek);
			attributes.Add(ATTRIBUTE_IntervalUnit, Convert.ToString(iIntervalUnit));
			attributes.Add(ATTRIBUTE_IntervalValue, Convert.ToString(iIntervalValue));
			attributes.Add(ATTRIBUTE_StartDate, iStartDate);
			attributes.Add(ATTRIBUTE_EndTime, iEndTime);
			attributes.Add(ATTRIBUTE_NoDelete, iNoDelete ? "1" : "0");


			XMLResult res = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, attributes);
			ScheduleObject retObj = null;

			if ((null != res) && (ErrorCode.NoError == res.ErrorCode))
			{
				List<XmlNodeList> objs = res.GetChildNodes(OBJECT_XML_KEY);
				if ((null != objs) && (objs.Count > 0))
				{
					retObj = new ScheduleObject(objs[0]);
				}
			}

			return retObj;
		}

		#endregion

		#region Instance Methods

		public bool DeleteObject(StorageCenter iSystemCom)
		{
			return DeleteObjectGeneric(iSystemCom);
		}

		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool retVal = true;
			List<ScheduleObject> objs = ScheduleObject.GetBulk(iSystemCom);

			if (null == objs)
			{
				Logger.WriteError("Error getting schedule objects from system");
				return false;
			}

			foreach (ScheduleObject obj in objs)
			{
				retVal &= obj.DeleteObject(iSystemCom);
			}
			return retVal;
		}

		#endregion

		#region Attributes

		public string Date
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_Date);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_Date, value);
			}
		}
		public string Day
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_Day);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_Day, value);
			}
		}
		public string EndDateTime
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_EndDateTime);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_EndDateTime, value);
			}
		}
		public string EndTime
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_EndTime);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_EndTime, value);
			}
		}
		public uint Index
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		public ScheduleIntervalUnit IntervalUnit
		{
			get
			{
				return (ScheduleIntervalUnit)this.GetAttributeUInt(ATTRIBUTE_IntervalUnit);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_IntervalUnit, (uint)value);
			}
		}
		public uint IntervalValue
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_IntervalValue);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_IntervalValue, value);
			}
		}
		public string Month
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_Month);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_Month, value);
			}
		}
		public bool NoDelete
		{
			get
			{
				return this.GetAttributeBool(ATTRIBUTE_NoDelete, 1, 0, false);
			}
			set
			{
				this.SetAttributeBool(ATTRIBUTE_NoDelete, value, 1, 0);
			}
		}
		public string StartDate
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_StartDate);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_StartDate, value);
			}
		}
		public string StartDateTime
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_StartDateTime);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_StartDateTime, value);
			}
		}
		public string StartTime
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_StartTime);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_StartTime, value);
			}
		}
		public string Week
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_Week);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_Week, value);
			}
		}
		
		#endregion
	}
}
