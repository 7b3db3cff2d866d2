using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Volume
{

	/// <summary>
	/// Represents a Volume Global object
	/// </summary>
	public class VolumeGlobalObject : GalnorenObject
	{
		//-----------------------------------------------------------------------------------------------
		//   Constants:
		//-----------------------------------------------------------------------------------------------
		protected static readonly string OBJECT_TYPE = "VOLUME_GLOBAL";
		/// <summary>
		/// The same null subtype is passed to both GetBulkInternal and the base class.
		/// </summary>
		protected static readonly string OBJECT_SUBTYPE = null;
		/// <summary>
		/// Both Get and GetSCSIVPD look for the reply under this element name.
		/// </summary>
		protected static readonly string OBJECT_XML_KEY = "Global";

		//-----------------------------------------------------------------------------------------------
		// Attribute Constants
		//-----------------------------------------------------------------------------------------------
		public static readonly string ATTRIBUTE_BlockCount = "BlockCount";	
		public static readonly string ATTRIBUTE_CountValue = "CountValue";	
		public static readonly string ATTRIBUTE_MemoryActivePITC = "MemoryActivePITC";	
		public static readonly string ATTRIBUTE_MemoryAlert = "MemoryAlert";	
		public static readonly string ATTRIBUTE_MemoryLimit = "MemoryLimit";	
		public static readonly string ATTRIBUTE_MemoryLimiting = "MemoryLimiting";	
		public static readonly string ATTRIBUTE_MemoryMaximumUsage = "MemoryMaximumUsage";	
		public static readonly string ATTRIBUTE_MemorySummaryPITC = "MemorySummaryPITC";	
		public static readonly string ATTRIBUTE_ObjectCountTracker = "ObjectCountTracker";	
		public static readonly string ATTRIBUTE_PagePoolIndex = "PagePoolIndex";	
		public static readonly string ATTRIBUTE_SCSIVPDDeviceID = "SCSIVPDDeviceID";	
		public static readonly string ATTRIBUTE_SnapshotType = "SnapshotType";	
		public static readonly string ATTRIBUTE_StatusChangeTime = "StatusChangeTime";

		//-----------------------------------------------------------------------------------------------
		// Method Constants
		//-----------------------------------------------------------------------------------------------
		public static readonly string METHOD_GetSCSIVPD = "GetSCSIVPD";

		//-----------------------------------------------------------------------------------------------
		//   Protected Methods:
		//-----------------------------------------------------------------------------------------------
		protected override string GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override string GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		protected override List<string> GetKeyAttributes()
		{
			// The key list is empty, so no attribute identifies an instance. Get does not filter
			// and takes whatever record comes first.
			List<string> lKeyAttributes = new List<string>(0);
			return lKeyAttributes;
		}

		//-----------------------------------------------------------------------------------------------
		//   Private Methods:
		//-----------------------------------------------------------------------------------------------
		private VolumeGlobalObject( XmlNodeList iNodes ) : base( iNodes )
		{
		}

		//-----------------------------------------------------------------------------------------------
		//   Public Methods:
		//-----------------------------------------------------------------------------------------------

		/// <summary>
		/// get a specific object from the system 
		/// </summary>
		/// <param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		/// <returns>VolumeGlobalObject or null</returns>
		public static VolumeGlobalObject Get( StorageCenter iSystemCom )
		{
			// Fetches all attributes with no filter, and passes false for iDoSync.
			List<XmlNodeList> lXMLResult = GetBulkInternal( iSystemCom, null, null, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

			VolumeGlobalObject lGlobalObject = null;

			// Returns null when no Global record comes back. Any records after the first are
			// ignored.
			if( lXMLResult != null && lXMLResult.Count > 0 )
			{
				lGlobalObject = new VolumeGlobalObject( lXMLResult[0] );
			}

			return lGlobalObject;
		}

		/// <summary>
		/// Gets information about the SCSI VPD pages of the VM Master from the Storage Center, returns it as a Volume Global Object
		/// </summary>
		/// <param name="iSystemCom">Communication manager for the SC</param>
		/// <returns>A volume global object where only the SCSIVPDDeviceId attribute is set</returns>
		public static VolumeGlobalObject GetSCSIVPD(StorageCenter iSystemCom)
		{
			// Calls GetSCSIVPD on the VOLUME_GLOBAL type with null for the two arguments passed as
			// null. This is a method call, not a read of the stored object.
			XML.XMLResult lResult = CompObjectFactory.CallMethod(iSystemCom, OBJECT_TYPE, null, METHOD_GetSCSIVPD, null);

			// Any exception in this block makes the method return null. That includes a null
			// lResult or a reply with no Global node, where lVPD[0] throws.
			try {
				if(lResult.ErrorCode == 0) {
					var lVPD = lResult.GetChildNodes(OBJECT_XML_KEY);
					// The object holds only the nodes of this method reply, not the full global
					// record that Get returns.
					return new VolumeGlobalObject(lVPD[0]);
				}
			} catch {
			}
			return null;
		}



		//-----------------------------------------------------------------------------------------------
		//   Public Properties:
		//-----------------------------------------------------------------------------------------------

		///<value> Property <c>SCSIVPDDeviceID</c> represents the SCSI VPD page for the VM master.</value>
		public uint SCSIVPDDeviceID
		{
			get {
				// Read-only. Taken from whichever reply built this object.
				return this.GetAttributeUInt(ATTRIBUTE_SCSIVPDDeviceID);
			}
		}

		///<value> Property <c>MemoryLimiting</c> represents whether the memory limiting is active for the volume.</value>
		public uint MemoryLimiting
		{
			get
			{
				// This one has a setter, while MemoryLimit and MemoryAlert are read-only here.
				return this.GetAttributeUInt(ATTRIBUTE_MemoryLimiting);
			}
			set
			{
				this.SetAttributeUInt(ATTRIBUTE_MemoryLimiting, value);
			}
		}

		///<value> Property <c>MemoryMaximumUsage</c> represents the largest memory usage recorded in the volume's lifetime.</value>
		public uint MemoryMaximumUsage
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_MemoryMaximumUsage);
			}
		}

		///<value> Property <c>MemoryLimit</c> represents the maximum memory that can be allocated to the volume.</value>
		public uint MemoryLimit
		{
			get {
				return this.GetAttributeUInt(ATTRIBUTE_MemoryLimit);
			}
		}

		///<value> Property <c>MemoryAlert</c> represents the value (as percent) of MemoryLimit at which to raise an alert.</value>
		public uint MemoryAlert
		{
			get
			{
				return this.GetAttributeUInt(ATTRIBUTE_MemoryAlert);
			}
		}

		///<value> Property <c>BlockCount</c> represents the block count.</value>
		public ulong BlockCount
		{
			get
			{
				// Read as a 64-bit value, unlike the uint memory limit fields.
				return this.GetAttributeULong (ATTRIBUTE_BlockCount);
			}
		}

		///<value> Property <c>CountValue</c> represents the count value.</value>
		public uint CountValue
		{
			get
			{
				return this.GetAttributeUInt (ATTRIBUTE_CountValue);
			}
		}

		///<value> Property <c>MemoryActivePITC</c> represents the memory currently used by active PITCs.</value>
		public ulong MemoryActivePITC
		{
			get
			{
				// Read as a 64-bit value, like MemorySummaryPITC, while MemoryLimit is read as
				// uint.
				return this.GetAttributeULong (ATTRIBUTE_MemoryActivePITC);
			}
		}

		///<value> Property <c>MemorySummaryPITC</c> represents the memory currently used by all PITCs.</value>
		public ulong MemorySummaryPITC
		{
			get
			{
				return this.GetAttributeULong (ATTRIBUTE_MemorySummaryPITC);
			}
		}

		///<value> Property <c>ObjectCountTracker</c> represents where objects are stored inside the Storage Center.</value>
		public string ObjectCountTracker
		{
			get
			{
				// Kept as an opaque string. Nothing here parses it.
				return this.GetAttributeString (ATTRIBUTE_ObjectCountTracker);
			}
			set
			{
				this.SetAttributeString (ATTRIBUTE_ObjectCountTracker, value);
			}
		}

		///<value> Property <c>PagePoolIndex</c> represents the index to select the page pool.</value>
		public uint PagePoolIndex
		{
			get
			{
				return this.GetAttributeUInt (ATTRIBUTE_PagePoolIndex);
			}
		}

		///<value> Property <c>SnapshotType</c> represents the type of snapshot for volume.</value>
		public uint SnapshotType
		{
			get
			{
				return this.GetAttributeUInt (ATTRIBUTE_SnapshotType);
			}
		}

		///<value> Property <c>StatusChangeTime</c> represents the time where the status of volume last changed to current status.</value>
		public string StatusChangeTime
		{
			get
			{
				// Returned as the raw attribute string, not parsed into a date or time.
				return this.GetAttributeString ( ATTRIBUTE_StatusChangeTime );
			}
		}

	}
}
