/*
 * Represents user accounts on the storage system as attribute-backed objects and offers static
 * ways to fetch, create and delete them. Every query goes through the base GetBulkInternal or
 * GetBulkInternalRegEx with the USER type, no subtype and the MCUser element key. Each returned
 * XmlNodeList becomes one UserObject through the private constructor, so instances come only from
 * these static methods. Properties hold no fields of their own; they read and write values through
 * the base attribute helpers. WhoAmI asks the factory for the caller's own account, and
 * AmIAdministrator and the preference class build on it.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.User
{
	/// <summary>
	/// Wraps one user account on the storage array as an GalnorenObject of type USER; values are
	/// read and written through the base class's attribute getters and setters.
	/// </summary>
	public class UserObject : GalnorenObject
	{
		//Object type constants
		protected static readonly String OBJECT_TYPE = "USER";
		/// <summary>
		/// No subtype: plain user records are queried with a null subtype, while user preferences
		/// share the USER type under a subtype of their own.
		/// </summary>
		protected static readonly String OBJECT_SUBTYPE = null;
		/// <summary>
		/// Element name looked up in server replies; each matching element yields one UserObject.
		/// </summary>
		protected static readonly String OBJECT_XML_KEY = "MCUser";

		//Attribute name constants

		public static readonly String ATTRIBUTE_AdminStatus = "AdminStatus";
		public static readonly String ATTRIBUTE_Department = "Department";
		public static readonly String ATTRIBUTE_Email1 = "Email1";
		public static readonly String ATTRIBUTE_Email2 = "Email2";
		public static readonly String ATTRIBUTE_Email3 = "Email3";
		/// <summary>
		/// Index is the single key attribute returned by GetKeyAttributes and the value Get filters
		/// on.
		/// </summary>
		public static readonly String ATTRIBUTE_Index = "Index";
		public static readonly String ATTRIBUTE_Location = "Location";
		public static readonly String ATTRIBUTE_Notes = "Notes";
		public static readonly String ATTRIBUTE_OperStatus = "OperStatus";
		public static readonly String ATTRIBUTE_Pager1 = "Pager1";
		public static readonly String ATTRIBUTE_Pager2 = "Pager2";
		public static readonly String ATTRIBUTE_Pager3 = "Pager3";
		public static readonly String ATTRIBUTE_PhoneNum1 = "PhoneNum1";
		public static readonly String ATTRIBUTE_PhoneNum2 = "PhoneNum2";
		public static readonly String ATTRIBUTE_PhoneNum3 = "PhoneNum3";
		public static readonly String ATTRIBUTE_SessionTimeout = "SessionTimeout";
		public static readonly String ATTRIBUTE_SysUnits = "SysUnits";
		public static readonly String ATTRIBUTE_Title = "Title";
		public static readonly String ATTRIBUTE_UserLanguage = "UserLanguage";
		public static readonly String ATTRIBUTE_UserLogin = "UserLogin";
		public static readonly String ATTRIBUTE_UserPassword = "UserPassword";
		public static readonly String ATTRIBUTE_UserPrivileges = "UserPrivileges";
		public static readonly String ATTRIBUTE_UserRealName = "UserRealName";

		//Method constants
		public static readonly String METHOD_DeleteAllAlerts = "DeleteAllAlerts";

		//Property getters and setters.

		public AdminStatus AdminStatus
		{
			// The stored unsigned number is cast straight to the enum with no range check, so a
			// value with no named member comes back as that bare number; the setter casts back to
			// uint the same way.
			get { return (AdminStatus) this.GetAttributeUInt(ATTRIBUTE_AdminStatus); }
			set { this.SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint) value); }
		}
		
		public String Department
		{
			get { return this.GetAttributeString(ATTRIBUTE_Department); }
			set { this.SetAttributeString(ATTRIBUTE_Department, value); }
		}
		
		
		public String Email1
		{
			get { return this.GetAttributeString(ATTRIBUTE_Email1); }
			set { this.SetAttributeString(ATTRIBUTE_Email1, value); }
		}
		
		
		public String Email2
		{
			get { return this.GetAttributeString(ATTRIBUTE_Email2); }
			set { this.SetAttributeString(ATTRIBUTE_Email2, value); }
		}
		
		
		public String Email3
		{
			get { return this.GetAttributeString(ATTRIBUTE_Email3); }
			set { this.SetAttributeString(ATTRIBUTE_Email3, value); }
		}
		

		/// <summary>
		/// Index is the key attribute, and no setter is offered for it.
		/// </summary>
		public UInt32 Index
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_Index); }
		}
		
		public String Location
		{
			get { return this.GetAttributeString(ATTRIBUTE_Location); }
			set { this.SetAttributeString(ATTRIBUTE_Location, value); }
		}
		
		public String Notes
		{
			get { return this.GetAttributeString(ATTRIBUTE_Notes); }
			set { this.SetAttributeString(ATTRIBUTE_Notes, value); }
		}
		
		/// <summary>
		/// Read-only like Index; no setter is offered for OperStatus.
		/// </summary>
		public OperStatus OperStatus
		{
			get { return (OperStatus) this.GetAttributeUInt(ATTRIBUTE_OperStatus); }
		}
		
		public String Pager1
		{
			get { return this.GetAttributeString(ATTRIBUTE_Pager1); }
			set { this.SetAttributeString(ATTRIBUTE_Pager1, value); }
		}
		
		public String Pager2
		{
			get { return this.GetAttributeString(ATTRIBUTE_Pager2); }
			set { this.SetAttributeString(ATTRIBUTE_Pager2, value); }
		}
		
		public String Pager3
		{
			get { return this.GetAttributeString(ATTRIBUTE_Pager3); }
			set { this.SetAttributeString(ATTRIBUTE_Pager3, value); }
		}
		
		/// <summary>
		/// The property names spell out Number while the attribute constants use Num; only the
		/// constants reach the base helpers.
		/// </summary>
		public String PhoneNumber1
		{
			get { return this.GetAttributeString(ATTRIBUTE_PhoneNum1); }
			set { this.SetAttributeString(ATTRIBUTE_PhoneNum1, value); }
		}
		
		public String PhoneNumber2
		{
			get { return this.GetAttributeString(ATTRIBUTE_PhoneNum2); }
			set { this.SetAttributeString(ATTRIBUTE_PhoneNum2, value); }
		}
		
		public String PhoneNumber3
		{
			get { return this.GetAttributeString(ATTRIBUTE_PhoneNum3); }
			set { this.SetAttributeString(ATTRIBUTE_PhoneNum3, value); }
		}
		
		/// <summary>
		/// Stored as a plain unsigned number; no unit conversion or range check is applied here.
		/// </summary>
		public UInt32 SessionTimeout
		{
			get { return this.GetAttributeUInt(ATTRIBUTE_SessionTimeout); }
			set { this.SetAttributeUInt(ATTRIBUTE_SessionTimeout, value); }
		}
		
		public SysUnits SysUnits
		{
			get { return (SysUnits) this.GetAttributeUInt(ATTRIBUTE_SysUnits); }
			set { this.SetAttributeUInt(ATTRIBUTE_SysUnits, (uint) value); }
		}
		
		public String Title
		{
			get { return this.GetAttributeString(ATTRIBUTE_Title); }
			set { this.SetAttributeString(ATTRIBUTE_Title, value); }
		}
		
		public String UserLanguage
		{
			get { return this.GetAttributeString(ATTRIBUTE_UserLanguage); }
			set { this.SetAttributeString(ATTRIBUTE_UserLanguage, value); }
		}
		
		public String UserLogin
		{
			get { return this.GetAttributeString(ATTRIBUTE_UserLogin); }
			set { this.SetAttributeString(ATTRIBUTE_UserLogin, value); }
		}

		public String UserPassword
		{
			get { return this.GetAttributeString(ATTRIBUTE_UserPassword); }
			set { this.SetAttributeString(ATTRIBUTE_UserPassword, value); }
		}
				
		public UserPrivileges UserPrivileges
		{
			get { return (UserPrivileges) this.GetAttributeUInt(ATTRIBUTE_UserPrivileges); }
			set { this.SetAttributeUInt(ATTRIBUTE_UserPrivileges , (uint) value); }
		}
			
		public String UserRealName
		{
			get { return this.GetAttributeString(ATTRIBUTE_UserRealName); }
			set { this.SetAttributeString(ATTRIBUTE_UserRealName, value); }
		}
		
		//Base class overrides
		
		protected override String GetObjectType()
		{
			return OBJECT_TYPE;
		}

		protected override String GetObjectSubtype()
		{
			return OBJECT_SUBTYPE;
		}

		/// <summary>
		/// Index alone is the key, so the list holds exactly one entry.
		/// </summary>
		protected override List<String> GetKeyAttributes()
		{
			List<String> attr = new List<String>(1);
			attr.Add(ATTRIBUTE_Index);

			return attr;
		}
						
		//Private c-tor
		
		private UserObject(XmlNodeList iNodes) : base(iNodes)
		{
		}
		
		//Get methods
		
		public static UserObject Get(StorageCenter iSystemCom, UInt32 iIndex)
		{
			// The filter maps the attribute name to the index as decimal text, e.g. index 7 gives
			// {Index: "7"}.
			Dictionary<String, String> filter = new Dictionary<String,String>(1);
			filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
			
			// No attribute list and no sync are requested; every matching user comes back, but
			// only the first is kept.
			List<UserObject> objs = GetBulk(iSystemCom, null, filter, false);
			
			UserObject ret = null;
			
			// Null is returned when no user carries that index.
			if(objs != null && objs.Count > 0)
			{
				ret = objs[0];
			}
			
			return ret;
		}
		
		/// <summary>
		/// Every user list is built here; the other overloads call it with null attributes, a null
		/// filter or false for sync as defaults. The arguments and the type constants go to
		/// GetBulkInternal, which returns one XmlNodeList per user element.
		/// </summary>
		public static List<UserObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoSync)
		{
			List<UserObject> retObjs = new List<UserObject>();
			
			//Call internal get method.
			List<XmlNodeList> bulkNodes = GetBulkInternal(iSystemCom, iAttributes
					, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			//Create new UserObject for each object element.
			foreach(XmlNodeList nodes in bulkNodes)
			{
				// The list keeps the order in which GetBulkInternal returned the node lists.
				retObjs.Add(new UserObject(nodes));
			}
			
			return retObjs;
		}
		
		/// <summary>
		/// The short overloads below fill in null for whatever is not given and false for sync.
		/// </summary>
		public static List<UserObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
		{
			return GetBulk(iSystemCom, null, null, iDoSync);
		}
		
		public static List<UserObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
		{
			return GetBulk(iSystemCom, null, iFilter, false);
		}
		
		public static List<UserObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
		{
			return GetBulk(iSystemCom, iAttributes, null, false);
		}
		
		public static List<UserObject> GetBulk(StorageCenter iSystemCom)
		{
			return GetBulk(iSystemCom, null, null, false);
		}
		
		/// <summary>
		/// Works like GetBulk, but it filters by a list of XMLFilter entries through
		/// GetBulkInternalRegEx. The attribute list stays null and sync stays false.
		/// </summary>
		public static List<UserObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
		{
			List<UserObject> retObjs = new List<UserObject>();
			
			//Call internal get method.
			List<XmlNodeList> bulkNodes = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
			
			//Create new UserObject for each object element.
			foreach(XmlNodeList nodes in bulkNodes)
			{
				retObjs.Add(new UserObject(nodes));
			}
			
			return retObjs;
		}
		
		/// <summary>
		/// Asks the factory which account the current connection belongs to.
		/// </summary>
		public static UserObject WhoAmI(StorageCenter iSystemCom)
		{
			XMLResult xmlRes = CompObjectFactory.WhoAmI(iSystemCom);
			
			// Only a zero ErrorCode is accepted; any other code, or no result at all, gives null.
			if(xmlRes != null && xmlRes.ErrorCode == 0)
			{
				List<XmlNodeList> objNodes = xmlRes.GetChildNodes(OBJECT_XML_KEY);
				
				// The loop returns on its first pass, so only the first MCUser element is used;
				// with no such element it falls through to null.
				foreach(XmlNodeList cNodes in objNodes)
				{
					return new UserObject(cNodes);
				}
			}
			
			return null;
		}

        /// <summary>
        /// Returns false both when the caller is not an administrator and when WhoAmI cannot
        /// identify the caller.
        /// </summary>
        public static bool AmIAdministrator(StorageCenter iSystemCom)
        {
            //Find out who we are.
            UserObject me = WhoAmI(iSystemCom);
            if (me == null)
            {
                return false;
            }

            // Equality test: only a privilege value equal to UserPrivileges.Admin counts.
            return me.UserPrivileges == UserPrivileges.Admin;
        }

        
        /// <summary>
        /// Runs the server-side DeleteAllAlerts method on this user and returns its success flag.
        /// </summary>
        public bool DeleteAllAlerts(StorageCenter iSystemCom)
        {
			return this.RunMethod(iSystemCom, METHOD_DeleteAllAlerts);
		}
		
		public bool DeleteObject(StorageCenter iSystemCom)
		{
			return this.DeleteObjectGeneric(iSystemCom);
		}
		
		/// <summary>
		/// Tries to delete every user that GetBulk returns; an empty list leaves retVal true.
		/// </summary>
		public static bool DeleteAll(StorageCenter iSystemCom)
		{
			bool retVal = true;
			
			//Get all objects
			List<UserObject> objs = GetBulk(iSystemCom);
			if(objs == null)
			{
                Logger.WriteError("Error getting user objects from system");
				return false;
			}
			
			foreach(UserObject obj in objs)
			{
				// &= evaluates DeleteObject every time, so one failure does not stop later
				// deletions. The result is true only if each deletion succeeded. For three users
				// where the second fails, true, false, true gives false.
				retVal &= obj.DeleteObject(iSystemCom);
			}
			
			return retVal;
		}

        /// <summary>
        /// Sends only login and password; no privilege value is included.
        /// </summary>
        public static UserObject Create(StorageCenter iSystemCom, String iName, String iPassword)
        {
            Dictionary<String, String> opts = new Dictionary<String, String>(2);
            opts.Add(ATTRIBUTE_UserLogin, iName);
            opts.Add(ATTRIBUTE_UserPassword, iPassword);
            
            return UserObject.Create(iSystemCom, opts);
        }

        public static UserObject Create(StorageCenter iSystemCom, String iName, String iPassword, UserPrivileges iUserPriv)
        {
            Dictionary<String, String> opts = new Dictionary<String, String>(3);
            opts.Add(ATTRIBUTE_UserLogin, iName);
            opts.Add(ATTRIBUTE_UserPassword, iPassword);
            // Format "d" writes the enum as its decimal number rather than its name, e.g. a member
            // with value 3 becomes "3". This matches how the setter stores privileges as an
            // unsigned number.
            opts.Add(ATTRIBUTE_UserPrivileges, iUserPriv.ToString("d"));

            return UserObject.Create(iSystemCom, opts);
        }

        /// <summary>
        /// Shared by both public Create overloads: it sends the USER type with the option map and
        /// wraps the first MCUser element of the reply.
        /// </summary>
        private static UserObject Create(StorageCenter iSystemCom, Dictionary<String, String> opts)
        {
            UserObject createdObj = null;
            XMLResult xmlRes = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, opts);
            // Null is returned for a missing result, a nonzero ErrorCode or a reply without an
            // MCUser element.
            if (xmlRes != null && xmlRes.ErrorCode == 0)
            {
                List<XmlNodeList> objNodes = xmlRes.GetChildNodes(OBJECT_XML_KEY);
                if (objNodes != null && objNodes.Count > 0)
                {
                    createdObj = new UserObject(objNodes[0]);
                }
            }

            return createdObj;
        }
	}
}
