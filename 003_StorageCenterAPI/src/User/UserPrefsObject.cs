/*
 * Reads a user's stored preferences, where each record is keyed by a user index and a preference
 * index. It shares the USER type with UserObject but is selected through the USER_PREFS subtype
 * and the MCUserPrefs element. Every retrieval ends in the four-argument GetBulk, which hands the
 * constants to GetBulkInternal and wraps each node list in a UserPrefsObject. GetBulkCurrentUser
 * first resolves the caller through UserObject.WhoAmI and then filters preferences by that user's
 * Index. Values are read and written through the base attribute helpers.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.User
{
	public class UserPrefsObject: GalnorenObject
	{
        #region Constants

		//Object type constants
		protected static readonly String OBJECT_TYPE = "USER";
		/// <summary>
		/// The subtype separates preference records from user records, which use the same type with
		/// a null subtype.
		/// </summary>
		protected static readonly String OBJECT_SUBTYPE = "USER_PREFS";
		protected static readonly String OBJECT_XML_KEY = "MCUserPrefs";

		//Attribute name constants
		public static readonly String ATTRIBUTE_Notes = "Notes";
		public static readonly String ATTRIBUTE_PrefsIndex = "PrefsIndex";
		public static readonly String ATTRIBUTE_ShortName = "ShortName";
		public static readonly String ATTRIBUTE_UserIndex = "UserIndex";
		public static readonly String ATTRIBUTE_Value = "Value";

        //Constants for useful values
        public static readonly String USERPREF_DP_Writable_Class_Mask = "WritableClassMask";

        public static readonly String USERPREF_DP_Historical_Class_Mask = "HistoricalClassMask";

        public static readonly String USERPREF_Read_Cache = "readcache";
        public static readonly String USERPREF_Write_Cache = "Writecache";
        public static readonly String USERPREF_ReadAhead_Cache = "rcacherastatus";

        public static readonly String USERPREF_Disk_Group_ID = "diskgroupid";

        public static readonly String USERPREF_Disallow_DataPage_Size_Change = "DisallowDataPageSizeChange";

        public static readonly String USERPREF_Redundant_Only = "redundantonly";

        public static readonly String USERPREF_Allow_RAID_10_Replays = "allowraid10replays";

        public static readonly String USERPREF_DPPrompt = "DPPrompt";
        public static readonly String USERPREF_DPTemplateIndex = "DPTemplateIndex";

        #endregion

        #region Base Class overrides

		protected override String GetObjectType()
		{
			return OBJECT_TYPE;
		}
		
		protected override String GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}
		
		/// <summary>
		/// Both indexes together identify a preference record; neither alone is the key.
		/// </summary>
		protected override List<String> GetKeyAttributes()
		{
			List<String> attr = new List<String>(2);
			attr.Add(ATTRIBUTE_UserIndex);
			attr.Add(ATTRIBUTE_PrefsIndex);

			return attr;
		}

        #endregion

        #region Attribute Properties

		public String Notes
		{
			get { return this.GetAttributeString(ATTRIBUTE_Notes); }
			set { this.SetAttributeString(ATTRIBUTE_Notes, value); }
		}
		
		/// <summary>
		/// Both key attributes, PrefsIndex and UserIndex, have no setter.
		/// </summary>
		public UInt32 PrefsIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_PrefsIndex); }
		}
		
		public String ShortName
		{
			get { return this.GetAttributeString(ATTRIBUTE_ShortName); }
			set { this.SetAttributeString(ATTRIBUTE_ShortName, value); }
		}
		
		public UInt32 UserIndex
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_UserIndex); }
		}
		
		public String Value
		{
			get { return this.GetAttributeString(ATTRIBUTE_Value); }
			set { this.SetAttributeString(ATTRIBUTE_Value, value); }
		}

        #endregion

        #region Constructor

		private UserPrefsObject(XmlNodeList iNodes) : base(iNodes)
		{
		}

        #endregion

        #region Getters
		
		/// <summary>
		/// The user index arrives as an int and is written in decimal, e.g. user 4 and preference
		/// 12 give {UserIndex: "4", PrefsIndex: "12"}. The first match is returned, or null if
		/// there is none.
		/// </summary>
		public static UserPrefsObject Get(StorageCenter iSystemCom, int iUserIndex, UInt32 iPrefsIndex)
		{
			Dictionary<String, String> filter = new Dictionary<String,String>(2);
			filter.Add(ATTRIBUTE_UserIndex, Convert.ToString(iUserIndex));
			filter.Add(ATTRIBUTE_PrefsIndex, Convert.ToString(iPrefsIndex));
			
			List<UserPrefsObject> objs = GetBulk(iSystemCom, null, filter, false);
			
			UserPrefsObject ret = null;
			
			if(objs != null && objs.Count > 0)
			{
				ret = objs[0];
			}
			
			return ret;
		}
		
		/// <summary>
		/// The other GetBulk overloads and GetBulkUserID all end here.
		/// </summary>
		public static List<UserPrefsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoSync)
		{
			List<UserPrefsObject> retObjs = new List<UserPrefsObject>();
			
			//Call internal get method.
			List<XmlNodeList> bulkNodes = GetBulkInternal(iSystemCom, iAttributes
					, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			//Create new UserPrefsObject for each object element.
			foreach(XmlNodeList nodes in bulkNodes)
			{
				retObjs.Add(new UserPrefsObject(nodes));
			}
			
			return retObjs;
		}
		
		public static List<UserPrefsObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}
		
		public static List<UserPrefsObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}

		/// <summary>
		/// Retrieves a set of User Preferences based on the attributes passed as a string array.
		/// </summary>
		public static List<UserPrefsObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<UserPrefsObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		
		/// <summary>
		/// Filters on UserIndex alone, so every preference record of that user is returned.
		/// </summary>
		public static List<UserPrefsObject> GetBulkUserID(StorageCenter iSystemCom, UInt32 iUserIndex)
		{
			Dictionary<String, String> filter = new Dictionary<String,String>(2);
			filter.Add(ATTRIBUTE_UserIndex, Convert.ToString(iUserIndex));
			
			return GetBulk(iSystemCom, filter);
		}
		
		public static List<UserPrefsObject> GetBulkCurrentUser(StorageCenter iSystemCom)
		{
			UserObject me = UserObject.WhoAmI(iSystemCom);
			// Null here means the caller could not be identified, unlike an empty list, which
			// means no preferences matched.
			if(me == null)
			{
				return null;
			}
			
			// me.Index is the UserObject key and is passed on as the UserIndex filter value.
			return GetBulkUserID(iSystemCom, me.Index);
		}

        #endregion
	}
}
