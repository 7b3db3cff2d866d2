using System;
using StorageCenterAPI.Logging;
using System.Xml;
using System.Collections.Generic;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Replication
{
    /// <summary>
    /// Wraps one replication QOS profile as a set of named attributes that the base class reads and
    /// writes. Instances come only from the static Get, GetBulk and Create methods, because the
    /// constructor is private.
    /// </summary>
    public class ReplicationQOSObject : GalnorenObject
    {
        #region Constants (Static Public Readonly)

        // Object
        protected static readonly string OBJECT_TYPE = "REPLICATIONQOS";
        /// <summary>
        /// A null subtype is passed through to the bulk query, so every replication QOS object is
        /// fetched without narrowing by subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;

        // Object Specific XML key value
        protected static readonly string OBJECT_XML_KEY = "replicationQOS";

        // Common Attributes
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        /// <summary>
        /// These strings are the attribute names used on the wire. Renaming one changes what is
        /// sent and parsed, not just how the code reads.
        /// </summary>
        public static readonly string ATTRIBUTE_BWLimitEnable = "BWLimitEnable";
        public static readonly string ATTRIBUTE_Balance = "Balance";
        public static readonly string ATTRIBUTE_BulkFmTarg = "BulkFmTarg";
        public static readonly string ATTRIBUTE_BulkToTarg = "BulkToTarg";
        public static readonly string ATTRIBUTE_CurrOutstandingReqs = "CurrOutstandingReqs";
        public static readonly string ATTRIBUTE_CurrOutstandingSect = "CurrOutstandingSect";
        public static readonly string ATTRIBUTE_CurrentLimit = "CurrentLimit";
        public static readonly string ATTRIBUTE_DestMaxIos = "DestMaxIos";
        public static readonly string ATTRIBUTE_DestMaxSectors = "DestMaxSectors";
        public static readonly string ATTRIBUTE_EstBehindSecs = "EstBehindSecs";
        public static readonly string ATTRIBUTE_GSectOutstanding = "GSectOutstanding";
        public static readonly string ATTRIBUTE_GlobalMaxNumIos = "GlobalMaxNumIos";
        public static readonly string ATTRIBUTE_GlobalMaxSecPerIO = "GlobalMaxSecPerIO";
        public static readonly string ATTRIBUTE_GlobalMinSecPerIO = "GlobalMinSecPerIO";
        public static readonly string ATTRIBUTE_IOsPerSec = "IOsPerSec";
        /// <summary>
        /// Index is the only key attribute, so two objects with the same Index are treated as the
        /// same profile.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_KBsPerSec = "KBsPerSec";
        public static readonly string ATTRIBUTE_LimitByPercent = "LimitByPercent";
        public static readonly string ATTRIBUTE_LinkSpeed = "LinkSpeed";
        public static readonly string ATTRIBUTE_MaxIOsPerQPass = "MaxIOsPerQPass";
        public static readonly string ATTRIBUTE_MaxSectPerQPass = "MaxSectPerQPass";
        public static readonly string ATTRIBUTE_MinPctLimit = "MinPctLimit";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_NumDevs = "NumDevs";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_QOSBWLimit = "QOSBWLimit";
        public static readonly string ATTRIBUTE_ScheduleAdminStatus = "ScheduleAdminStatus";

 
        // Common Methods
        public static readonly string METHOD_SetCurrentBWLimit = "SetCurrentBWLimit";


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
        /// The key list decides which attributes identify this object for updates and deletes. Here
        /// it holds just Index.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> list = new List<string>(1);
            list.Add(ATTRIBUTE_Index);
            return list;
        }

        #endregion

        #region Constructors

        private ReplicationQOSObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }

        #endregion

        #region Static Query

        /// <summary>
        /// Downloads individual object from Storage Center
        /// </summary>
        /// <param name="iSystemCom">Reference to system to query</param>
        /// <param name="iIndex">Index of object to get</param>
        /// <returns>replication qos object. null if not found</returns>
        public static ReplicationQOSObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // Get goes through GetBulk with an Index filter rather than using a separate
            // single-object call. If the filter matches more than one object, only the first one
            // is kept.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            // Passing false for iDoSync means this lookup never asks for a sync first.
            List<ReplicationQOSObject> objects = GetBulk(iSystemCom, null, filter, false);

            ReplicationQOSObject obj = null;
            // An empty result and a null result both become null, so callers can't tell "not
            // found" apart from a failed query.
            if (objects != null && objects.Count > 0)
            {
                obj = objects[0];
            }

            return obj;
        }

        /// <summary>
        /// Gets all of the replication qos objects
        /// </summary>
        /// <param name="iSystemCom">Reference to system to query</param>
        /// <param name="iAttributes">Optional restricted set of attributes to download</param>
        /// <param name="iFilter">Optional restricted filter for attributes to download</param>
        /// <returns>replication qos objects</returns>
        public static List<ReplicationQOSObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<ReplicationQOSObject> returnList = new List<ReplicationQOSObject>();

            // The loop below runs over this result without checking for null. Any null check has
            // to happen here or inside GetBulkInternal.
            List<XmlNodeList> elements = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
                
            //Create new objects
            foreach (XmlNodeList node in elements)
            {
                returnList.Add(new ReplicationQOSObject(node));
            }

            return returnList;
        }

        /// <summary>
        /// Not recommended. Use GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string,string> iFilter)
        /// </summary>
        /// <param name="iSystemCom">Reference to system to query</param>
        /// <param name="iDoSync">Passed on to the query</param>
        /// <returns>replication qos objects</returns>
        public static List<ReplicationQOSObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            // A null attribute array and a null filter mean that every attribute of every object
            // is downloaded.
            return GetBulk(iSystemCom, null, null, iDoSync);
        }
        /// <summary>
        /// Provides filter to GetBulk
        /// </summary>
        public static List<ReplicationQOSObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        /// <summary>
        /// Provides attributes to GetBulk
        /// </summary>
        public static List<ReplicationQOSObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        /// <summary>
        /// No restrictions on what is downloaded with this call
        /// </summary>
        public static List<ReplicationQOSObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region Delete Support
        /// <summary>
        /// Removes replication qos object from Storage Center
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {

            return DeleteObjectGeneric(iSystemCom);

        }

        /// <summary>
        /// Removes all replication qos objects from Storage Center
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Deletion keeps going after a failure, and the overall result is true only if every
            // single delete succeeded.
            bool success = true;

            // GetBulk builds a new list every time, so this null check only matters if that ever
            // changes.
            List<ReplicationQOSObject> objects = GetBulk(iSystemCom);
            if (objects == null)
            {
                Logger.WriteError("Error getting replication qos objects from system");
                return false;
            }

            foreach (ReplicationQOSObject obj in objects)
            {
                // The &= operator evaluates both sides, so a failed delete doesn't stop the
                // deletes that follow. For example, results of true, false, true combine to false,
                // while all three deletes are still attempted.
                success &= obj.DeleteObject(iSystemCom);
            }
            return success;
        }

        #endregion

        #region Creation Support

        /// <summary>
        /// Creates a replication qos object for the system
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns>Replication Object</returns>
        private static ReplicationQOSObject Create(StorageCenter iSystemCom, Dictionary<string, string> opts)
        {
            // All the public Create overloads funnel into this method. Null is returned when the
            // result is null, when its error code is anything other than SUCCESS, or when it holds
            // no replicationQOS node.
            XMLResult xmlResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, opts);

            ReplicationQOSObject newObject = null;

            if ((xmlResult != null) && (xmlResult.ErrorCode == ErrorCode.NoError))
            {

                List<XmlNodeList> elements = xmlResult.GetChildNodes(OBJECT_XML_KEY);

                //Create new objects
                if ((elements != null) && (elements.Count > 0))
                {
                    // If the reply holds several nodes, only the first one becomes the returned
                    // object.
                    newObject = new ReplicationQOSObject(elements[0]);
                }
            }

            return newObject;

        }


        /// <summary>
        ///  Create a replication qos object based on another object.
        /// </summary>
        /// <remarks>
        /// Copies the name, bandwidth limit, limit enable, I/O and sector limits,
        /// link speed and limit by percent settings from the source object.
        /// </remarks>
        /// <param name="iSystemCom"></param>
        /// <returns>Replication Object</returns>
        public static ReplicationQOSObject Create(StorageCenter iSystemCom, ReplicationQOSObject iCopyObject)
        {
            // Both Index and the live counters are left out, so the copy gets a fresh index from
            // the system instead of clashing with the source's key. GSectOutstanding, MinPctLimit
            // and Notes are not copied either.
            Dictionary<string, string> opts = new Dictionary<string, string>(13);
            opts.Add(ATTRIBUTE_Name, iCopyObject.GetAttributeString(ATTRIBUTE_Name));
            opts.Add(ATTRIBUTE_QOSBWLimit, iCopyObject.GetAttributeString(ATTRIBUTE_QOSBWLimit));
            opts.Add(ATTRIBUTE_BWLimitEnable, iCopyObject.GetAttributeString(ATTRIBUTE_BWLimitEnable));
            opts.Add(ATTRIBUTE_GlobalMaxNumIos, iCopyObject.GetAttributeString(ATTRIBUTE_GlobalMaxNumIos));
            opts.Add(ATTRIBUTE_GlobalMaxSecPerIO, iCopyObject.GetAttributeString(ATTRIBUTE_GlobalMaxSecPerIO));
            opts.Add(ATTRIBUTE_GlobalMinSecPerIO, iCopyObject.GetAttributeString(ATTRIBUTE_GlobalMinSecPerIO));
            opts.Add(ATTRIBUTE_MaxIOsPerQPass, iCopyObject.GetAttributeString(ATTRIBUTE_MaxIOsPerQPass));
            opts.Add(ATTRIBUTE_MaxSectPerQPass, iCopyObject.GetAttributeString(ATTRIBUTE_MaxSectPerQPass));
            opts.Add(ATTRIBUTE_DestMaxIos, iCopyObject.GetAttributeString(ATTRIBUTE_DestMaxIos));
            opts.Add(ATTRIBUTE_DestMaxSectors, iCopyObject.GetAttributeString(ATTRIBUTE_DestMaxSectors));
            opts.Add(ATTRIBUTE_LinkSpeed, iCopyObject.GetAttributeString(ATTRIBUTE_LinkSpeed));
            opts.Add(ATTRIBUTE_LimitByPercent, iCopyObject.GetAttributeString(ATTRIBUTE_LimitByPercent));
            // ScheduleAdminStatus is always forced to "1" here. It is never copied from the source
            // object.
            opts.Add(ATTRIBUTE_ScheduleAdminStatus, "1");
            return Create(iSystemCom, opts);
        }
        /// <summary>
        ///  Create a replication qos object with percent as true
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns>Replication Object</returns>
        public static ReplicationQOSObject Create(StorageCenter iSystemCom, string iName, uint iLinkSpeed)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(6);
            opts.Add(ATTRIBUTE_Name, iName);
            // The link speed is also used as the starting bandwidth limit. With iLinkSpeed = 100,
            // both QOSBWLimit and LinkSpeed are sent as "100".
            opts.Add(ATTRIBUTE_QOSBWLimit, System.Convert.ToString(iLinkSpeed));
            opts.Add(ATTRIBUTE_LinkSpeed, System.Convert.ToString(iLinkSpeed));
            // Booleans are sent as 1 in these create options, the same 1 or 0 form the property
            // setters below write.
            opts.Add(ATTRIBUTE_BWLimitEnable, "1");
            opts.Add(ATTRIBUTE_LimitByPercent, "1");
            opts.Add(ATTRIBUTE_ScheduleAdminStatus, "1");

            return Create(iSystemCom, opts);
        }
        /// <summary>
        ///  Create a replication qos object
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns>Replication Object</returns>
        public static ReplicationQOSObject Create(StorageCenter iSystemCom, string iName, uint iBandwidthLimit, uint iDestinationMaxIO, uint iGlobalSectorsOutstanding, uint iMaxIOsPerQueuePass, uint iGlobalMaxNumberIOs, uint iGlobalMaxSectorsPerIO, uint iDestinationMaxSectors)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(11);
            opts.Add(ATTRIBUTE_Name, iName);
            // This overload sends no LinkSpeed, so the system decides that value.
            opts.Add(ATTRIBUTE_QOSBWLimit, System.Convert.ToString(iBandwidthLimit));
            opts.Add(ATTRIBUTE_DestMaxIos, System.Convert.ToString(iDestinationMaxIO));
            opts.Add(ATTRIBUTE_GSectOutstanding, System.Convert.ToString(iGlobalSectorsOutstanding));
            opts.Add(ATTRIBUTE_MaxIOsPerQPass, System.Convert.ToString(iMaxIOsPerQueuePass));
            opts.Add(ATTRIBUTE_GlobalMaxNumIos, System.Convert.ToString(iGlobalMaxNumberIOs));
            opts.Add(ATTRIBUTE_GlobalMaxSecPerIO, System.Convert.ToString(iGlobalMaxSectorsPerIO));
            opts.Add(ATTRIBUTE_DestMaxSectors, System.Convert.ToString(iDestinationMaxSectors));
            // Every numeric overload turns on both the bandwidth limit and limit-by-percent,
            // whatever values the caller passed.
            opts.Add(ATTRIBUTE_BWLimitEnable, "1");
            opts.Add(ATTRIBUTE_LimitByPercent, "1");
            opts.Add(ATTRIBUTE_ScheduleAdminStatus, "1");
            return Create(iSystemCom, opts);
        }
        /// <summary>
        ///  Create a replication qos object
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns>Replication Object</returns>
        public static ReplicationQOSObject Create(StorageCenter iSystemCom, string iName, uint iLinkSpeed, uint iBandwidthLimit, uint iDestinationMaxIO, uint iGlobalSectorsOutstanding, uint iMaxIOsPerQueuePass, uint iGlobalMaxNumberIOs, uint iGlobalMaxSectorsPerIO, uint iDestinationMaxSectors)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>(11);
            opts.Add(ATTRIBUTE_Name, iName);
            // This is the same as the overload above, except that LinkSpeed is also sent
            // explicitly.
            opts.Add(ATTRIBUTE_LinkSpeed, System.Convert.ToString(iLinkSpeed));
            opts.Add(ATTRIBUTE_QOSBWLimit, System.Convert.ToString(iBandwidthLimit));
            opts.Add(ATTRIBUTE_DestMaxIos, System.Convert.ToString(iDestinationMaxIO));
            opts.Add(ATTRIBUTE_GSectOutstanding, System.Convert.ToString(iGlobalSectorsOutstanding));
            opts.Add(ATTRIBUTE_MaxIOsPerQPass, System.Convert.ToString(iMaxIOsPerQueuePass));
            opts.Add(ATTRIBUTE_GlobalMaxNumIos, System.Convert.ToString(iGlobalMaxNumberIOs));
            opts.Add(ATTRIBUTE_GlobalMaxSecPerIO, System.Convert.ToString(iGlobalMaxSectorsPerIO));
            opts.Add(ATTRIBUTE_DestMaxSectors, System.Convert.ToString(iDestinationMaxSectors));
            opts.Add(ATTRIBUTE_BWLimitEnable, "1");
            opts.Add(ATTRIBUTE_LimitByPercent, "1");
            opts.Add(ATTRIBUTE_ScheduleAdminStatus, "1");
            return Create(iSystemCom, opts);
        }
        #endregion


        #region Properties

        #region Properties (Common)

        /// <summary>
        /// Getters/setters for attribute: AdminStatus, Type: enumAdminStatus 
        /// </summary>
        public AdminStatus AdminStatus
        {
            get
            {

                // The stored unsigned value is cast straight to AdminStatus, so a value with no
                // matching enum member still comes back without an error.
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Balance, Type: Boolean 
        /// </summary>
        public bool Balance
        {
            get
            {

                // The stored 1 maps to true and 0 maps to false. The last argument, false, is
                // returned when the value is absent or is neither of these.
                return GetAttributeBool(ATTRIBUTE_Balance, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_Balance, value, 1, 0);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: BandwidthLimitEnable, Type: Boolean 
        /// </summary>
        public bool BandwidthLimitEnable
        {
            get
            {

                // This reads the same BWLimitEnable attribute that the Create overloads set to
                // 1.
                return GetAttributeBool(ATTRIBUTE_BWLimitEnable, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_BWLimitEnable, value, 1, 0);
            }
        }
        /// <summary>
        /// Getter for attribute: BulkFromTarget, Type: UInt64 
        /// </summary>
        public UInt64 BulkFromTarget
        {
            get
            {

                // This is read-only, with no setter, and is read as a 64-bit value. It is reported
                // by the system, not configured.
                return GetAttributeULong(ATTRIBUTE_BulkFmTarg);
            }
        }
        /// <summary>
        /// Getter for attribute: BulkToTarget, Type: UInt64 
        /// </summary>
        public UInt64 BulkToTarget
        {
            get
            {

                return GetAttributeULong(ATTRIBUTE_BulkToTarg);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: CurrentLimit, Type: UInt32 
        /// </summary>
        public UInt32 CurrentLimit
        {
            get
            {

                // Unlike the other reported counters, this value also has a setter.
                return GetAttributeUInt(ATTRIBUTE_CurrentLimit);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CurrentLimit, value);
            }
        }
        /// <summary>
        /// Getter for attribute: CurrentOutstandingRequests, Type: UInt32 
        /// </summary>
        public UInt32 CurrentOutstandingRequests
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_CurrOutstandingReqs);
            }
        }
        /// <summary>
        /// Getter for attribute: CurrentOutstandingSectors, Type: UInt64 
        /// </summary>
        public UInt64 CurrentOutstandingSectors
        {
            get
            {

                return GetAttributeULong(ATTRIBUTE_CurrOutstandingSect);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: DestinationMaxIOs, Type: UInt32 
        /// </summary>
        public UInt32 DestinationMaxIOs
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_DestMaxIos);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DestMaxIos, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: DestinationMaxSectors, Type: UInt32 
        /// </summary>
        public UInt32 DestinationMaxSectors
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_DestMaxSectors);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_DestMaxSectors, value);
            }
        }
        /// <summary>
        /// Getter for attribute: EstimatedBehindSectors, Type: UInt32 
        /// </summary>
        public UInt32 EstimatedBehindSectors
        {
            get
            {

                // The attribute name is EstBehindSecs, even though the property is named
                // EstimatedBehindSectors.
                return GetAttributeUInt(ATTRIBUTE_EstBehindSecs);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: GlobalMaxNumberIOs, Type: UInt32 
        /// </summary>
        public UInt32 GlobalMaxNumberIOs
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_GlobalMaxNumIos);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_GlobalMaxNumIos, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: GlobalMaxSectorsPerIO, Type: UInt32 
        /// </summary>
        public UInt32 GlobalMaxSectorsPerIO
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_GlobalMaxSecPerIO);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_GlobalMaxSecPerIO, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: GlobalMinSectorsPerIO, Type: UInt32 
        /// </summary>
        public UInt32 GlobalMinSectorsPerIO
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_GlobalMinSecPerIO);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_GlobalMinSecPerIO, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: GlobalSectorsOutstanding, Type: UInt32 
        /// </summary>
        public UInt32 GlobalSectorsOutstanding
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_GSectOutstanding);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_GSectOutstanding, value);
            }
        }

        /// <summary>
        /// Not recommended for public use --- Getter for attribute: Index, Type: Int32 
        /// </summary>
        public int Index
        {
            get
            {

                // Index is the key attribute and has no setter, because changing it would point
                // this object at a different profile.
                return GetAttributeInt(ATTRIBUTE_Index);
            }
        }
        /// <summary>
        /// Getter for attribute: IOsPerSecond, Type: UInt32 
        /// </summary>
        public UInt32 IOsPerSecond
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_IOsPerSec);
            }
        }
        /// <summary>
        /// Getter for attribute: KBsPerSecond, Type: UInt32 
        /// </summary>
        public UInt32 KBsPerSecond
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_KBsPerSec);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: LimitByPercent, Type: Boolean 
        /// </summary>
        public bool LimitByPercent
        {
            get
            {

                return GetAttributeBool(ATTRIBUTE_LimitByPercent, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_LimitByPercent, value, 1, 0);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: LinkSpeed, Type: UInt32 
        /// </summary>
        public UInt32 LinkSpeed
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_LinkSpeed);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_LinkSpeed, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: MaxIOsPerQueuePass, Type: UInt32 
        /// </summary>
        public UInt32 MaxIOsPerQueuePass
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_MaxIOsPerQPass);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_MaxIOsPerQPass, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: MaxSectorsPerQueuePass, Type: UInt32 
        /// </summary>
        public UInt32 MaxSectorsPerQueuePass
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_MaxSectPerQPass);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_MaxSectPerQPass, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: MinPercentLimit, Type: UInt32 
        /// </summary>
        public UInt32 MinPercentLimit
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_MinPctLimit);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_MinPctLimit, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: Name, Type: String 
        /// </summary>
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
        /// <summary>
        /// Getters/setters for attribute: Notes, Type: String 
        /// </summary>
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
        /// <summary>
        /// Getters/setters for attribute: NumberOfDevices, Type: UInt32 
        /// </summary>
        public UInt32 NumberOfDevices
        {
            get
            {

                return GetAttributeUInt(ATTRIBUTE_NumDevs);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_NumDevs, value);
            }
        }
        /// <summary>
        /// Getter for attribute: OperStatus, Type: enumOperStatus 
        /// </summary>
        public OperStatus OperStatus
        {
            get
            {

                // This reads a signed int, while AdminStatus reads an unsigned one.
                return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: QOSBandwidthLimit, Type: UInt32 
        /// </summary>
        public UInt32 QOSBandwidthLimit
        {
            get
            {

                // When limit-by-percent is on, the Create overloads may set this equal to the link
                // speed.
                return GetAttributeUInt(ATTRIBUTE_QOSBWLimit);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_QOSBWLimit, value);
            }
        }
        /// <summary>
        /// Getters/setters for attribute: ScheduleAdminStatus, Type: enumAdminStatus 
        /// </summary>
        public AdminStatus ScheduleAdminStatus
        {
            get
            {

                // The Create overloads set this to 1, and it is read back with the same unsigned
                // cast used for AdminStatus.
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_ScheduleAdminStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_ScheduleAdminStatus, (uint)value);
            }
        }

        #endregion
 #endregion
    }
}
