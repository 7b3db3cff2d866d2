using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.MC
{

	#region Class MCTransactionObject
	/// <summary>
	/// This object represents a Transaction in progress on a remote controller.
	/// <para>
	/// Transactions happen whenever a change happens to the configuration of the Storage Center.
	///  Because a configuration change on ALL Storage Centers in a MC is required for any update,
	///  this also means that all Controllers in a MC must do the successful configuration operation
	///  for the operation to be successsful on any of them.</para>
	/// <para>
	/// The transaction process is as follows:</para>
	/// <para>
	/// Entering Transaction Mode:</para>
	/// <para>
	/// - Controller with data to change sends out a message to each controller to enter transaction mode. 
	/// </para>
	/// <para>
	/// - Remote controller receives message.  Creates and validates Transaction object.<para/>
	/// If success sends message back to initial controller indicating willingness to lock in<para/>
	/// Otherwise sends message back to initial controller indicating problem and termination.</para>
	/// <para>
	/// Sending Data:</para>
	/// <para>
	/// - Initial controller sends copy  the data that is being changed /all/ remote controllers.<para/>
	/// Alternatively, the remote controller could pull the data as needed when the original controller is done.<para/>
	/// As custom data is created and data is edited, the data gets sent to the remote controller
	/// and placed in a queue until the transaction is complete.<para/>
	/// If data is deleted, a DeleteMarker is placed in the queue instead; note that the original data is not 
	/// actually changed or removed until the transaction is complete.</para>
	/// <para>
	/// Completing Transaction:</para>
	/// <para>
	/// - When a controller is ready to commit changes to the other controllers, it will put itself<para/>
	/// in a locked state.<para/>
	/// Afterwards it will first send an indicator to the remote controllers to complete changes,<para/>    
	/// then it will inspect the Transaction queue and apply all changes.<para/>
	/// A remote controller receiving such a message will apply the changes 
	/// and send back a message indicating it is done.<para/>
	/// It will NOT release state control until the central controller indicates the transaction is done.<para/>
	/// If the central controller receives a confirmatin message from a remote controller,
	/// it will place the remote controller in controller state locked.<para/>
	/// After all controllers have been placed in locked status, it will send out a message indicating all changes
	/// have been commited and it will save its own configuration and clean up the transaction.</para>
	/// <para>
	/// All controllers remove all temporary data after completing the transaction.</para>
	/// <para>
	/// If any controller receives an error when trying to apply a change,
	/// it will revert all its changes, send a message indicating an error occured in transaction,
	/// and clean up the transaction.  The central controller will send out a Revert message to the other controllers.
	/// Remote controllers which are in a locked state, will leave it before followig the revert.
	/// If a controller does NOT indicate all changes were successfully applied in time,
	/// all controllers will revert.</para>
	/// <para>
	/// If the central controller does not hear back from a remote controller within the timeout period,
	/// it will send a message to force a  revert on that controller, leave the transaction key locked,
	/// and refuse to commit any changes.  </para>
	/// </summary>
	public class MCTransactionObject : GalnorenObject 
	{
		#region Attribute and Method Keys and Static Constructors
		/* Attribute Names */
		/**The ControllerIndex of the controller associated with this specific MCTransactionObject. */
		public static readonly string ATTRIBUTE_ControllerID= "ControllerID";
		/**The Index of the object.  Unique per Controller. */
		public static readonly string ATTRIBUTE_Index= "Index";
		/**The unique identifier of this object.  Not like Index. */
		public static readonly string ATTRIBUTE_objID= "objID";
		/**Indicates if this object is being inserted, changed, deleted, cloned, checked, etc. */
		public static readonly string ATTRIBUTE_objOper= "objOper";
		/**Indicates if the object is synchronized. */
		public static readonly string ATTRIBUTE_objStat= "objStat";
		/**The SubIndex of this MCTransactionObject. */
		public static readonly string ATTRIBUTE_objSubID= "objSubID";
		/**The ObjectTableID of this MCTransactionObject. */
		public static readonly string ATTRIBUTE_objTableID= "objTableID";
		/**Status of the operation being attempted on the object. */
		public static readonly string ATTRIBUTE_operStat= "operStat";
		/**Contains the previous MCTransactionObject that was executed. */
		public static readonly string ATTRIBUTE_prevTransObj= "prevTransObj";
		/**The status on the controller directing the Transaction.  Only valid on the On-Line controller. */
		public static readonly string ATTRIBUTE_trStat= "trStat";


		/* Object Type Keys */
		protected static readonly string OBJECT_TYPE= "MCTransaction";
		/// <summary>
		/// Type, subtype and XML key are all the same string; all three are sent with every
		/// request.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE= "MCTransaction";
		protected static readonly string OBJECT_XML_KEY= "MCTransaction";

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
			// The key needs both attributes because Index is unique only within a controller; the
			// same Index on two controllers means two different transactions.
			List<String> vListAttrs= new List<string>(2);
			// The key attributes are added in the order ControllerID first, then Index.
			vListAttrs.Add(MCTransactionObject.ATTRIBUTE_ControllerID);
			vListAttrs.Add(MCTransactionObject.ATTRIBUTE_Index);
			return vListAttrs;
		}

		#endregion //GetKeyAttributes
		#endregion //Implemented Methods

		#region Constructor and Get Methods

		/// <summary>
		/// The constructor used to populate a MCTransactionObject from a set of XmlNodes
		/// </summary>
		/// <param name="iNodes">The nodes representing the MCTransactionObject.</param>
		private MCTransactionObject(XmlNodeList iNodes):base(iNodes)
		{

		}

		#region Regular Gets

		/// <summary>
		/// Gets the specific instance of the object specified by the provided ID.  Will return null if not found.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the object from.</param>
		/// <param name="iControllerID">The index of the controller that this transaction is on.</param>
		/// <param name="iIndex">The index of the transaction.</param>
		/// <returns>The instance of the object, null if not found, or an error occurred.</returns>
		public static MCTransactionObject Get(StorageCenter iSystemCom, 
			UInt32 iControllerID,
			UInt32 iIndex)
		{
			// Both key parts go into the filter, so the lookup matches one controller's
			// transaction only.
			Dictionary<String, String> vTheFilter= new Dictionary<String,String>(2);
			vTheFilter.Add(MCTransactionObject.ATTRIBUTE_ControllerID, Convert.ToString(iControllerID));
			vTheFilter.Add(MCTransactionObject.ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			// The call blocks so the status fields are loaded before the caller reads them.
			List<MCTransactionObject> vObjects= GetBulk(iSystemCom, null, vTheFilter, false);
			
			MCTransactionObject vObject= null;
			// Null comes back if either the controller or the index has no match, or if the
			// request failed.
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
		public static List<MCTransactionObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
			Dictionary<String,String> iFilter, Boolean iDoAsync)
		{
			List<MCTransactionObject> vAllObjects= new List<MCTransactionObject>();
			// All transaction objects go through the common bulk path with their three identical
			// keys.
			List<XmlNodeList> vNodesList= GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
				OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			// Each node list becomes one object; when no transactions are in progress the list is
			// empty.
			foreach (XmlNodeList vNodes in vNodesList)
			{
				vAllObjects.Add(new MCTransactionObject(vNodes));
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
		public static List<MCTransactionObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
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
		public static List<MCTransactionObject> GetBulk(StorageCenter iSystemCom,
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
		public static List<MCTransactionObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}

		/// <summary>
		/// Gets all the objects on the Storage Center with default attributes.
		/// </summary>
		/// <param name="iSystemCom">The Storage Center to get the objects from.</param>
		/// <returns>A list of objects.</returns>
		public static List<MCTransactionObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}

		#endregion //Bulk Gets

		#endregion //Constructor and Get Methods

		#region Attribute Methods

		#region Settable Attributes

		/// <summary>
		/// The ControllerIndex of the controller associated with this specific MCTransactionObject.
		/// </summary>
		public UInt32 ControllerID
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_ControllerID);
			}
		}
		/// <summary>
		/// The Index of the object.  Unique per Controller.
		/// </summary>
		public UInt32 Index
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_Index);
			}
		}
		/// <summary>
		/// The unique identifier of this object.  Not like Index.
		/// </summary>
		public UInt32 ObjID
		{
			get
			{
				// Distinct from Index: this identifies the object being changed, not the
				// transaction entry itself.
				return this.GetAttributeUInt(ATTRIBUTE_objID);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_objID, value);
			}
		}
		/// <summary>
		/// Indicates if this object is being inserted, changed, deleted, cloned, checked, etc.
		/// </summary>
		public UInt32 ObjOper
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_objOper);
			}
			set
			{
				// Stored as a raw number; the meaning of each operation code is not defined in
				// this class.
				this.SetAttributeUInt(ATTRIBUTE_objOper, value);
			}
		}
		/// <summary>
		/// Indicates if the object is synchronized.
		/// </summary>
		public UInt32 ObjStat
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_objStat);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_objStat, value);
			}
		}
		/// <summary>
		/// The SubIndex of this MCTransactionObject.
		/// </summary>
		public UInt32 ObjSubID
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_objSubID);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_objSubID, value);
			}
		}
		/// <summary>
		/// The ObjectTableID of this MCTransactionObject.
		/// </summary>
		public UInt32 ObjTableID
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_objTableID);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_objTableID, value);
			}
		}
		/// <summary>
		/// Status of the operation being attempted on the object.
		/// <para>Possible cases: success, pending, operation not authorized, and object not found.</para>
		/// </summary>
		public OperStatus OperStatus
		{
			get
			{
				// Cast straight from the stored number, so a value with no matching OperStatus
				// member is still returned without error.
				return (OperStatus)this.GetAttributeUInt(ATTRIBUTE_operStat);
			}
		}
		/// <summary>
		/// Contains the previous MCTransactionObject that was executed.
		/// </summary>
		public UInt32 PrevTransObj
		{
			get
			{
				// Holds the number of the previous transaction object, not an object reference.
				return this.GetAttributeUInt(ATTRIBUTE_prevTransObj);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_prevTransObj, value);
			}
		}
		/// <summary>
		/// The status on the controller directing the Transaction.  Only valid on the On-Line controller.
		/// </summary>
		public UInt32 TRStat
		{
			get
			{
				// Meaningful only when read from the controller directing the transaction; values
				// from other controllers should not be relied on.
				return this.GetAttributeUInt(ATTRIBUTE_trStat);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_trStat, value);
			}
		}

		#endregion //Settable Attributes

		#endregion //Attribute Methods

	}
	#endregion //Class MCTransactionObject

}
