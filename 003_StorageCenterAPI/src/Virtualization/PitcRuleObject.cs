using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

using System;
using System.Linq;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// Wraps one snapshot rule. Index is its key, and GroupIndex ties it to a PitcRuleGroupObject.
    /// </summary>
    public class PitcRuleObject : GalnorenObject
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
            List<string> attributes = new List<string>(1);
            attributes.Add(ATTRIBUTE_Index);
            return attributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private PitcRuleObject(XmlNodeList iNodes)
            : base(iNodes)
        {

            // Nothing for now	
        }

        /// <summary>
        /// Returns the first rule whose Index matches, or null when there is none.
        /// </summary>
        public static PitcRuleObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // Build filter
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<PitcRuleObject> objects = GetBulk(iSystemCom, null, filter, false);

            PitcRuleObject obj = null;
            if (objects != null && objects.Count > 0)
            {
                obj = objects[0];
            }
            return obj;
        }


        /// <summary>
        /// Method to get all object of this type
        /// </summary>
        public static List<PitcRuleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<PitcRuleObject> objects = new List<PitcRuleObject>();
            // A null result is logged and returned as an empty list, never as null.
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (nodesList == null)
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            else
            {
                foreach (XmlNodeList node in nodesList)
                    objects.Add(new PitcRuleObject(node));
            }
            return objects;
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        /// <param name="iDoAsync">True to perform this request asynchronously</param>
        /// <returns></returns>
        public static List<PitcRuleObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }


        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Creates a new rule from an existing rule's settings and attaches it to the given group
        /// through group.Index, not the source rule's GroupIndex. This means a copied group has to
        /// exist, and be read back with its Index, before its rules are copied.
        /// </summary>
        public static PitcRuleObject CreateRuleFromCopy(StorageCenter iSystemObj, PitcRuleObject rule, PitcRuleGroupObject group)
        {
            Dictionary<string, string> attribs = new Dictionary<string, string>();
            attribs.Add(ATTRIBUTE_Name, rule.Name);
            // The group must be one already read from the array, because its Index is what links
            // the new rule to it.
            attribs.Add(ATTRIBUTE_GroupIndex, Convert.ToString(group.Index));
            attribs.Add(ATTRIBUTE_TimeToLive, Convert.ToString(rule.TimeToLive));
            // Options is already a string, so this conversion passes the text through unchanged.
            attribs.Add(ATTRIBUTE_Options, Convert.ToString(rule.Options));
            attribs.Add(ATTRIBUTE_Priority, Convert.ToString(rule.Priority));
            attribs.Add(ATTRIBUTE_AppIdStr, rule.AppIdStr);
            attribs.Add(ATTRIBUTE_UserNum, Convert.ToString(rule.UserNum));
            // The schedule string is sent exactly as stored on the source rule.
            attribs.Add(ATTRIBUTE_FreezeSchedule, rule.FreezeSchedule);
            attribs.Add(ATTRIBUTE_ParallelFreeze, Convert.ToString(rule.ParallelFreeze));
            XMLResult result = CompObjectFactory.CreateObject(iSystemObj,
                OBJECT_TYPE, OBJECT_SUBTYPE, attribs);

            PitcRuleObject pitcObj = null;
            // Returns null on any error code or on a reply without a PITCRule node.
            if (result != null && result.ErrorCode == 0)
            {
                List<XmlNodeList> nodes = result.GetChildNodes(OBJECT_XML_KEY); 
                if (nodes != null && nodes.Count > 0)
                {
                    pitcObj = new PitcRuleObject(nodes[0]);
                }
            }
            return pitcObj;
        }

        /// Provided one of 'Online', 'Offline'
        ///
        /// This indicates the operational status of the object
        public AdminStatus AdminStatus
        {
            get
            {
                return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }/// Provide the appid of the server this rule maps to.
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
        /// Provide the number of pitcrule that belong to this mapping
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }
        /// Provided a schedule identity - in xml scheduleobject format
        ///
        /// How often a freeze should occur for this rule.
        public string FreezeSchedule
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FreezeSchedule);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_FreezeSchedule, value);
            }
        }
        /// Provided the hex of the schedule mapping - the nbr of nibbles indicates the number of schedule needed
        ///
        /// Text representation of the schedule
        public string FreezeScheduleStr
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FreezeScheduleStr);
            }
        }/// Provided the rule group index
        /// 
        /// the index of the pitc rule group object that this pitc rule object belongs to
        public uint GroupIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_GroupIndex);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_GroupIndex, value);
            }
        }
        /// the position of this pitc object in the collection of pitc objects
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }/// Provided a unique pitcrule name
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
        /// Provide the options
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
        /// Whether to freeze in parallel
	    public uint ParallelFreeze
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ParallelFreeze);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ParallelFreeze, value);
            }
        }
        /// the priority level of the pitc rule (0-99)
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
                // Reads 1 as true. Any other value, or no value, reads as false.
                return GetAttributeBool(ATTRIBUTE_SystemCreated, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_SystemCreated, value, 1, 0);
            }
        }/// Provided the time to live setting - in minutes.
        ///
        /// How long a pitc will live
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
        }/// Provided the usernum with this mapping - number lower than 10000 is user input
        ///
        /// the position of this pitc rule object in the collection of pitc objects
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
	
        protected static readonly string OBJECT_TYPE = "PITCRULE";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "PITCRule";

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_AppIdStr = "AppIdStr";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_FreezeSchedule = "FreezeSchedule";
        public static readonly string ATTRIBUTE_FreezeScheduleStr = "FreezeScheduleStr";
        public static readonly string ATTRIBUTE_GroupIndex = "GroupIndex";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Options = "Options";

        public static readonly string ATTRIBUTE_ParallelFreeze = "ParallelFreeze";
        public static readonly string ATTRIBUTE_Priority = "Priority";
        public static readonly string ATTRIBUTE_SystemCreated = "SystemCreated";
        public static readonly string ATTRIBUTE_TimeToLive = "TimeToLive";
        public static readonly string ATTRIBUTE_UserNum = "UserNum";
    }
}
