/*
 * Wraps one user-to-group mapping record, a GalnorenObject keyed by Index that holds a group ID, a
 * user ID and a rights value. Every GetBulk overload funnels into the four-argument one, which
 * turns each XML node list from GetBulkInternal into an instance, and Get narrows that to a single
 * Index. Create sends the three values through CompObjectFactory.CreateObject and builds the
 * object from the returned XML. DeleteAll fetches every mapping and deletes each through
 * DeleteObjectGeneric.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using StorageCenterAPI;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.User
{
    public class UserGroupMapObject : GalnorenObject
    {
        /// <summary>
        /// Type, subtype and XML element key passed to GetBulkInternal and CreateObject; the key
        /// also picks the created node out of Create's result.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "USER";
        protected static readonly string OBJECT_SUBTYPE = "USER_USERMAP";
        protected static readonly string OBJECT_XML_KEY = "MCUserGroupUsr";

        #region Attributes

        public static readonly string ATTRIBUTE_GroupID = "GroupID";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_UserID = "UserID";
        public static readonly string ATTRIBUTE_UserRights = "UserRights";

        #endregion

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Index is the only key attribute; it is read-only on the object and is the value Get
        /// filters on.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> lKeys = new List<String>(1);
            lKeys.Add(ATTRIBUTE_Index);
            return lKeys;
        }


        /// <summary>
        /// Filters on Index converted to its decimal string, with no attribute list and no sync.
        /// Returns the first match, or null when none is found.
        /// </summary>
        public static UserGroupMapObject Get(StorageCenter iSystemCom, int iIndex)
        {
            Dictionary<String, String> lArguments = new Dictionary<string, string>(1);
            lArguments.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<UserGroupMapObject> lObjects = GetBulk(iSystemCom, null, lArguments, false);
            UserGroupMapObject lReturn = null;
            if (lObjects != null && lObjects.Count > 0)
            {
                lReturn = lObjects[0];
            }
            return lReturn;
        }

        /// <summary>
        /// Passes its arguments, with this class's type, subtype and XML key, to GetBulkInternal
        /// and wraps each returned node list as one object in the order returned. The shorter
        /// overloads below fill the missing arguments with null and false.
        /// </summary>
        public static List<UserGroupMapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoSync)
        {
            List<UserGroupMapObject> lBulkObjects = new List<UserGroupMapObject>();
            List<XmlNodeList> lObjectXmlGroupList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList lSingleObjectXml in lObjectXmlGroupList)
            {
                lBulkObjects.Add(new UserGroupMapObject(lSingleObjectXml));
            }
            return lBulkObjects;
        }

        public static List<UserGroupMapObject> GetBulk(StorageCenter iSystemCom, Boolean iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }

        public static List<UserGroupMapObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<UserGroupMapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<UserGroupMapObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }


        private UserGroupMapObject(XmlNodeList iNodes) : base(iNodes){}

        #region Methods

        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Deletes every mapping on the system. The &amp;= still evaluates each DeleteObject call
        /// after a failure, so the loop does not stop: with three mappings where the second fails,
        /// all three are attempted and false is returned. If the list is null, it logs an error and
        /// returns false before any delete.
        /// </summary>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool lSuccess = true;
            List<UserGroupMapObject> lObjects = UserGroupMapObject.GetBulk(iSystemCom);
            if (lObjects == null)
            {
                Logger.WriteError("Error getting user group map objects from system");
                return false;
            }
            foreach (UserGroupMapObject lCurObject in lObjects)
            {
                lSuccess &= lCurObject.DeleteObject(iSystemCom);
            }
            return lSuccess;
        }

        /// <summary>
        /// Sends the group ID, user ID and rights as decimal strings. Returns null if the call
        /// gives no result, reports an error code other than NoError, or returns no element under
        /// the MCUserGroupUsr key. Otherwise it wraps the first such element.
        /// </summary>
        public static UserGroupMapObject Create(StorageCenter iSystemCom, uint iGroupID, uint iUserID, uint iUserRights)
        {
            Dictionary<String, String> lArguments = new Dictionary<string, string>(3);
            lArguments.Add(ATTRIBUTE_GroupID, Convert.ToString(iGroupID));
            lArguments.Add(ATTRIBUTE_UserID, Convert.ToString(iUserID));
            lArguments.Add(ATTRIBUTE_UserRights, Convert.ToString(iUserRights));
            XMLResult lResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, OBJECT_SUBTYPE, lArguments);
            UserGroupMapObject lReturn = null;
            if (lResult != null && lResult.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> lCreatedObjectNodes = lResult.GetChildNodes(OBJECT_XML_KEY);
                if (lCreatedObjectNodes != null && lCreatedObjectNodes.Count > 0)
                {
                    lReturn = new UserGroupMapObject(lCreatedObjectNodes[0]);
                }
            }
            return lReturn;
        }

        #endregion

        #region Properties

        public UInt32 GroupID
        {
            get { return GetAttributeUInt(ATTRIBUTE_GroupID); }
            set { SetAttributeUInt(ATTRIBUTE_GroupID, value); }
        }

        /// <summary>
        /// Read-only; Create does not send an Index, so the value comes from the system's reply.
        /// </summary>
        public UInt32 Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public UInt32 UserID
        {
            get { return GetAttributeUInt(ATTRIBUTE_UserID); }
            set { SetAttributeUInt(ATTRIBUTE_UserID, value); }
        }

        public UInt32 UserRights
        {
            get { return GetAttributeUInt(ATTRIBUTE_UserRights); }
            set { SetAttributeUInt(ATTRIBUTE_UserRights, value); }
        }

        #endregion
    }
}
