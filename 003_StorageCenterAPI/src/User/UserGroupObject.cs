/*
 * Wraps one user group record, a GalnorenObject keyed by Index that carries a Name. Queries go
 * through the GetBulk overloads, which all end in the four-argument form built on GetBulkInternal,
 * or through GetBulkRegEx, which takes a list of XMLFilter conditions instead of a name-value
 * dictionary. Get looks up a group by Index, Create makes one from a name and wraps the reply, and
 * DeleteAll removes every group one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using StorageCenterAPI;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.User
{
    public class UserGroupObject : GalnorenObject
    {
        /// <summary>
        /// Shares the USER type with the mapping records and differs in subtype and XML element
        /// key; all three are passed to GetBulkInternal and CreateObject.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "USER";
        protected static readonly string OBJECT_SUBTYPE = "USER_USERGROUP";
        protected static readonly string OBJECT_XML_KEY = "MCUserGroup";

        #region Attributes

        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Name = "Name";

        #endregion

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        protected override List<String> GetKeyAttributes()
        {
            List<String> lKeys = new List<String>(1);
            lKeys.Add(ATTRIBUTE_Index);
            return lKeys;
        }


        /// <summary>
        /// Looks up by Index converted to a decimal string, with no attribute list and no sync.
        /// Returns the first match, or null when none is found.
        /// </summary>
        public static UserGroupObject Get(StorageCenter iSystemCom, int iIndex)
        {
            Dictionary<String, String> lArguments = new Dictionary<string, string>(1);
            lArguments.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<UserGroupObject> lObjects = GetBulk(iSystemCom, null, lArguments, false);
            UserGroupObject lReturn = null;
            if (lObjects != null && lObjects.Count > 0)
            {
                lReturn = lObjects[0];
            }
            return lReturn;
        }

        /// <summary>
        /// Hands its arguments, plus this class's type, subtype and XML key, to GetBulkInternal and
        /// wraps each returned node list as one group, in order. The shorter overloads below
        /// default the rest to null and false.
        /// </summary>
        public static List<UserGroupObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoSync)
        {
            List<UserGroupObject> lBulkObjects = new List<UserGroupObject>();
            List<XmlNodeList> lObjectXmlGroupList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList lSingleObjectXml in lObjectXmlGroupList)
            {
                lBulkObjects.Add(new UserGroupObject(lSingleObjectXml));
            }
            return lBulkObjects;
        }

        public static List<UserGroupObject> GetBulk(StorageCenter iSystemCom, Boolean iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }

        public static List<UserGroupObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<UserGroupObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<UserGroupObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Wraps results the same way as GetBulk, but goes through GetBulkInternalRegEx with the
        /// XMLFilter list, the attribute list left null and sync false.
        /// </summary>
        public static List<UserGroupObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<UserGroupObject> lBulkObjects = new List<UserGroupObject>();
            List<XmlNodeList> lObjectXmlGroupList = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList lSingleObjectXml in lObjectXmlGroupList)
            {
                lBulkObjects.Add(new UserGroupObject(lSingleObjectXml));
            }
            return lBulkObjects;
        }


        private UserGroupObject(XmlNodeList iNodes) : base(iNodes){}

        #region Methods

        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Deletes every group. The &amp;= runs each DeleteObject even after a failure, so one
        /// failed delete makes the result false without stopping the others. A null list is logged
        /// and returns false before any delete.
        /// </summary>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool lSuccess = true;
            List<UserGroupObject> lObjects = UserGroupObject.GetBulk(iSystemCom);
            if (lObjects == null)
            {
                StorageCenterAPI.Logging.Logger.WriteError("Error getting user group objects from system");
                return false;
            }
            foreach (UserGroupObject lCurObject in lObjects)
            {
                lSuccess &= lCurObject.DeleteObject(iSystemCom);
            }
            return lSuccess;
        }

        /// <summary>
        /// Sends only the Name; the new group's Index is read from the reply. Returns null if there
        /// is no result, the error code is not NoError, or no MCUserGroup element comes back.
        /// </summary>
        public static UserGroupObject Create(StorageCenter iSystemCom, string iName)
        {
            Dictionary<String, String> lArguments = new Dictionary<string, string>(1);
            lArguments.Add(ATTRIBUTE_Name, iName);
            XMLResult lResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, OBJECT_SUBTYPE, lArguments);
            UserGroupObject lReturn = null;
            if (lResult != null && lResult.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> lCreatedObjectNodes = lResult.GetChildNodes(OBJECT_XML_KEY);
                if (lCreatedObjectNodes != null && lCreatedObjectNodes.Count > 0)
                {
                    lReturn = new UserGroupObject(lCreatedObjectNodes[0]);
                }
            }
            return lReturn;
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// Read-only key attribute, filled from the system's reply and never set by callers.
        /// </summary>
        public UInt32 Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public String Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        #endregion
    }
}
