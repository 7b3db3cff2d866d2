using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.MC
{

	#region Class MCTestObject
	/// <summary>
	/// Object used to test controller to controller communication.
	/// </summary>
	public class MCTestObject : GalnorenObject
	{
		#region Attribute and Method Keys and Static Constructors
		/* Attribute Names */
		/**Contains the last sent/received test message. */
		public static readonly string ATTRIBUTE_TestData= "TestData";

		/* Method Names */
		/**Tells the controller to bounce the communications back to itself. */
		public static readonly string METHOD_GetTestData= "GetTestData";


		/* Object Type Keys */
		protected static readonly string OBJECT_TYPE= "MCTEST";
		/// <summary>
		/// A null subtype makes the request use the type alone, unlike the stats objects.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE= null;
		/// <summary>
		/// The XML element key differs in case from the type key, so the two cannot be swapped.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY= "MCTest";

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
			// No key attributes, since there is only one test object per Storage Center.
			List<String> vListAttrs= new List<string>(0);
			return vListAttrs;
		}

		#endregion //GetKeyAttributes
		#endregion //Implemented Methods

		#region Constructor and Get Methods

		/// <summary>
		/// The constructor used to populate a MCTestObject from a set of XmlNodes
		/// </summary>
		/// <param name="iNodes">The nodes representing the MCTestObject.</param>
		private MCTestObject(XmlNodeList iNodes):base(iNodes)
		{

		}

		#region Regular Gets

		/// <summary>
		/// returns the test object on the storage center provides.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the object from.</param>
		/// <returns></returns>
		public static MCTestObject Get(StorageCenter iSystemCom)
		{
			// Fetches every instance with no filter, relying on there being at most one.
			List<MCTestObject> vObjects= GetBulk(iSystemCom);
			
			MCTestObject vObject= null;
			// Null is returned when the list is empty, for example when the fetch failed.
			if (vObjects!= null && vObjects.Count > 0)
			{
				vObject= vObjects[0];
			}
			return vObject;
		}

		#endregion //Regular Gets

		#region Bulk Gets

		/// <summary>
		/// Test object only has 1 instance on a Storage Center.  For consistency the return type is a list.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <param name="iAttributes">The specific attributes to get of the objects.</param>
		/// <param name="iFilter">The filter to filter the returned objects.
		///		Leave null to not filter anything.</param>
		/// <param name="iDoAsync">Should this call block until data has loaded on the objects.</param>
		/// <returns>A list of objects matching the filter and with the attributes provided.</returns>
		public static List<MCTestObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
			Dictionary<String,String> iFilter, Boolean iDoAsync)
		{
			List<MCTestObject> vAllObjects= new List<MCTestObject>();
			// Passes the null subtype through so the request is built from the type only.
			List<XmlNodeList> vNodesList= GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
				OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			foreach (XmlNodeList vNodes in vNodesList)
			{
				vAllObjects.Add(new MCTestObject(vNodes));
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
		public static List<MCTestObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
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
		public static List<MCTestObject> GetBulk(StorageCenter iSystemCom,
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
		public static List<MCTestObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects on the Storage Center with default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCTestObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		#endregion //Bulk Gets

		#endregion //Constructor and Get Methods

		#region Static Methods

		/// <summary>
		/// Signals the controller to start doing IO tracing.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center on which to run this method.</param>
		public static Boolean IOTraceOn(StorageCenter iSystemCom)
		{
			// Called on the type with an empty input-key dictionary, so no instance has to be
			// fetched first.
			XML.XMLResult vMethodResult= CompObjectFactory.CallMethod(iSystemCom, OBJECT_TYPE, //No Input Keys,
				new Dictionary<String,String>(0), "IOTraceOn");
			
			// Success means only that the call returned NoError; no trace data comes back to the
			// caller.
			return (vMethodResult.ErrorCode == XML.ErrorCode.NoError);
		}

		#endregion //Static Methods

		#region Non-Static Methods

		/// <summary>
		/// Reflects the data last sent via controller communicator and the data last received
		/// from a remote controller.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center on which to run this method.</param>
		/// <returns>True if the method ran sucessfully.  False if an error occured.</returns>
		public Boolean GetTestData(StorageCenter iSystemCom)
		{
			// Runs on this instance; TestData may need to be read again afterwards to see the
			// bounced message.
			return RunMethod(iSystemCom, MCTestObject.METHOD_GetTestData);
		}

		#endregion //Non-Static Methods

		#region Attribute Methods

		#region Settable Attributes

		/// <summary>
		/// Contains the last sent/received test message.
		/// </summary>
		public String TestData
		{
			get
			{
				// Holds only the most recent sent or received message; earlier messages are not
				// kept.
				return this.GetAttributeString(ATTRIBUTE_TestData);
			}
		}

		#endregion //Settable Attributes

		#endregion //Attribute Methods

	}
	#endregion //Class MCTestObject

}
