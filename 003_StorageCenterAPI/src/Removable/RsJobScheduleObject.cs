/*
 * Wraps an "RSJOBSCHEDULE" record, keyed by its Index attribute, and lets callers fetch, create
 * and delete such records. Get builds a one-entry filter on Index and takes the first result of
 * GetBulk. GetBulk passes this type's constants to the inherited GetBulkInternal and turns each
 * returned node list into an instance. Create sends Schedule, ParallelRequestCount and JobMaxCount
 * through CompObjectFactory.CreateObject, then wraps the first node under the "RSJobSchedule" key
 * of the reply. DeleteObject hands off to the inherited generic delete.
 */
#region Using references

using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;
using System.Xml;

#endregion

namespace StorageCenterAPI.Removable
{
    public class RsJobScheduleObject : GalnorenObject
    {
        #region Static

        protected static readonly string OBJECT_TYPE = "RSJOBSCHEDULE";
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// XML element name passed to GetBulkInternal, and also used by Create to find the new
        /// record in the reply.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "RSJobSchedule";

        /*========================================================================
        / ATTRIBUTES (static)
        /========================================================================*/
        public static readonly string ATTRIBUTE_CanRun = "CanRun";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_JobMaxCount = "JobMaxCount";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_ParallelRequestCount = "ParallelRequestCount";
        public static readonly string ATTRIBUTE_Schedule = "Schedule";
        public static readonly string ATTRIBUTE_ScheduleDebug = "ScheduleDebug";

        #endregion

        /*===============================================
        / FIXED ABSTRACT OVERRIDES
        /===============================================*/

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
            // Index is the only key attribute, which matches the single-entry filter that Get
            // builds.
            List<string> keyList = new List<string>(1);
            keyList.Add(ATTRIBUTE_Index);

            return keyList;
        }

        /// <summary>
        /// The constructor is private, so instances come only from GetBulk and Create.
        /// </summary>
        private RsJobScheduleObject(XmlNodeList iNodes) : 
            base(iNodes)
        {
        }

        /*===============================================
        / GetMethods
        /===============================================*/

        public static RsJobScheduleObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> objectFilter = new Dictionary<string, string>(1);
            // The filter holds strings, so the index is sent as decimal text: for example, iIndex
            // 7 gives {"Index": "7"}.
            objectFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<RsJobScheduleObject> tObj = GetBulk(iSystemCom, null, objectFilter, false);
            RsJobScheduleObject tdObj = null;

            // Returns null when nothing matched; if several records match, only the first is
            // returned.
            if(tObj != null && tObj.Count > 0)
            {
                tdObj = tObj[0];
            }

            return tdObj;
        }

        public static List<RsJobScheduleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RsJobScheduleObject> returnList = new List<RsJobScheduleObject>();

            List<XmlNodeList> nodeListList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                      OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // A null result is logged and turned into an empty list instead of an error.
            if (nodeListList == null)
            {
                Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                foreach (XmlNodeList nodeList in nodeListList)
                {
                    returnList.Add(new RsJobScheduleObject(nodeList));
                }
            }

            return returnList;
        }

        /// <summary>
        /// These overloads forward to the four-argument GetBulk; only this one lets the caller set
        /// iDoAsync.
        /// </summary>
        public static List<RsJobScheduleObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<RsJobScheduleObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<RsJobScheduleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<RsJobScheduleObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /*===============================================
        / CREATE
        /===============================================*/

        public static RsJobScheduleObject Create(StorageCenter iSystemObj, string schedule, int parallel, int maxJobs)
        {
            Dictionary<string, string> objectAttributes = new Dictionary<string, string>();

            objectAttributes.Add(ATTRIBUTE_Schedule,                 schedule);
            // The int arguments are sent as decimal text, so parallel 4 and maxJobs 16 become "4"
            // and "16". Name and ScheduleDebug are not set at creation.
            objectAttributes.Add(ATTRIBUTE_ParallelRequestCount,     Convert.ToString(parallel));
            objectAttributes.Add(ATTRIBUTE_JobMaxCount,              Convert.ToString(maxJobs));

            XMLResult results = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, objectAttributes);

            RsJobScheduleObject returnObj = null;

            // Returns null when there is no result, when ErrorCode is anything other than NoError,
            // or when the reply holds nothing under OBJECT_XML_KEY. This method raises no
            // exception in any of these cases.
            if (results != null && results.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> objectList = results.GetChildNodes(OBJECT_XML_KEY);
                if (objectList != null && objectList.Count > 0)
                {
                    // Only the first returned element becomes the new object.
                    returnObj = new RsJobScheduleObject(objectList[0]);
                }
            }

            return returnObj;
        }
        /*===============================================
        / METHODS
        /===============================================*/

        public bool DeleteObject(StorageCenter iSystemObj)
        {
            // Returns the inherited generic delete's bool unchanged.
            return DeleteObjectGeneric(iSystemObj);
        }

        /*===============================================
        / ATTRIBUTE PROPERTIES
        /===============================================*/

        public bool CanRun
        {
            // CanRun is read-only and comes from the inherited GetAttributeBool, called with the
            // arguments 1, 0 and false.
            get { return GetAttributeBool(ATTRIBUTE_CanRun, 1, 0, false); }
        }

        public uint CountValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }

        public uint Index
        {
            // Index has no setter; it is the key that Get filters on and GetKeyAttributes lists.
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public uint JobMaxCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_JobMaxCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_JobMaxCount, value);
            }
        }

        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        public uint ParallelRequestCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ParallelRequestCount);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ParallelRequestCount, value);
            }
        }

        public string Schedule
        {
            // The schedule text is passed through as-is and is not parsed or checked here.
            get { return GetAttributeString(ATTRIBUTE_Schedule); }
            set { SetAttributeString(ATTRIBUTE_Schedule, value); }
        }

        public string ScheduleDebug
        {
            get { return GetAttributeString(ATTRIBUTE_ScheduleDebug); }
            set { SetAttributeString(ATTRIBUTE_ScheduleDebug, value); }
        }
    }
}
