using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.MC
{

	#region Class MCTimeObject
	/// <summary>
	/// Object representing basic time information as it relates to Linux time: time zone, time of day, as well as NTP activity.
	/// </summary>
	public class MCTimeObject : GalnorenObject
	{
		#region Attribute and Method Keys and Static Constructors
		/* Attribute Names */
		/**If this value is &quot;1&quot; then DST is enable.  If 0 then this member is disabled. */
		public static readonly string ATTRIBUTE_Daylight= "Daylight";
		/**Offset in hours for Standard Time */
		public static readonly string ATTRIBUTE_DSTOffset= "DSTOffset";
		/**If DSTOffset has a negative value, this value is &quot;1&quot; */
		public static readonly string ATTRIBUTE_DSTOffsetSign= "DSTOffsetSign";
		/**Identifies the specific MCTimeObject. */
		public static readonly string ATTRIBUTE_Index= "Index";
		/**The short name of the NTP Server if available. */
		public static readonly string ATTRIBUTE_NTPServer= "NTPServer";
		/**The NTP server that the controller will use to look for its time server. */
		public static readonly string ATTRIBUTE_NTPServerDisplay= "NTPServerDisplay";
		/**Offset in hours for Standard Time */
		public static readonly string ATTRIBUTE_SDTOffset= "SDTOffset";
		/**If SD_IO has a negative value, this value is &quot;1 */
		public static readonly string ATTRIBUTE_SDTOffsetSign= "SDTOffsetSign";
		/**The day of the month (1-32) */
		public static readonly string ATTRIBUTE_TimeDay= "TimeDay";
		/**The hour of the day (0-23) */
		public static readonly string ATTRIBUTE_TimeHour= "TimeHour";
		/**The minute in the hour (0-59) */
		public static readonly string ATTRIBUTE_TimeMinute= "TimeMinute";
		/**The month based on Zero (January = 0) */
		public static readonly string ATTRIBUTE_TimeMonth= "TimeMonth";
		/**The seconds in the minute (0-59) */
		public static readonly string ATTRIBUTE_TimeSecond= "TimeSecond";
		/**The year since 1900 (i.e. 95) */
		public static readonly string ATTRIBUTE_TimeYear= "TimeYear";
		/**Time Zone such as Eastern Time is US-Eastern  */
		public static readonly string ATTRIBUTE_ZoneStr= "ZoneStr";

		/* Object Type Keys */
		protected static readonly string OBJECT_TYPE= "MCTIME";
		/// <summary>
		/// A null subtype, as with the test object, so only the type selects the time object.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE= null;
		protected static readonly string OBJECT_XML_KEY= "MCTime";

		#endregion //Attribute and Method Keys and Static Constructors

		#region Implemented Methods

		#region Get KeyElement/Type Implementation
		/// <summary>
		/// Gets the type of this GalnorenObject.
		/// </summary>
		/// <returns>The type of this GalnorenObject.</returns>
		protected override String GetObjectType()
		{
			return OBJECT_TYPE;
		}
		/// <summary>
		/// Gets the subtype of this GalnorenObject.
		/// </summary>
		/// <returns>The subtype of this GalnorenObject.</returns>
		protected override String GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		#endregion //Get KeyElement/Type Implementation

		#region GetKeyAttributes

		/// <summary>
		/// Gets the List of attributes that make up this object's unique key.
		/// </summary>
		/// <returns>A list of attributes that are the unique key. </returns>
		protected override List<String> GetKeyAttributes()
		{
			// Index is the only key attribute, so one time object is chosen per Index value.
			List<String> vListAttrs= new List<string>(1);
			vListAttrs.Add(MCTimeObject.ATTRIBUTE_Index);
			return vListAttrs;
		}

		#endregion //GetKeyAttributes
		#endregion //Implemented Methods

		#region Constructor and Get Methods

		/// <summary>
		/// The constructor used to populate a MCTimeObject from a set of XmlNodes
		/// </summary>
		/// <param name="iNodes">The nodes representing the MCTimeObject.</param>
		private MCTimeObject(XmlNodeList iNodes):base(iNodes)
		{

		}

		#region Regular Gets

		/// <summary>
		/// Gets the specific instance of the object specified by the provided index.
		/// <para>Will return null if not found.</para>
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the object from.</param>
		/// <param name="iIndex">The index.</param>
		/// <returns>The instance of the object, null if not found, or an error occurred.</returns>
		public static MCTimeObject Get(StorageCenter iSystemCom, UInt32 iIndex)
		{
			Dictionary<String, String> vTheFilter = new Dictionary<String,String> (1);
			// The unsigned index goes into the filter as decimal text.
			vTheFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			// The call blocks so the time fields are loaded before they are read.
			List<MCTimeObject> vObjects= GetBulk(iSystemCom, null, vTheFilter, false);
			
			MCTimeObject vObject= null;
			// An index with no matching object gives null rather than an empty object.
			if (vObjects!= null && vObjects.Count > 0)
			{
				vObject= vObjects[0];
			}
			return vObject;
		}

		#endregion //Regular Gets

		#region Bulk Gets

		/// <summary>
		/// Gets the objects on the Storage Center specified with the attributes specified filtered with the provided
		/// filter. Non-specified values will default on the Storage Center.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <param name="iAttributes">The specific attributes to get of the objects.</param>
		/// <param name="iFilter">The filter to filter the returned objects.
		///		Leave null to not filter anything.</param>
		/// <param name="iDoAsync">Should this call block until data has loaded on the objects.</param>
		/// <returns>A list of objects matching the filter and with the attributes provided.</returns>
		public static List<MCTimeObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
			Dictionary<String,String> iFilter, Boolean iDoAsync)
		{
			List<MCTimeObject> vAllObjects= new List<MCTimeObject>();
			List<XmlNodeList> vNodesList= GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
				OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			// An empty response yields an empty list, never null.
			foreach (XmlNodeList vNodes in vNodesList)
			{
				vAllObjects.Add(new MCTimeObject(vNodes));
			}
			
			return vAllObjects;
		}

		// convenience method
		/// <summary>
		/// Gets all the objects on the Storage Center with default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <param name="iDoAsync">Should this call block until data has loaded on the objects.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCTimeObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
		{
			return GetBulk(iSystemCom, null, null, iDoAsync);
		}

		// convenience method
		/// <summary>
		/// Gets the objects on the Storage Center specified filtered with the provided
		/// filter with the default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <param name="iFilter">The filter to filter the returned objects.
		///		Leave null to not filter anything.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCTimeObject> GetBulk(StorageCenter iSystemCom,
			Dictionary<String,String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		// convenience method
		/// <summary>
		/// Gets the objects on the Storage Center specified with the attributes specified.
		/// Non-specified values will default on the Storage Center.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <param name="iAttributes">The specific attributes to get of the objects.</param>
		/// <returns>A list of objects matching the filter and with the attributes provided.</returns>
		public static List<MCTimeObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects on the Storage Center with default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCTimeObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		#endregion //Bulk Gets

		#endregion //Constructor and Get Methods

		#region Attribute Methods

		#region Settable Attributes

		/// <summary>
		/// If this value is &quot;1&quot; then DST is enable.  If 0 then this member is disabled.
		/// </summary>
		public Boolean DaylightSavingsTime
		{
			get
			{
				// Only 1 maps to true and 0 to false; the last argument is the value returned for
				// anything else.
				return this.GetAttributeBool(ATTRIBUTE_Daylight, 1, 0, false);
			}
		}

		/// <summary>
		/// Offset in hours for Standard Time
		/// </summary>
		public UInt32 DSTOffset
		{
			get
			{
				// Unsigned value; the direction of the offset comes from DSTOffsetSign, so both
				// have to be read together. For example 5 with the sign set means -5 hours.
				return this.GetAttributeUInt(ATTRIBUTE_DSTOffset);
			}
		}

		/// <summary>
		/// If DSTOffset has a negative value, this value is &quot;1&quot;
		/// </summary>
		public Boolean DSTOffsetSign
		{
			get
			{
				// A value of 1 means the offset is negative; any other value reads as false.
				return this.GetAttributeBool(ATTRIBUTE_DSTOffsetSign, 1, 0, false);
			}
		}
		/// <summary>
		/// Identifies the specific MCTimeObject.
		/// </summary>
		public UInt32 Index
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		/// <summary>
		/// The short name of the NTP Server if available.
		/// </summary>
		public String NTPServer
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_NTPServer);
			}
			set
			{
				// The short server name and the display name are separate attributes and are set
				// independently.
				this.SetAttributeString(ATTRIBUTE_NTPServer, value);
			}
		}
		/// <summary>
		/// The NTP server that the controller will use to look for its time server.
		/// </summary>
		public String NTPServerDisplay
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_NTPServerDisplay);
			}
			set
			{
				this.SetAttributeString(ATTRIBUTE_NTPServerDisplay, value);
			}
		}
		/// <summary>
		/// Offset in hours for Standard Time
		/// </summary>
		public UInt32 SDTOffset
		{
			get
			{
				// Magnitude only, with the sign kept in SDTOffsetSign; 5 with the sign flag at 1
				// means an offset of -5 hours.
				return this.GetAttributeUInt(ATTRIBUTE_SDTOffset);
			}
		}
		/// <summary>
		/// If SD_IO has a negative value, this value is &quot;1
		/// </summary>
		public Boolean SDTOffsetSign
		{
			get
			{
				// Same mapping as the DST sign: 1 is true, 0 is false, anything else false.
				return this.GetAttributeBool(ATTRIBUTE_SDTOffsetSign, 1, 0, false);
			}
		}
		/// <summary>
		/// The day of the month (1-32)
		/// </summary>
		public UInt32 TimeDay
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeDay);
			}
			set
			{
				// No range check is made here; the value is stored as given.
				this.SetAttributeUInt(ATTRIBUTE_TimeDay, value);
			}
		}
		/// <summary>
		/// The hour of the day (0-23)
		/// </summary>
		public UInt32 TimeHour
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeHour);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_TimeHour, value);
			}
		}
		/// <summary>
		/// The minute in the hour (0-59)
		/// </summary>
		public UInt32 TimeMinute
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeMinute);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_TimeMinute, value);
			}
		}
		/// <summary>
		/// The month based on Zero (January = 0)
		/// </summary>
		public UInt32 TimeMonth
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeMonth);
			}
			set
			{
				// Months start at zero, so December is 11; passing 12 is not rejected here.
				this.SetAttributeUInt(ATTRIBUTE_TimeMonth, value);
			}
		}
		/// <summary>
		/// The seconds in the minute (0-59)
		/// </summary>
		public UInt32 TimeSecond
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeSecond);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_TimeSecond, value);
			}
		}
		/// <summary>
		/// The year since 1900 (i.e. 95)
		/// </summary>
		public UInt32 TimeYear
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_TimeYear);
			}
			set
			{
				// Years count from 1900, so 2024 is stored as 124; 95 means 1995.
				this.SetAttributeUInt(ATTRIBUTE_TimeYear, value);
			}
		}
		/// <summary>
		/// Time Zone such as Eastern Time is US-Eastern 
		/// </summary>
		public String TimeZone
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_ZoneStr);
			}
			set
			{
				// Uses the "ZoneStr" attribute even though the property is named TimeZone.
				this.SetAttributeString(ATTRIBUTE_ZoneStr, value);
			}
		}

		#endregion //Settable Attributes

		#endregion //Attribute Methods

	}
	#endregion //Class MCTimeObject

}
