using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.MC
{

	#region Class MCStatReportObject
	/// <summary>
	/// A MCStatReportObject reports statistical data for a specified index.
	/// <para>
	/// By default this call will return 1440 sets of 15 minute aggregated data for a particular day specified by index.
	///  Indexes go from 0 to 366.  Index 0 is the current day.  Index 366 is 367 days back from today.</para>
	/// </summary>
	public class MCStatReportObject : GalnorenObject
	{
		#region Attribute and Method Keys and Static Constructors
		/* Attribute Names */
		/**Unique identifier for the status report instance. */
		public static readonly string ATTRIBUTE_Index= "Index";
		/**Comma separated list containing the IOPS, Latency, Bandwidth statistics for 1 day.
		 *  The statistics are separated by semi-colons.  The values for each minute are just 
		 *  plain values until the last one. The last value, which is for 15 minutes,
		 *  contains the total IO/Bandwidth and average Latency.  	 */
		public static readonly string ATTRIBUTE_Report= "Report";

		/* Object Type Keys */
		protected static readonly string OBJECT_TYPE= "MCStats";
		/// <summary>
		/// The subtype doubles as the XML element key, so renaming it changes both the request and
		/// the element the response is parsed from.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE= "StatReport";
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
			// Index alone is the unique key, so two reports with the same Index are treated as the
			// same object.
			List<String> vListAttrs= new List<string>(1);
			vListAttrs.Add(MCStatReportObject.ATTRIBUTE_Index);
			return vListAttrs;
		}

		#endregion //GetKeyAttributes
		#endregion //Implemented Methods

		#region Constructor and Get Methods

		/// <summary>
		/// The constructor used to populate a MCStatReportObject from a set of XmlNodes
		/// </summary>
		/// <param name="iNodes">The nodes representing the MCStatReportObject.</param>
		private MCStatReportObject(XmlNodeList iNodes):base(iNodes)
		{

		}

		#region Regular Gets

		/// <summary>
		/// Gets the specific instance of the object specified by the provided ID.  Will return null if not found.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the object from.</param>
		/// <param name="iIndex">The index.<para/>
		///				0 is the current day.  1 is one day back.  x is x days back.</param>
		/// <returns>The instance of the object, null if not found, or an error occurred.</returns>
		public static MCStatReportObject Get(StorageCenter iSystemCom, UInt32 iIndex)
		{
			// The filter asks for exactly one day; Convert.ToString renders the unsigned index as
			// plain decimal digits, for example 3 becomes "3".
			Dictionary<String, String> vTheFilter = new Dictionary<String,String> (1);
			vTheFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			// The call always blocks, so the returned object has its attributes loaded before it
			// is handed back.
			List<MCStatReportObject> vObjects= GetBulk(iSystemCom, null, vTheFilter, false);
			
			MCStatReportObject vObject= null;
			// An empty list, whether the index has no report or the request failed, comes back as
			// null rather than an exception; only the first match is used.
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
		public static List<MCStatReportObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
			Dictionary<String,String> iFilter, Boolean iDoAsync)
		{
			List<MCStatReportObject> vAllObjects= new List<MCStatReportObject>();
			// Each entry in the returned list holds the nodes of one object, so the output list
			// has one object per entry and keeps their order.
			List<XmlNodeList> vNodesList= GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
				OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			// When the Storage Center returns nothing the loop does not run and an empty list is
			// returned, not null.
			foreach (XmlNodeList vNodes in vNodesList)
			{
				vAllObjects.Add(new MCStatReportObject(vNodes));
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
		public static List<MCStatReportObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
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
		public static List<MCStatReportObject> GetBulk(StorageCenter iSystemCom,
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
		public static List<MCStatReportObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects on the Storage Center with default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCStatReportObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		#endregion //Bulk Gets

		#endregion //Constructor and Get Methods

		#region Attribute Methods

		#region Settable Attributes

		/// <summary>
		/// Unique identifier for the status report instance.
		/// </summary>
		public UInt32 Index
		{
			get
			{
				// Read through the base class conversion; the value is the day offset the report
				// was requested with, 0 meaning the current day.
				return this.GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		/// <summary>
		/// Comma separated list containing the IOPS, Latency, Bandwidth statistics for 1 day.
		///  The statistics are separated by semi-colons.  The values for each minute are just 
		///  plain values until the last one. The last value, which is for 15 minutes,
		///  contains the total IO/Bandwidth and average Latency.  	
		/// </summary>
		public String Report
		{
			get
			{
				// The raw text is returned unparsed; callers must split it on semicolons and
				// commas themselves.
				return this.GetAttributeString(ATTRIBUTE_Report);
			}
		}

		#endregion //Settable Attributes

		#endregion //Attribute Methods

	}
	#endregion //Class MCStatReportObject

}
