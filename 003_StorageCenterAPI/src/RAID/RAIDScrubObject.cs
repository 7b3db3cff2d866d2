using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.RAID
{
    /// <summary>
    /// This represents the SC Object that contains RAID volumes and their current status.
    /// </summary>
    public class RAIDScrubObject : GalnorenObject
    {
        #region "Constructor and Overrides"

        /// <summary>
        /// This gets the objects type that this object is associated with.
        /// </summary>
        protected override string GetObjectType() {
            // The type string is sent with every query and create for this class, so changing it
            // changes which server object is read.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// This gets the subtype for the given object.
        /// 
        /// In general this will correspond to the object type, but in cases where you might have
        /// multiple subtypes, it should be able to get the correct value.
        /// </summary>
        /// <returns></returns>
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// This contains a list of keys that could be used to identify this object.  There are
        /// local caching cases that will look for these values.
        /// 
        /// These should be the actual SC attribute names.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetKeyAttributes() {
            // RaidIndex is the only key, which matches the single-entry filter that Get builds.
            List<string> keys = new List<string>(1);

            keys.Add(ATTRIBUTE_RaidIndex);

            return keys;
        }


        private RAIDScrubObject(XmlNodeList iNodes)
            : base(iNodes)
        { }
        #endregion

        #region "Factory Functions"
        /// <summary>
        /// Gets a single RAIDScrubObject from the given store by the given key.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iRAIDIndex"></param>
        /// <returns></returns>
        public static RAIDScrubObject Get(StorageCenter iSystemCom, uint iRAIDIndex) {
            // Build a local filter to create our object
            Dictionary<string, string> localFilter = new Dictionary<string, string>(1);

            // The index is sent as its decimal text, so RAID 7 becomes the filter value "7".
            localFilter.Add(ATTRIBUTE_RaidIndex, Convert.ToString(iRAIDIndex));

            // Get always runs synchronously, whatever the caller would pick for a bulk query.
            List<RAIDScrubObject> results = GetBulk(iSystemCom, null, localFilter, false);

            RAIDScrubObject retVal = null;

            // When the filter matches nothing, Get returns null rather than throwing, so callers
            // must check the result.
            if (results != null && results.Count > 0) {
                // If more than one object matches, only the first one is kept and the rest are
                // dropped.
                retVal = results[0];
            }


            return retVal;
        }

        /// <summary>
        /// Gets a List of objects from the storagecenter query.
        /// 
        /// This is for doing a bulk get for RAIDs
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RAIDScrubObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, Boolean iDoAsync)
        {
            List<RAIDScrubObject> objectList = new List<RAIDScrubObject>();

            // The type, subtype and XML key are sent together; the key names the element that each
            // returned object is parsed from.
            List<XmlNodeList> objResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // Unlike the removable classes, there is no null check here, so a null result from
            // GetBulkInternal would throw during enumeration.
            foreach (XmlNodeList nodeResults in objResults)
            {
                // Each node list becomes one object, so the output list is in the same order as
                // the server's results.
                objectList.Add(new RAIDScrubObject(nodeResults));
            }


            return objectList;
        }

        /// <summary>
        /// Gets a list of objects from the storagecenter query. No attributes or filters are sent
        /// 
        /// This is for doing a bulk get on RAIDs.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RAIDScrubObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync) {
            // Null attributes and a null filter ask for every attribute of every RAID scrub
            // object.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets a list of objects that match the given filter.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iFilter"></param>
        /// <returns></returns>
        public static List<RAIDScrubObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a list of objects that from the storage center query.  No filter is sent
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iAttributes"></param>
        /// <returns></returns>
        public static List<RAIDScrubObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets a list of the RAIDScrubObjects. No attribute or filter is sent.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<RAIDScrubObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region "Object Functions"


        /// <summary>
        /// This will run a SC scrub on the specified RAID
        /// </summary>
        /// <param name="iSystemComObj"></param>
        /// <returns></returns>
        public Boolean Cleanup(StorageCenter iSystemComObj) {
            // call the RunMethod and return that value.
            return RunMethod(iSystemComObj, METHOD_cleanup);
        }

        /// <summary>
        /// This describes whether the given RAID is Enabled or not
        /// </summary>
        public AdminStatus AdminStatus {
            get {
                // The raw unsigned value is cast to int and then to the enum with no range check,
                // so an unknown code gives an undefined enum value.
                return (AdminStatus)((int)this.GetAttributeUInt(ATTRIBUTE_AdminStatus));
            }
            set {
                // The setter only changes the local attribute; the shown code sends nothing to the
                // server here.
                this.SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value);
            }
        }

        /// <summary>
        /// Describes if the RAID is done constructing, or if this is the first part of the construction and so on
        /// </summary>
        public ConstructionState ConstructionState {
            get {
                // A code the enum does not define still comes back as a cast value, not as an
                // error.
                return (ConstructionState)(int)this.GetAttributeUInt(ATTRIBUTE_ConstructionState);
            }
        }

        /// <summary>
        /// This is how much space the given RAID is using to build it.
        /// </summary>
        public UInt32 DeviceSize {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_DeviceSize);
            }
        }

        /// <summary>
        /// This is the SC's estimate on when we will be done with our scrub on the RAID.
        /// </summary>
        public string EstimatedCompletionTime {
            get {
                return this.GetAttributeString(ATTRIBUTE_EstimatedCompletionTime);
            }
        }

        /// <summary>
        /// Returns a C# DateTime form of the EstimatedCompletionTime.  If unable to parse the date, returns
        /// DateTime.MinValue
        /// </summary>
        public DateTime EstimatedCompletionTimeDate {
            get {
                // An unparsable or empty timestamp gives DateTime.MinValue, so callers should
                // compare against that value instead of catching an exception.
                return TimestampToDate(this.EstimatedCompletionTime);
            }
        }

        /// <summary>
        /// This is the remote version of the timestamp.
        /// </summary>
        public string LastLaunchTime {
            get {
                return this.GetAttributeString(ATTRIBUTE_LastLaunchTime);
            }
        }

        /// <summary>
        /// Returns a C# Datetime form of the LastLaunchTime.  If unable to parse the date, returns
        /// DateTime.MinValue
        /// </summary>
        public DateTime LastLaunchTimeDate {
            get {
                return TimestampToDate(this.LastLaunchTime);
            }
        }

        /// <summary>
        /// This is the last time we had a RAID scrub error.
        /// </summary>
        public string LastScrubErrorTime {
            get {
                return this.GetAttributeString(ATTRIBUTE_LastScrubErrorTime);
            }
        }

        /// <summary>
        /// Returns a C# Datetime form of the LastScrubErrorTime.  If unable to parse the date, returns
        /// DateTime.MinValue
        /// </summary>
        public DateTime LastScrubErrorTimeDate {
            get {
                return TimestampToDate(this.LastScrubErrorTime);
            }
        }

        /// <summary>
        /// This is the operational status of the given RAID
        /// </summary>
        public OperStatus OperStatus {
            get {
                // This cast also has no range check, so an undefined status code passes straight
                // through.
                return (OperStatus)(int)this.GetAttributeUInt(ATTRIBUTE_OperStatus);
            }
        }

        /// <summary>
        /// This is how much RAID time the system should take off to do it's scrub.
        /// </summary>
        public ScrubPriority Priority {
            get {
                // Priority is sent and read back as its unsigned integer code.
                return (ScrubPriority)(int)this.GetAttributeUInt(ATTRIBUTE_Priority);
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_Priority, (uint)value);
            }
        }

        /// <summary>
        /// The percentage that the given RAID is done with its scrub.
        /// </summary>
        public UInt32 Progress {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_Progress);
            }
        }

        /// <summary>
        /// The RAID index that the system utilizes to keep track of the specified raid.  It is different from
        /// the volumeIndex
        /// </summary>
        public UInt32 RAIDIndex {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_RaidIndex);
            }
        }

        /// <summary>
        /// The sequence id of the given raid's current scrub.
        /// </summary>
        public UInt32 SequenceID {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_SequenceID);
            }
        }

        /// <summary>
        /// This is how many errors have been found in its history.  This does not mean that scrub has errors,
        /// this just means that scrub has historically found errors at some point.
        /// </summary>
        public UInt32 TotalScrubErrors {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_TotalScrubErrors);
            }
        }
        #endregion

        #region "Constants"

        protected static readonly string OBJECT_TYPE = "RAID";
        /// <summary>
        /// The subtype differs from the XML key "Scrub", so the server name and the element name
        /// are kept as separate constants.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "RAID_SCRUB";
        protected static readonly string OBJECT_XML_KEY = "Scrub";

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_ConstructionState = "ConstructionState";
        public static readonly string ATTRIBUTE_DeviceSize = "DeviceSize";
        public static readonly string ATTRIBUTE_EstimatedCompletionTime = "EstimatedCompletionTime";
        public static readonly string ATTRIBUTE_LastLaunchTime = "LastLaunchTime";
        public static readonly string ATTRIBUTE_LastScrubErrorTime = "LastScrubErrorTime";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_Priority = "Priority";
        public static readonly string ATTRIBUTE_Progress = "Progress";
        public static readonly string ATTRIBUTE_RaidIndex = "RaidIndex";
        public static readonly string ATTRIBUTE_SequenceID = "SequenceID";
        public static readonly string ATTRIBUTE_TotalScrubErrors = "TotalScrubErrors";

        /// <summary>
        /// This method name is sent unchanged by Cleanup through RunMethod.
        /// </summary>
        public static readonly string METHOD_cleanup = "cleanup";

        #endregion
    }
}
