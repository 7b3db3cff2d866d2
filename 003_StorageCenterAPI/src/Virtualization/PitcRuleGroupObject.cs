using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

using System;
using System.Linq;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// Wraps one snapshot rule group held on the storage array. Its attributes are read from and
    /// written to the XML nodes passed in, and Index is its only key attribute.
    /// </summary>
    public class PitcRuleGroupObject : GalnorenObject
    {
        /// <summary>
        /// Object type of this class
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Object subtype of this class
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Collection of key attributes
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // Index is the sole key, so a group is identified by that one number and two groups
            // never share it on one system.
            List<string> attributes = new List<string>(1);
            attributes.Add(ATTRIBUTE_Index);
            return attributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private PitcRuleGroupObject(XmlNodeList iNodes)
            : base(iNodes)
        {
            // Nothing for now	
        }

        /// <summary>
        /// Looks up one group by its Index. Returns null when nothing matches. If the filter ever
        /// matches more than one group, only the first one returned is kept.
        /// </summary>
        public static PitcRuleGroupObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // Build filter
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // The filter value is the decimal text of the index, for example 7 becomes "7".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<PitcRuleGroupObject> objects = GetBulk(iSystemCom, null, filter, false);

            PitcRuleGroupObject obj = null;
            // GetBulk never returns null, but it can return an empty list, so the count check is
            // what yields null for a missing group.
            if (objects != null && objects.Count > 0)
            {
                obj = objects[0];
            }
            return obj;
        }


        /// <summary>
        /// Method to get all object of this type
        /// </summary>
        public static List<PitcRuleGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<PitcRuleGroupObject> objects = new List<PitcRuleGroupObject>();
            // A null result is logged and turns into an empty list rather than null, so callers
            // can iterate over it without a null check.
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (nodesList == null)
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            else
            {
                // Each XmlNodeList describes one object, so the result holds one wrapper per
                // returned node list.
                foreach (XmlNodeList node in nodesList)
                    objects.Add(new PitcRuleGroupObject(node));
            }
            return objects;
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        /// <param name="iDoAsync">True to perform this request asynchronously</param>
        /// <returns></returns>
        public static List<PitcRuleGroupObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleGroupObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }


        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleGroupObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleGroupObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Create new pitc rule group object by copying from an existing group object's
        /// attributes.
        /// </summary>
        /// <param name="iSystemObj">StorageCenter to add rule to.</param>
        /// <param name="group">Group to copy attributes from.</param>
        /// <returns></returns>
        public static PitcRuleGroupObject CreateGroupFromCopy(StorageCenter iSystemObj, PitcRuleGroupObject group)
        {
            // Builds the attribute set for a new group from an existing group. Index,
            // ConsistencyTag, CountValue, AdminStatus, MaxHoldIOTime, ExpireOnCreationFailure,
            // FreezeSource and SystemCreated are not copied, so the new group gets whatever values
            // the array gives it for those.
            Dictionary<string, string> attribs = new Dictionary<string, string>();
            // Name is copied unchanged. If the array requires names to be unique, creation fails
            // and this method returns null unless the caller renames the source group first.
            attribs.Add(ATTRIBUTE_Name, group.Name);
            attribs.Add(ATTRIBUTE_Notes, group.Notes);
            // GroupType goes through an int cast so it is sent as its number, for example a value
            // of 2 is sent as "2" and not as the enum name.
            attribs.Add(ATTRIBUTE_GroupType, Convert.ToString((int)group.GroupType));
            attribs.Add(ATTRIBUTE_TimeToLive, Convert.ToString(group.TimeToLive));
            attribs.Add(ATTRIBUTE_Options, group.Options);
            attribs.Add(ATTRIBUTE_Priority, Convert.ToString(group.Priority));
            attribs.Add(ATTRIBUTE_AppIdStr, group.AppIdStr);
            attribs.Add(ATTRIBUTE_UserNum, Convert.ToString(group.UserNum));
            // The array assigns the new group's Index. The new object is read back from the reply
            // and is not built from attribs.
            XMLResult result = CompObjectFactory.CreateObject(iSystemObj,
                OBJECT_TYPE, OBJECT_SUBTYPE, attribs);

            PitcRuleGroupObject pitcObj = null;
            // Returns null on any non-zero error code, on a missing reply, or on a reply with no
            // PITCRuleGroup node. No exception is raised in these cases.
            if (result != null && result.ErrorCode == 0)
            {
                List<XmlNodeList> nodes = result.GetChildNodes(OBJECT_XML_KEY);
                if (nodes != null && nodes.Count > 0)
                {
                    pitcObj = new PitcRuleGroupObject(nodes[0]);
                }
            }
            return pitcObj;
        }

        /**
         * Wrapper functions.
         */

        /// <summary>
        /// Freezes the PITC.
        /// \param iSystemCom StorageCenter object to run this command agains.
        /// \param iDescription Notes for the frozen PITC.
        /// \param iLiveInMinutes Time to live in minutes.
        /// \n
        /// \note
        /// This function uses asynchronous calling.
        /// \returns
        /// True if the request is valid, otherwise returns false.
        /// \n
        /// </summary>
        public bool FreezePitc(StorageCenter iSystemCom, string iDescription, int iLiveInMinutes)
        {
            // Passes the freeze request's notes, time to live and freeze source as method
            // arguments. The group's own stored attributes are not changed here.
            Dictionary<string, string> attribs = new Dictionary<string, string>();
            attribs.Add(ATTRIBUTE_Notes, iDescription);
            // The lifetime is passed as signed minutes, so a negative value is sent as, for
            // example, "-5" and is not rejected on this side.
            attribs.Add(ATTRIBUTE_TimeToLive, Convert.ToString(iLiveInMinutes));
            // The freeze source is always 4 for freezes started through this method, whatever the
            // group's FreezeSource property holds.
            attribs.Add(ATTRIBUTE_FreezeSource, Convert.ToString(4));

            // The final argument requests an asynchronous call, so a true result means the request
            // was accepted. It does not mean the snapshot already exists.
            bool result = base.RunMethod(iSystemCom, METHOD_FreezePitc, attribs, true);
            return result;
        }

        /// <summary>
        /// Prepares the PITC.
        /// \param iSystemCom StorageCenter to run this against.
        /// \n
        /// \note
        /// This function uses asynchronous calling.
        /// \returns
        /// True if the request is valid, otherwise returns false.
        /// \n
        /// </summary>
        public bool PreparePitc(StorageCenter iSystemCom)
        {
            // Takes no arguments. It runs asynchronously like FreezePitc, so a true result only
            // means the request went through.
            bool result = base.RunMethod(iSystemCom, METHOD_PreparePitc, null, true);
            return result;
        }

        /// <summary>
        /// Unprepares the PITC.
        /// \param iSystemCom StorageCenter object to run this command agains.
        /// \n
        /// \note
        /// This function uses asynchronous calling.
        /// \returns
        /// True if the request is valid, otherwise returns false.
        /// \n
        /// </summary>
        public bool UnpreparePitc(StorageCenter iSystemCom)
        {
            // Takes no arguments. It is the counterpart of PreparePitc and also runs
            // asynchronously.
            bool result = base.RunMethod(iSystemCom, METHOD_UnpreparePitc, null, true);
            return result;
        }

        /// Provided one of 'Online', 'Offline'
        ///
        /// This indicates the operational status of the object
        public AdminStatus AdminStatus
        {
            get
            {
                // The stored integer is cast straight to the enum, so an unknown number still
                // comes back as an unnamed AdminStatus value.
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }
        /// Provide the appid of the server this maps to
        public string AppIdStr
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_AppIdStr);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_AppIdStr, value);
            }
        }
        /// identifies relationship between snapshots
        public uint ConsistencyTag
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ConsistencyTag);
            }
        }
        /// Provide the number of pitcrule that belong to this mapping
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }
        /// Whether or not to expire stage one content on pitc freeze failure.
        public bool ExpireOnCreationFailure
        {
            get
            {
                // Values are stored as 1 for true and 0 for false. Anything else, or a missing
                // attribute, reads as false.
                return GetAttributeBool(ATTRIBUTE_ExpireOnCreationFailure, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_ExpireOnCreationFailure, value, 1, 0);
            }
        }
        /// Provide the failure (if occured), for when a pitc creation failed.
        public string FreezeFailure
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FreezeFailure);
            }
        }
        /// Provide the date time when either freeze over hold IO, or unprepared freeze occurs.
        public string FreezeOverMaxHoldIOTime
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FreezeOverMaxHoldIOTime);
            }
        }
        /// How to initiate freeze for coordinated snapshots.
        public uint FreezeSource
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FreezeSource);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_FreezeSource, value);
            }
        }/// Provided one of 'NONE', 'SYSTEM', 'DIRECT', 'MIXED'
        ///
        /// This indicates whether a mapping is behaviorally compliant or not
        public GroupType GroupType
        {
            get
            {
                // An unknown number is cast to GroupType without any check.
                return (GroupType)GetAttributeUInt(ATTRIBUTE_GroupType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_GroupType, (uint)value);
            }
        }
        /// the position of this pitc object in the collection of pitc objects
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }
        /// Specify the maximum hold IO time in milliseconds before a PITC rule has to time out.
        public uint MaxHoldIOTime
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MaxHoldIOTime);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_MaxHoldIOTime, value);
            }
        }
        /// Provided a unique pitcrule name
        ///
        /// The name of the mapping
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }
        /// Provide a free format notes
        ///
        /// The notes section for this mapping
        public string Notes
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Notes);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }
        /// Provide the int of options
        public string Options
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Options);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_Options, value);
            }
        }
        /// the priority level of the snapshot (0-99)
        public uint Priority
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Priority);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Priority, value);
            }
        }
        /// describes whether this a uses defined rule or programma consistency groupmaticaly created to minimize the useer visible objects
        public bool SystemCreated
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_SystemCreated, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_SystemCreated, value, 1, 0);
            }
        }
        /// Specify the time to live in minutes.  Positive values only.
        public uint TimeToLive
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TimeToLive);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_TimeToLive, value);
            }
        }
        /// Provided the usernum with this mapping - number lower than 10000 is user input
        ///
        /// the position of this pitc rule group object in the collection of pitc objects
        public uint UserNum
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UserNum);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UserNum, value);
            }
        }

        protected static readonly string OBJECT_TYPE = "PITCRULEGROUP";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "PITCRuleGroup";

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_AppIdStr = "AppIdStr";
        public static readonly string ATTRIBUTE_ConsistencyTag = "ConsistencyTag";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_ExpireOnCreationFailure = "ExpireOnCreationFailure";
        public static readonly string ATTRIBUTE_FreezeFailure = "FreezeFailure";
        public static readonly string ATTRIBUTE_FreezeOverMaxHoldIOTime = "FreezeOverMaxHoldIOTime";
        public static readonly string ATTRIBUTE_FreezeSource = "FreezeSource";
        public static readonly string ATTRIBUTE_GroupType = "GroupType";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_MaxHoldIOTime = "MaxHoldIOTime";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_Options = "Options";
        public static readonly string ATTRIBUTE_Priority = "Priority";
        public static readonly string ATTRIBUTE_SystemCreated = "SystemCreated";
        public static readonly string ATTRIBUTE_TimeToLive = "TimeToLive";
        public static readonly string ATTRIBUTE_UserNum = "UserNum";

        public static readonly string METHOD_FreezePitc = "FreezePitc";
        public static readonly string METHOD_PreparePitc = "PreparePitc";
        public static readonly string METHOD_UnpreparePitc = "UnpreparePitc";
    }
}
