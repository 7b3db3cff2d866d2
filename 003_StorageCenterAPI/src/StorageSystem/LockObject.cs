using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using StorageCenterAPI.XML;

namespace StorageCenterAPI.StorageSystem
{
    /// <summary>
    /// Class to represent a single lock 
    /// </summary>
    public class LockObject : GalnorenObject
    {
        // Class attributes
        protected static readonly string OBJECT_TYPE = "SYSTEM";
        protected static readonly string OBJECT_SUBTYPE = "Lock";
        /// <summary>
        /// The XML element name equals the subtype, so results are read from "Lock" elements of the
        /// SYSTEM type.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;
        // object attributes
        public static readonly string ATTRIBUTE_Depth = "Depth";
        public static readonly string ATTRIBUTE_Grants = "Grants";
        public static readonly string ATTRIBUTE_LeaderRole = "LeaderRole";
        public static readonly string ATTRIBUTE_LockID = "LockID";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_OwnerControllerID = "OwnerControllerID";
        public static readonly string ATTRIBUTE_Releases = "Releases";
        public static readonly string ATTRIBUTE_SubsystemID = "SubsystemID";
        public static readonly string ATTRIBUTE_Type = "Type";
        public static readonly string ATTRIBUTE_WaitingControllers = "WaitingControllers";
        public static readonly string ATTRIBUTE_WaitingRequests = "WaitingRequests";
        public static readonly string ATTRIBUTE_handle = "handle";

        // function class overrides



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
            // A lock is identified by the pair of subsystem and lock id; neither alone is unique.
            List<string> attributes = new List<string>(2);
            attributes.Add(ATTRIBUTE_SubsystemID);
            attributes.Add(ATTRIBUTE_LockID);
            return attributes;
        }

        /// <summary>
        /// Constructor that coverts node list into class object
        /// </summary>
        /// <param name="iNodes"></param>
        private LockObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }



        /// <summary>
        /// Gets an object given a filter consisting of a subsystem and lock id
        /// </summary>
        /// <param name="iSystemCom">Galnoren Object</param>
        /// <param name="iSubsystemID">an Subsystem ID</param>
        /// <param name="iLockID">an Lock ID</param>
        /// <returns></returns>
        public static LockObject Get(StorageCenter iSystemCom, uint iSubsystemID, uint iLockID)
        {
            // Both key parts are used as the filter, so at most one lock is expected; only the
            // first is returned and no match gives null.
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_SubsystemID, Convert.ToString(iSubsystemID));
            filter.Add(ATTRIBUTE_LockID, Convert.ToString(iLockID));
            List<LockObject> list = LockObject.GetBulk(iSystemCom, null, filter, false);

            LockObject result = null;
            if ((list != null) && (list.Count > 0))
            {
                result = list[0];
            }
            return result;
        }

        /// <summary>
        /// Gets a list of object given a list of attributes and a filter object
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <param name="iAttributes">The list of attributes to be returned.  Null returns all attributes.</param>
        /// <param name="iFilter">The filter to restrict the data set.</param>
        /// <param name="iDoAsync">true to query the values in parallel, false to do a sequential query</param>
        /// <returns>List of Lock objects</returns>
        public static List<LockObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<LockObject> result = new List<LockObject>();
            // One node list per lock, converted in the order received; the result is never null.
            List<XmlNodeList> resultNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in resultNodes)
            {
                result.Add(new LockObject(nodeList));
            }
            return result;
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<LockObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iFilter"></param>
        /// <returns></returns>
        public static List<LockObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iAttributes"></param>
        /// <returns></returns>
        public static List<LockObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets all the objects
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<LockObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #region Properties
        /// <summary>
        ///  Depth of the lock
        /// </summary>
        public uint Depth
        {
            get { return GetAttributeUInt(ATTRIBUTE_Depth); }
        }

        /// <summary>
        /// Number of grants for the lock
        /// </summary>
        public uint Grants
        {
            get { return GetAttributeUInt(ATTRIBUTE_Grants); }
        }

        /// <summary>
        /// LeaderRole
        /// </summary>
        public LeaderRole LeaderRole
        {
            // The raw integer is cast directly, so a value with no matching enum member is
            // returned as that number rather than rejected.
            get { return (LeaderRole)GetAttributeInt(ATTRIBUTE_LeaderRole); }
        }

        /// <summary>
        /// The internal LockID
        /// </summary>
        public uint LockID
        {
            get { return GetAttributeUInt(ATTRIBUTE_LockID); }
        }

        /// <summary>
        /// The internal name of the lock
        /// This is not intended for user display.
        /// </summary>
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
        }

        /// <summary>
        /// Which Controller currently owns this lock
        /// </summary>
        public uint OwnerControllerID
        {
            get { return GetAttributeUInt(ATTRIBUTE_OwnerControllerID); }
        }

        /// <summary>
        /// Number of releases of the lock
        /// </summary>
        public uint Releases
        {
            get { return GetAttributeUInt(ATTRIBUTE_Releases); }
        }

        /// <summary>
        /// SubsystemID, Part of primary key
        /// </summary>
        public uint SubsystemID
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubsystemID); }
        }

        /// <summary>
        /// The type of the lock
        /// </summary>
        public LockType Type
        {
            // As with LeaderRole, unknown numbers pass through the cast unchanged.
            get { return (LockType)GetAttributeInt(ATTRIBUTE_Type); }
        }

        /// <summary>
        /// Number of controllers waiting to acquire this lock
        /// </summary>
        public uint WaitingControllers
        {
            get { return GetAttributeUInt(ATTRIBUTE_WaitingControllers); }
        }

        /// <summary>
        /// Number of threads waitng to acquire this lock
        /// </summary>
        public uint WaitingRequests
        {
            get { return GetAttributeUInt(ATTRIBUTE_WaitingRequests); }
        }

        /// <summary>
        /// Application Handle #
        /// </summary>
        public uint Handle
        {
            // The attribute name is lowercase "handle" and must match the array's field name
            // exactly.
            get { return GetAttributeUInt(ATTRIBUTE_handle); }
        }
        #endregion
    }
}
