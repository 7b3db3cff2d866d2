using System;
using System.Collections.Generic;
using System.Xml;

using ICSharpCode.SharpZipLib.Zip;

using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Scheduler 
{
	public class ScheduleTemplateMapObject : GalnorenObject
	{
		#region Static Header Constants

		protected static readonly string OBJECT_TYPE = "TEMPLATE_MAP";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "MCSchedTemplateMap";

		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_Priority = "Priority";
		public static readonly string ATTRIBUTE_ScheduleIndex = "ScheduleIndex";
		public static readonly string ATTRIBUTE_TemplateIndex = "TemplateIndex";
		public static readonly string ATTRIBUTE_TimeToLive = "TimeToLive";

		#endregion

		protected override string GetObjectType() { return OBJECT_TYPE; }
		protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

		protected override List<string> GetKeyAttributes()
		{
			List<string> att = new List<string>(2);
			att.Add(ATTRIBUTE_TemplateIndex);
			att.Add(ATTRIBUTE_ScheduleIndex);
			return att;
		}

		#region Constructors

		private ScheduleTemplateMapObject(XmlNodeList iNodes)
			: base(iNodes)
		{
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Gets the instance of an ScheduleTemplateMap object that corresponds to the specified index
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iTemplateIndex">the template index of the ScheduleTemplateMap</param>
		/// <param name="iScheduleIndex">the schedule index of the ScheduleTemplateMap</param>
		/// <returns>The desired ScheduleTemplateMap object, or null for failure</returns>
		public static ScheduleTemplateMapObject Get(StorageCenter iSystemCom, uint iTemplateIndex, uint iScheduleIndex)
		{
			Dictionary<string, string> att = new Dictionary<string, string>(2);
			att.Add(ATTRIBUTE_TemplateIndex, Convert.ToString(iTemplateIndex));
			att.Add(ATTRIBUTE_ScheduleIndex, Convert.ToString(iScheduleIndex));

			List<ScheduleTemplateMapObject> objs = GetBulk(iSystemCom, null, att, false);

			ScheduleTemplateMapObject retObj = null;

			if ((null != objs) && (objs.Count > 0))
				retObj = objs[0];

			return retObj;
		}

		/// <summary>
		/// Gets all ScheduleTemplateMap object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of ScheduleTemplateMap, or null for failure</returns>
		public static List<ScheduleTemplateMapObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter,
			bool iDoSync)
		{
			List<ScheduleTemplateMapObject> retObjs = new List<ScheduleTemplateMapObject>();
			List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

			foreach (XmlNodeList list in objs)
			{
				retObjs.Add(new ScheduleTemplateMapObject(list));
			}

			return retObjs;
		}

		/// <summary>
		/// Gets all ScheduleTemplateMap object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iDoSync">Should we block until the query returns?</param>
		/// <returns>A list of ScheduleTemplateMap, or null for failure</returns>
		public static List<ScheduleTemplateMapObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}
		/// <summary>
		/// Gets all ScheduleTemplateMap object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iFilter">XMLFilter to use, or null for none</param>
		/// <returns>A list of ScheduleTemplateMap, or null for failure</returns>
		public static List<ScheduleTemplateMapObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		/// <summary>
		/// Gets all ScheduleTemplateMap object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iAttributes">the desired attributes to return</param>
		/// <returns>A list of ScheduleTemplateMap, or null for failure</returns>
		public static List<ScheduleTemplateMapObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		/// <summary>
		/// Gets all ScheduleTemplateMap object that match the specified criteria
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <returns>A list of ScheduleTemplateMap, or null for failure</returns>
		public static List<ScheduleTemplateMapObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		/// <summary>
		/// Creates a new ScheduleTemplateMap object on the specifid system
		/// </summary>
		/// <param name="iSystemCom">Galnoren system to communicate with</param>
		/// <param name="iScheduleIndex">Index of the schedule to use</param>
		/// <param name="iTemplateIndex">Index of the template to use</param>
		/// <param name="iName">Name of this construct</param>
		/// <param name="iPriority">Priority of this construct, or 0 to leave it unset</param>
		/// <param name="iTimeToLive">Time to live of this template map</param>
		/// <returns>The resulting ScheduleTemplateMapObject, or null for failure</returns>
		public static ScheduleTemplateMapObject Create(StorageCenter iSystemCom, uint iScheduleIndex, uint iTemplateIndex,
			string iName, uint iPriority, uint iTimeToLive)
		{
			Dictionary<string, string> attributes = 
				new Dictionary<string, string>(5);

			attributes.Add(ATTRIBUTE_ScheduleIndex, Convert.ToString(iScheduleIndex));
			attributes.Add(ATTRIBUTE_TemplateIndex, Convert.ToString(iTemplateIndex));
			attributes.Add(ATTRIBUTE_Name, iName);
			attributes.Add(ATTRIBUTE_TimeToLive, Convert.ToString(iTimeToLive));

			if (0 != iPriority)
			{
				attributes.Add(ATTRIBUTE_Priority, Convert.ToString(iPriority));
			}

			XMLResult res = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, attributes);
			ScheduleTemplateMapObject retObj = null;

			if ((null != res) && (ErrorCode.NoError == res.ErrorCode))
			{
				List<XmlNodeList> objs = res.GetChildNodes(OBJECT_XML_KEY);
				if ((null != objs) && (objs.Count > 0))
				{
					retObj = new ScheduleTemplateMapObject(objs[0]);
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
			List<ScheduleTemplateMapObject> objs = ScheduleTemplateMapObject.GetBulk(iSystemCom);

			if (null == objs)
			{
				Logger.WriteError("Error getting schedule map objects from system");
				return false;
			}

			foreach (ScheduleTemplateMapObject obj in objs)
			{
				retVal &= obj.DeleteObject(iSystemCom);
			}
			return retVal;
		}

		#endregion

		#region Attributes

		public string Name
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_Name);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_Name, value);
			}
		}
		public uint Priority
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Priority);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_Priority, value);
			}
		}
		public uint ScheduleIndex
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_ScheduleIndex);
			}
		}
		public uint TemplateIndex
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TemplateIndex);
			}
		}
		public uint TimeToLive
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeToLive);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_TimeToLive, value);
			}
		}
		
		#endregion
	}
}
