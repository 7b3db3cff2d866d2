using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.MC
{

	#region Class MCStatStatsObject
	/// <summary>
	/// An instance of this object is created for each time a block call is made to GetStatReport.
	/// <para>The data is provided in minute by minute chunks ending with a 15 minute overview block.</para>
	/// <para>The output will not make any sense without context gleaned from how MCStatStatsObject is used.</para>
	/// </summary>
	public class MCStatStatsObject : GalnorenObject
	{
		#region Attribute and Method Keys and Static Constructors
		/* Attribute Names */
		/**Identifies the type of report */
		public static readonly string ATTRIBUTE_DevIndex= "DevIndex";
		/**Identifies the specific ReportObject. */
		public static readonly string ATTRIBUTE_Index= "Index";
		/** Not Supported */
		public static readonly string ATTRIBUTE_IndexList= "IndexList";
		/**The statistics for the time instance specified in the report range. */
		public static readonly string ATTRIBUTE_Stat= "Stat";
		/** Not Supported */
		public static readonly string ATTRIBUTE_StateMask= "StateMask";
		/**The timestamp. */
		public static readonly string ATTRIBUTE_Timestamp= "Timestamp";

		/* Object Type Keys */
		protected static readonly string OBJECT_TYPE= "MCStats";
		/// <summary>
		/// Shares the "MCStats" type with the report object and differs only in subtype, so the
		/// subtype alone selects which of the two is fetched.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE= "StatStat";
		protected static readonly string OBJECT_XML_KEY= OBJECT_SUBTYPE;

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
			List<String> vListAttrs= new List<string>(1);
			// Only Index is part of the key; DevIndex is ignored when identifying an instance.
			vListAttrs.Add(MCStatStatsObject.ATTRIBUTE_Index);
			return vListAttrs;
		}

		#endregion //GetKeyAttributes
		#endregion //Implemented Methods

		#region Constructor and Get Methods

		/// <summary>
		/// The constructor used to populate a MCStatStatsObject from a set of XmlNodes
		/// </summary>
		/// <param name="iNodes">The nodes representing the MCStatStatsObject.</param>
		private MCStatStatsObject(XmlNodeList iNodes):base(iNodes)
		{

		}

		#region Regular Gets

		/// <summary>
		/// Gets the specific instance of the object specified by the provided Index. Will return null if not found.
		/// <para>Note that this only works if a StatReport has been created for the corresponding index.</para>
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the object from.</param>
		/// <param name="iIndex">The index.</param>
		/// <returns>The instance of the object, null if not found, or an error occurred.</returns>
		public static MCStatStatsObject Get(StorageCenter iSystemCom, UInt32 iIndex)
		{
			// The filter holds the index only; the server side answers this only once a matching
			// StatReport exists.
			Dictionary<String, String> vTheFilter = new Dictionary<String,String> (1);
			vTheFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			// The call blocks, so the Stat string is already loaded when the object is returned.
			List<MCStatStatsObject> vObjects= GetBulk(iSystemCom, null, vTheFilter, false);
			
			MCStatStatsObject vObject= null;
			// A missing report, an unknown index and an empty response all give null here.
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
		public static List<MCStatStatsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
			Dictionary<String,String> iFilter, Boolean iDoAsync)
		{
			List<MCStatStatsObject> vAllObjects= new List<MCStatStatsObject>();
			// Shares the same bulk path as the other stats object; only the type keys passed in
			// differ.
			List<XmlNodeList> vNodesList= GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
				OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			// An empty response gives an empty list; each entry becomes one object in server
			// order.
			foreach (XmlNodeList vNodes in vNodesList)
			{
				vAllObjects.Add(new MCStatStatsObject(vNodes));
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
		public static List<MCStatStatsObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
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
		public static List<MCStatStatsObject> GetBulk(StorageCenter iSystemCom,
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
		public static List<MCStatStatsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects on the Storage Center with default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCStatStatsObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		#endregion //Bulk Gets

		#endregion //Constructor and Get Methods

		#region Attribute Methods

		#region Settable Attributes

		/// <summary>
		/// Specifies if a DeviceIndex or a ControllerIndex should be passed in later to allow to us to graph multiple statistics in one graph.
		/// <para>Not supported at this time; always set to 0.</para>
		/// </summary>
		public UInt32 DeviceIndex
		{
			 get {
				// Read as an unsigned number even though the value is currently always 0.
				return this.GetAttributeUInt(ATTRIBUTE_DevIndex);
			}
		}
		/// <summary>
		/// The index of this instance in the StatRange Bean.
		/// </summary>
		public UInt32 Index
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		/// <summary>
		/// Not Supported.  
		/// </summary>
		public String IndexList
		{
			get
			{
				return this.GetAttributeString(ATTRIBUTE_IndexList);
			}
			set
			{
				// Only sets the local attribute value; nothing in this setter sends it to the
				// Storage Center.
				this.SetAttributeString(ATTRIBUTE_IndexList, value);
			}
		}
		
		/// <summary>
		/// <para>A string containing the IO/Sec, Latency (in seconds), and the BW (in MBs).  Each entry is separated by a semicolon.</para> 
		/// <para>IE:  1279585819.0;0;0;0.032;16</para>
		/// <para>1279585819.0; 0 IO/Sec; 0 Latency; 0.032 Latency (in seconds); 16 BW (in MB/s)</para> 
		/// </summary>
		public String Stat
		{
			get
			{
				// Fields are semicolon separated with a leading timestamp; in the example
				// "1279585819.0;0;0;0.032;16" the last field, 16, is bandwidth in MB/s.
				return this.GetAttributeString(ATTRIBUTE_Stat);
			}
			set
			{
				// Stores the raw string as given; no format check is made on the semicolon fields.
				this.SetAttributeString(ATTRIBUTE_Stat, value);
			}
		}
		/// <summary>
		/// Not Supported.  Always set to 0.
		/// </summary>
		public UInt32 StateMask
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_StateMask);
			}
		}
		/// <summary>
		/// The time that this ReportObject is for. 
		/// </summary>
		public String Timestamp
		{
			get
			{
				// Returned as a string, so callers parse it themselves; the Stat value also starts
				// with a timestamp.
				return this.GetAttributeString(ATTRIBUTE_Timestamp);
			}
		}

		#endregion //Settable Attributes

		#endregion //Attribute Methods

	}
	#endregion //Class MCStatStatsObject

}
