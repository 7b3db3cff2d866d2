using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

using System;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// Links one rule to one remote system. The object is identified by the pair of
    /// RemoteSystemIndex and RuleIndex together, so neither index alone is unique.
    /// </summary>
    public class PitcRuleRemoteSystemObject : GalnorenObject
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
            // Both indexes are key attributes because one rule can be linked to several remote
            // systems, and one remote system can be linked to several rules.
            List<string> attributes = new List<string>(2);
            attributes.Add(ATTRIBUTE_RemoteSystemIndex);
            attributes.Add(ATTRIBUTE_RuleIndex);
            return attributes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private PitcRuleRemoteSystemObject(XmlNodeList iNodes)
            : base(iNodes)
        {

            // Nothing for now	
        }

        /// <summary>
        /// Both indexes are needed to single out one link. With only one of them the filter could
        /// match several links.
        /// </summary>
        public static PitcRuleRemoteSystemObject Get(StorageCenter iSystemCom, uint iRemoteSystemIndex, uint iRuleIndex)
        {
            // Build filter
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_RemoteSystemIndex, Convert.ToString(iRemoteSystemIndex));
            filter.Add(ATTRIBUTE_RuleIndex, Convert.ToString(iRuleIndex));

            List<PitcRuleRemoteSystemObject> objects = GetBulk(iSystemCom, null, filter, false);

            PitcRuleRemoteSystemObject obj = null;
            if (objects != null && objects.Count > 0)
            {
                obj = objects[0];
            }
            return obj;
        }


        /// <summary>
        /// Method to get all object of this type
        /// </summary>
        public static List<PitcRuleRemoteSystemObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<PitcRuleRemoteSystemObject> objects = new List<PitcRuleRemoteSystemObject>();
            // A null result is logged and becomes an empty list.
            List<XmlNodeList> nodesList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (nodesList == null)
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            else
            {
                foreach (XmlNodeList node in nodesList)
                    objects.Add(new PitcRuleRemoteSystemObject(node));
            }
            return objects;
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        /// <param name="iDoAsync">True to perform this request asynchronously</param>
        /// <returns></returns>
        public static List<PitcRuleRemoteSystemObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleRemoteSystemObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleRemoteSystemObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }


        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleRemoteSystemObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Simplified method to get all object of this type
        /// </summary>
        public static List<PitcRuleRemoteSystemObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Creates a link between a rule and a remote system, with its own time to live in minutes.
        /// Both indexes have to refer to objects that already exist on the array.
        /// </summary>
        public static PitcRuleRemoteSystemObject Create(StorageCenter iSystemObj, uint iRule, uint iRemoteSystem, uint timeToLive)
        {
            Dictionary<string, string> attribs = new Dictionary<string, string>();
            attribs.Add(ATTRIBUTE_RuleIndex, Convert.ToString(iRule));
            attribs.Add(ATTRIBUTE_RemoteSystemIndex, Convert.ToString(iRemoteSystem));
	        attribs.Add(ATTRIBUTE_TimeToLive, Convert.ToString(timeToLive));
            XMLResult result = CompObjectFactory.CreateObject(iSystemObj,
                OBJECT_TYPE, OBJECT_SUBTYPE, attribs);

            PitcRuleRemoteSystemObject pitcObj = null;
            // Returns null if the array reports an error or the reply has no PITCRuleRemoteSystem
            // node.
            if (result != null && result.ErrorCode == 0)
            {
                List<XmlNodeList> nodes = result.GetChildNodes(OBJECT_XML_KEY);
                if (nodes != null && nodes.Count > 0)
                {
                    pitcObj = new PitcRuleRemoteSystemObject(nodes[0]);
                }
            }
            return pitcObj;
        }

        /// Provide the number of pitcrule that belong to this mapping
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            }
        }
        /// Provided the int of the remote system
        public uint RemoteSystemIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RemoteSystemIndex);
            }
        }
        /// Provided the int of the pitc rule
        public uint RuleIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RuleIndex);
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
        }
	
        protected static readonly string OBJECT_TYPE = "PITCRULEREMOTESYSTEM";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "PITCRuleRemoteSystem";

        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_RemoteSystemIndex = "RemoteSystemIndex";
        public static readonly string ATTRIBUTE_RuleIndex = "RuleIndex";
        public static readonly string ATTRIBUTE_TimeToLive = "TimeToLive";
    }
}
