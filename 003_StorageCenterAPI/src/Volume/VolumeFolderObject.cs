using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Volume
{
	/// <summary>
	/// One VOLUME_FOLDER record from the array, built from the XML nodes the array returned. Its
	/// attributes are read and written through the base-class attribute helpers.
	/// </summary>
	public class VolumeFolderObject : GalnorenObject
	{
		//-----------------------------------------------------------------------------------------------
		//   Constants:
		//-----------------------------------------------------------------------------------------------
		protected static readonly string OBJECT_TYPE = "VOLUME_FOLDER";
		protected static readonly string OBJECT_SUBTYPE = null;
		protected static readonly string OBJECT_XML_KEY = "VolumeFolder";

		//-----------------------------------------------------------------------------------------------
		// Attribute Constants
		//-----------------------------------------------------------------------------------------------
		public static readonly string ATTRIBUTE_Index = "Index";
		public static readonly string ATTRIBUTE_Name = "Name";
		public static readonly string ATTRIBUTE_Notes = "Notes";
		public static readonly string ATTRIBUTE_ParentFolder = "ParentFolder";
		public static readonly string ATTRIBUTE_Type = "Type";
		public static readonly string ATTRIBUTE_UseCount = "UseCount";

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
			// Index alone identifies a folder. Name, Notes and ParentFolder are not part of the
			// key, so two folders may share a name.
			List<string> lKeyAttributes = new List<string>(1);
			lKeyAttributes.Add (ATTRIBUTE_Index);
			return lKeyAttributes;
		}

		//-----------------------------------------------------------------------------------------------
		//   Private Methods:
		//-----------------------------------------------------------------------------------------------
		private VolumeFolderObject( XmlNodeList iNodes ) : base( iNodes )
		{
		}

		//-----------------------------------------------------------------------------------------------
		//   Public Methods:
		//-----------------------------------------------------------------------------------------------

		///<summary>gets a specific object from the system </summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iIndex">Index or other search criteria</param>
		///<returns>object</returns>
		public static VolumeFolderObject Get( StorageCenter iSystemCom, uint iIndex )
		{
			Dictionary<string,string> lFilter = new Dictionary<string, string>(1);
			// The filter value is the index as a decimal string, so index 42 is sent as "42".
			lFilter.Add (VolumeFolderObject.ATTRIBUTE_Index, Convert.ToString(iIndex));

			// Passes no attribute list and false for iDoSync, as every shorter overload here does.
			List<VolumeFolderObject> lResult = VolumeFolderObject.GetBulk(iSystemCom, null, lFilter, false);
			VolumeFolderObject lVolumeFolder = null;
			// Returns null when nothing matches the index. If several records come back, only the
			// first is kept.
			if( lResult != null && lResult.Count > 0 )
			{
				lVolumeFolder = lResult[0];
			}
			return lVolumeFolder;
		}

		///<summary>get all available objects from the system</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iAttributes">Attributes to look for</param>
		///<param name="iFilter">Filter strings</param>
		///<param name="iDoSync"> if true, the Thread waits for there XML Result</param>
		///<returns>list of objects</returns>
		public static List<VolumeFolderObject> GetBulk( StorageCenter iSystemCom, string[] iAttributes, Dictionary<string,string> iFilter, bool iDoSync )
		{
			List<VolumeFolderObject> lReturnValues = new List<VolumeFolderObject>();

			// Each XmlNodeList in the result becomes one folder object, kept in the order
			// returned.
			List<XmlNodeList> lXMLResult = GetBulkInternal( iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

			foreach( XmlNodeList lNodes in lXMLResult )
			{
				lReturnValues.Add( new VolumeFolderObject( lNodes ) );
			}

			return lReturnValues;
		}

		///<summary>get all available objects from the system</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iDoSync"> if true, the Thread waits for there XML Result</param>
		///<returns>list of objects</returns>
		public static List<VolumeFolderObject> GetBulk(StorageCenter iSystemCom, bool iDoSync )
		{
			return GetBulk( iSystemCom, null, null, iDoSync );
		}

		///<summary>get all available objects from the system</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iFilter">Filter strings</param>
		///<returns>list of objects</returns>
		public static List<VolumeFolderObject> GetBulk( StorageCenter iSystemCom, Dictionary<string,string> iFilter )
		{
			return GetBulk( iSystemCom, null, iFilter, false );
		}

		///<summary>get all available objects from the system</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iAttributes">Attributes to look for</param>
		///<returns>list of objects</returns>
		public static List<VolumeFolderObject> GetBulk( StorageCenter iSystemCom, string[] iAttributes )
		{
			return GetBulk( iSystemCom, iAttributes, null, false );
		}

		///<summary>get all available objects from the system</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<returns>list of objects</returns>
		public static List<VolumeFolderObject> GetBulk( StorageCenter iSystemCom )
		{
			return GetBulk( iSystemCom, null, null, false );
		}

		///<summary>
		///Get a bulk of VolumeFolderObject using regular expression filter
		///</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iFilter"> desired filter</param>
		///<returns>List of VolumeFolderObject</returns>
		public static List<VolumeFolderObject> GetBulkRegEx( StorageCenter iSystemCom, List<XML.XMLFilter> iFilter )
		{
			List<VolumeFolderObject> lReturnValues = new List<VolumeFolderObject>();

			// This regex variant always asks for all attributes and never passes true for iDoSync.
			List<XmlNodeList> lNodes = GetBulkInternalRegEx( iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY );

			foreach( XmlNodeList iNodes in lNodes )
			{
				lReturnValues.Add( new VolumeFolderObject( iNodes ) );
			}

			return lReturnValues;
		}

		///<summary>creates a new VolumeFolderObject</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		///<param name="iName">name of the the VolumeFolder</param>
		///<returns>the created VolumeFolderObject or null</returns>
		public static VolumeFolderObject Create( StorageCenter iSystemCom, string iName ) 
		{
			XML.XMLResult lResult = null;

			Dictionary<string,string> lAttributes = new Dictionary<string, string>(1);
			// Only Name is sent at creation. Notes, ParentFolder and Type are not part of the
			// create request.
			lAttributes.Add( ATTRIBUTE_Name, iName );

			lResult = CompObjectFactory.CreateObject( iSystemCom, OBJECT_TYPE, lAttributes);

			VolumeFolderObject lVolumeFolder = null;

			// Returns null on a null result, a nonzero ErrorCode, or a reply without a
			// VolumeFolder element.
			if( lResult != null && lResult.ErrorCode == 0 )
			{
				List<XmlNodeList> lNodes = lResult.GetChildNodes( OBJECT_XML_KEY );
				if( lNodes != null && lNodes.Count > 0 )
				{
					// Only the first VolumeFolder entry in the reply is used.
					lVolumeFolder = new VolumeFolderObject( lNodes[0] );
				}
			}
			return lVolumeFolder;
		}

		///<summary>
		/// Deletes an object from the system 
		///</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		public bool DeleteObject( StorageCenter iSystemCom )
		{
			return DeleteObjectGeneric( iSystemCom );
		}

		///<summary>
		/// Deletes all abjects
		///</summary>
		///<param name="iSystemCom">StorageCenterCommunicationManagement class</param>
		public static bool DeleteAll( StorageCenter iSystemCom )
		{
			bool lReturnValues = true;

			List<VolumeFolderObject> lVolumeFolders = VolumeFolderObject.GetBulk( iSystemCom );

			if( lVolumeFolders == null )
			{
				Logging.Logger.WriteError ("Error getting volume folder objects from system");
				return false;
			}
			else
			{
				// An empty folder list deletes nothing and returns true.
				foreach( VolumeFolderObject lVolumeFolder in lVolumeFolders )
				{
					// &= does not stop at a failure, so every folder is still attempted. The
					// result is false if any delete failed.
					lReturnValues &= lVolumeFolder.DeleteObject(iSystemCom);
				}
			}

			return lReturnValues;
		}


		//-----------------------------------------------------------------------------------------------
		//   Public Properties:
		//-----------------------------------------------------------------------------------------------

		///<value>Property <c>Index</c> represents the Volume folder index.</value>
		public uint Index
		{
			// Read-only because Index is the key attribute.
			get 
			{
				return this.GetAttributeUInt( ATTRIBUTE_Index );
			}
		}							  

		///<value>Property <c>Name</c> represents the name of the volume folder.</value>
		public string Name
		{
			get 
			{
				return this.GetAttributeString( ATTRIBUTE_Name );
			}
			set 
			{
				this.SetAttributeString( ATTRIBUTE_Name, value );
			}
		}							  

		///<value>Property <c>Notes</c> represents the user note left for the volume folder.</value>
		public string Notes
		{
			get 
			{
				return this.GetAttributeString( ATTRIBUTE_Notes );
			}
			set 
			{
				this.SetAttributeString( ATTRIBUTE_Notes, value );
			}
		}							  

		///<value>Property <c>ParentFolder</c> represents the index of the parent folder.</value>
		public uint ParentFolder
		{
			get 
			{
				return this.GetAttributeUInt( ATTRIBUTE_ParentFolder );
			}
			set 
			{
				this.SetAttributeUInt( ATTRIBUTE_ParentFolder, value );
			}
		}							  

		///<value>Property <c>Type</c> represents the type of volume folder.</value>
		public uint Type
		{
			get 
			{
				return this.GetAttributeUInt( ATTRIBUTE_Type );
			}
			set 
			{
				this.SetAttributeUInt( ATTRIBUTE_Type, value );
			}
		}							  

		///<value>Property <c>UseCount</c> represents the count of objects in the volume folder.</value>
		public uint UseCount
		{
			// Read-only and reflects the value at the time the record was fetched.
			get 
			{
				return this.GetAttributeUInt( ATTRIBUTE_UseCount );
			}
		}							  
	}
}
