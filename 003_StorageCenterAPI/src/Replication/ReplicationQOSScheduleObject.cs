using System;
using StorageCenterAPI.Logging;
using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Replication
{
    /// <summary>
    /// Wraps one weekly schedule entry that belongs to a replication QOS profile. The entry is
    /// identified by its parent's QOSIndex together with its own Index.
    /// </summary>
    public class ReplicationQOSScheduleObject : GalnorenObject
    {
        #region Constants (Static Public Readonly)

        // Object
        protected static readonly string OBJECT_TYPE = "REPLICATIONQOSSCHEDULE";
        /// <summary>
        /// A null subtype means the bulk queries return schedule entries for every profile, unless
        /// a filter narrows them.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;

        // Object Specific XML key value
        protected static readonly string OBJECT_XML_KEY = "replicationQOSSchedule";

        // Common Attributes
        public static readonly string ATTRIBUTE_Day1Mask = "Day1Mask";
        public static readonly string ATTRIBUTE_Day2Mask = "Day2Mask";
        public static readonly string ATTRIBUTE_Day3Mask = "Day3Mask";
        public static readonly string ATTRIBUTE_Day4Mask = "Day4Mask";
        public static readonly string ATTRIBUTE_Day5Mask = "Day5Mask";
        public static readonly string ATTRIBUTE_Day6Mask = "Day6Mask";
        public static readonly string ATTRIBUTE_Day7Mask = "Day7Mask";
        public static readonly string ATTRIBUTE_Enable = "Enable";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_QOSBWLimit = "QOSBWLimit";
        public static readonly string ATTRIBUTE_QOSIndex = "QOSIndex";
        public static readonly string ATTRIBUTE_BWPercent = "BWPercent";
 
        #endregion

        #region Implementation Functions

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// QOSIndex comes before Index. Both are needed because an Index alone does not identify an
        /// entry across profiles.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> list = new List<string>(2);
            list.Add(ATTRIBUTE_QOSIndex);
            list.Add(ATTRIBUTE_Index);
            return list;
        }

        #endregion

        #region Constructors

        private ReplicationQOSScheduleObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }

        #endregion

        #region Static Query

        /// <summary>
        /// Downloads individual object from Storage Center
        /// </summary>
        /// <param name="iSystemCom">Reference to system to query</param>
        /// <param name="iQOSIndex">Index of the replication qos object the schedule belongs to</param>
        /// <param name="iIndex">Index of object to get</param>
        /// <returns>replication qos schedule object. null if not found</returns>
        public static ReplicationQOSScheduleObject Get(StorageCenter iSystemCom, uint iQOSIndex, uint iIndex)
        {
            // Filtering on both keys limits the result to a single entry of a single profile.
            // Without the QOSIndex filter, an entry with the same Index in another profile could
            // match.
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_QOSIndex, System.Convert.ToString(iQOSIndex));
            filter.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            List<ReplicationQOSScheduleObject> objects = GetBulk(iSystemCom, null, filter, false);

            ReplicationQOSScheduleObject obj = null;
            // A missing entry and a failed query both produce null.
            if (objects != null && objects.Count > 0)
            {
                obj = objects[0];
            }

            return obj;
        }

        /// <summary>
        /// Gets all of the replication qos schedule objects
        /// </summary>
        /// <param name="iSystemCom">Reference to system to query</param>
        /// <param name="iAttributes">Optional restricted set of attributes to download</param>
        /// <param name="iFilter">Optional restricted filter for attributes to download</param>
        /// <returns>replication qos schedule objects</returns>
        public static List<ReplicationQOSScheduleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<ReplicationQOSScheduleObject> returnList = new List<ReplicationQOSScheduleObject>();

            // The loop below runs over this result without checking it for null.
            List<XmlNodeList> elements = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
                
            //Create new objects
            foreach (XmlNodeList node in elements)
            {
                returnList.Add(new ReplicationQOSScheduleObject(node));
            }

            return returnList;
        }

        /// <summary>
        /// Not recommended. Use GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string,string> iFilter)
        /// </summary>
        /// <param name="iSystemCom">Reference to system to query</param>
        /// <param name="iDoSync">Passed on to the query</param>
        /// <returns>replication qos schedule objects</returns>
        public static List<ReplicationQOSScheduleObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }
        /// <summary>
        /// Provides filter to GetBulk
        /// </summary>
        public static List<ReplicationQOSScheduleObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        /// <summary>
        /// Provides attributes to GetBulk
        /// </summary>
        public static List<ReplicationQOSScheduleObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        /// <summary>
        /// No restrictions on what is downloaded with this call
        /// </summary>
        public static List<ReplicationQOSScheduleObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region Delete Support
        /// <summary>
        /// Removes replication qos schedule object from Storage Center
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {

            return DeleteObjectGeneric(iSystemCom);

        }

        /// <summary>
        /// Removes all replication qos schedule objects from Storage Center
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Every schedule entry on the system is deleted, across all profiles. A single failure
            // makes the result false, but the deletes that follow are still attempted.
            bool success = true;

            List<ReplicationQOSScheduleObject> objects = GetBulk(iSystemCom);
            if (objects == null)
            {
                Logger.WriteError("Error getting replication qos schedule objects from system");
                return false;
            }

            foreach (ReplicationQOSScheduleObject obj in objects)
            {
                // The &= operator evaluates both sides, so every delete runs even after one fails.
                success &= obj.DeleteObject(iSystemCom);
            }
            return success;
        }

        #endregion

        #region Creation Support

        /// <summary>
        ///  Create a replication qos schedule object
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns>Replication Object</returns>
        public static ReplicationQOSScheduleObject Create(StorageCenter iSystemCom, uint iQOSIndex, int iBWPercent, uint iDay1Mask, uint iDay2Mask, uint iDay3Mask, uint iDay4Mask, uint iDay5Mask, uint iDay6Mask, uint iDay7Mask)
        {
            // The parent profile must already exist, and iQOSIndex is its Index value.
            Dictionary<string, string> opts = new Dictionary<string, string>(11);
            opts.Add(ATTRIBUTE_QOSIndex, System.Convert.ToString(iQOSIndex));
            // The absolute limit is sent as 0 and the percent carries the bandwidth for this
            // entry. For example, iBWPercent = 50 sends BWPercent "50" with QOSBWLimit "0".
            opts.Add(ATTRIBUTE_QOSBWLimit, "0");
            // iBWPercent is signed, so a negative value is converted and sent as it is.
            opts.Add(ATTRIBUTE_BWPercent, System.Convert.ToString(iBWPercent));
            opts.Add(ATTRIBUTE_Day1Mask, System.Convert.ToString(iDay1Mask));
            opts.Add(ATTRIBUTE_Day2Mask, System.Convert.ToString(iDay2Mask));
            opts.Add(ATTRIBUTE_Day3Mask, System.Convert.ToString(iDay3Mask));
            opts.Add(ATTRIBUTE_Day4Mask, System.Convert.ToString(iDay4Mask));
            opts.Add(ATTRIBUTE_Day5Mask, System.Convert.ToString(iDay5Mask));
            opts.Add(ATTRIBUTE_Day6Mask, System.Convert.ToString(iDay6Mask));
            opts.Add(ATTRIBUTE_Day7Mask, System.Convert.ToString(iDay7Mask));
            // New entries are always created already enabled.
            opts.Add(ATTRIBUTE_Enable, "1");
            XMLResult xmlResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, opts);

            ReplicationQOSScheduleObject newObject = null;

            // Null comes back when the creation fails or when the reply holds no
            // replicationQOSSchedule node.
            if ((xmlResult != null) && (xmlResult.ErrorCode == ErrorCode.NoError))
            {

                List<XmlNodeList> elements = xmlResult.GetChildNodes(OBJECT_XML_KEY);

                //Create new objects
                if ((elements != null) && (elements.Count > 0))
                {
                    newObject = new ReplicationQOSScheduleObject(elements[0]);
                }
            }

            return newObject;

        }


        #endregion


        #region Properties

        #region Properties (Common)

        /// <summary>
        /// Getters/setters for attribute: BandwidthPercent, Type: Int32 
        /// </summary>
        public int BandwidthPercent
        {
            get
            {

                // This is a signed value, matching the int parameter that Create takes.
                return GetAttributeInt(ATTRIBUTE_BWPercent);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_BWPercent, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day1Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day1Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day1Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day1Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day2Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day2Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day2Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day2Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day3Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day3Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day3Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day3Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day4Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day4Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day4Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day4Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day5Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day5Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day5Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day5Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day6Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day6Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day6Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day6Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Day7Mask, Type: UInt32 
        /// </summary>
        public UInt32 Day7Mask
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_Day7Mask);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Day7Mask, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Enable, Type: Boolean 
        /// </summary>
        public bool Enable
        {
            get
            {

                return GetAttributeBool(ATTRIBUTE_Enable, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_Enable, value, 1, 0);
            }
        }

        /// <summary>
        /// Not recommended for public use --- Getter for attribute: Index, Type: Int32 
        /// </summary>
        public int Index
        {
            get
            {

                return GetAttributeInt(ATTRIBUTE_Index);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: QOSBandwidthLimit, Type: UInt32 
        /// </summary>
        public UInt32 QOSBandwidthLimit
        {
            get
            {

                // The Create method sets this to 0 for new entries.
                return GetAttributeUInt(ATTRIBUTE_QOSBWLimit);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_QOSBWLimit, value);
            }
        }

        /// <summary>
        /// Not recommended for public use --- Getter for attribute: QOSIndex, Type: UInt32 
        /// </summary>
        public UInt32 QOSIndex
        {
            get
            {

                // This is read-only. An entry's parent profile can't be changed through this
                // object.
                return GetAttributeUInt(ATTRIBUTE_QOSIndex);
            }
        }

        #endregion
 #endregion
    }
}
