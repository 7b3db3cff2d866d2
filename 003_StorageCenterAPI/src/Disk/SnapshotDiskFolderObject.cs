using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Disk
{
    /// <summary>
    /// Class representing a SnapshotDiskFolderObject object.
    /// </summary>
    public class SnapshotDiskFolderObject : GalnorenObject
    {
        #region Local Constants
        /// <summary>
        /// The object type name
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SNAPSHOTDISKFOLDER";
        /// <summary>
        /// The object sub type name
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML Data key
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "SNAPSHOTDiskFolder";
        #endregion

        #region Getters
        /// <summary>
        /// Gets the object type name.
        /// </summary>
        /// <returns>Object Type Name</returns>
        protected override string GetObjectType()
        {
            // The type string differs from the XML key "SNAPSHOTDiskFolder". The request and the
            // record lookup use separate names.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Gets the object sub type name.
        /// </summary>
        /// <returns>Object Subclass Name</returns>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets the list of properties that are the keys to get an object.
        /// </summary>
        /// <returns>List of property names that are the keys for get</returns>
        protected override List<string> GetKeyAttributes()
        {
            // A single key: the folder index alone identifies a record.
            List<string> iKeyFields = new List<string>(1);

            iKeyFields.Add(ATTRIBUTE_Index);
            return iKeyFields;
        }
        #endregion

        #region Local Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SnapshotDiskFolderObject"/> class.
        /// </summary>
        /// <param name="iNodes">Node List of new object</param>
        private SnapshotDiskFolderObject(XmlNodeList iNodes) : base(iNodes)
        {
            //Nothing to do.
        }
        #endregion

        #region Object Get Methods
        /// <summary>
        /// Get SnapshotDiskFolderObject
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iIndex">Index</param>
        /// <returns>SnapshotDiskFolderObject Information; null if error</returns>
        public static SnapshotDiskFolderObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> iFilter = new Dictionary<string, string>(1);
            // The index is sent as a decimal string. For example, folder 3 gives Index="3".
            iFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // Every attribute is fetched, and the fetch is synchronous.
            List<SnapshotDiskFolderObject> iObjects = GetBulk(iSystemCom, null, iFilter, false);

            SnapshotDiskFolderObject iReturnValue = null;

            // This returns null when nothing matches or the query failed. With several matches,
            // the first one wins.
            if (iObjects != null && iObjects.Count > 0)
            {
                iReturnValue = iObjects[0];
            }

            return iReturnValue;
        }


        /// <summary>
        /// Get SnapshotDiskFolderObject(s).
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially</param>
        /// <returns>
        /// SnapshotDiskFolderObject Information; empty list if error
        /// </returns>
        public static List<SnapshotDiskFolderObject> GetBulk(StorageCenter iSystemCom,
                                                             String[] iAttributes,
                                                             Dictionary<string, string> iFilter,
                                                             bool iDoAsync)
        {
            // The list is created before the query, so the result is never null.
            List<SnapshotDiskFolderObject> iObjects =
                                                    new List<SnapshotDiskFolderObject>();

            // Each returned node list becomes one SnapshotDiskFolderObject.
            List<XmlNodeList> iNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                            OBJECT_TYPE, OBJECT_SUBTYPE,
                                                            OBJECT_XML_KEY);

            // A failed query is logged verbosely and the empty list is returned.
            if (iNodeLists == null)
            {
                StorageCenterAPI.Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                foreach (XmlNodeList iNode in iNodeLists)
                {
                    // The order of GetBulkInternal's results is kept.
                    iObjects.Add(new SnapshotDiskFolderObject(iNode));
                } //foreach (XmlNodeList iNode in iNodeLists)
            } //else

            return iObjects;
        }

        /// <summary>
        /// Gets all the SnapshotDiskFolderObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially, default is false</param>
        /// <returns>
        /// SnapshotDiskFolderObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderObject> GetBulk(StorageCenter iSystemCom,
                                                             bool iDoAsync)
        {
            // Null attributes and a null filter fetch every folder with every attribute.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all the SnapshotDiskFolderObject given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// SnapshotDiskFolderObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderObject> GetBulk(StorageCenter iSystemCom,
                                                             Dictionary<string, string> iFilter)
        {
            // This overload is sequential.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes on all the SnapshotDiskFolderObject objects
        /// given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// SnapshotDiskFolderObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderObject> GetBulk(StorageCenter iSystemCom,
                                                             String[] iAttributes,
                                                             Dictionary<string, string> iFilter)
        {
            // Properties whose attributes were not requested have no data behind them.
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes for all the SnapshotDiskFolderObject objects.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <returns>SnapshotDiskFolderObject Information; empty array if error</returns>
        public static List<SnapshotDiskFolderObject> GetBulk(StorageCenter iSystemCom,
                                                             String[] iAttributes)
        {
            // This returns all folders, limited to the listed attributes.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets all the SnapshotDiskFolderObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <returns>SnapshotDiskFolderObject Information; empty array if error</returns>
        public static List<SnapshotDiskFolderObject> GetBulk(StorageCenter iSystemCom)
        {
            // This is the default form: everything, sequential.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The End of Day that the diskfolder is allowed to deactivate (if DeactivateEnd is set)
        /// </summary>
        public string ActivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ActivateEnd);
            } //get
        } //ActivateEnd
        /// <summary>
        /// The beginning of the day time range that the diskfolder is allowed to deactivate
        /// (if DeactivateStart is set)
        /// </summary>
        public string ActivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ActivateStart);
            } //get
        } //ActivateStart
        /// <summary>
        /// Toggle switch for the status of the automatic activation of the diskfolder based on
        /// ActivateStart and ActivateEnd
        /// </summary>
        public uint ActivateState
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ActivateState);
            } //get
        } //ActivateState
        /// <summary>
        /// Minimum amount of space in Gb the disk folder must have available
        /// This is only a suggested minimum, SSD data progression can take this space away
        /// </summary>
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            } //get
        } //CountValue
        /// <summary>
        /// The End of Day that the diskfolder is allowed to deactivate (if DeactivateEnd is set)
        /// </summary>
        public string DeactivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateEnd);
            } //get
        } //DeactivateEnd
        /// <summary>
        /// The beginning of the day time range that the diskfolder is allowed to deactivate
        /// </summary>
        public string DeactivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateStart);
            } //get
        } //DeactivateStart
        /// <summary>
        /// The allocation divisor used for the disk folder's default storage class
        /// </summary>
        public uint DefaultSpacedivisor
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DefaultSpacedivisor);
            } //get
            set
            {
                // Writes go only to this object's attribute values.
                SetAttributeUInt(ATTRIBUTE_DefaultSpacedivisor, value);
            } //set
        } //DefaultSpacedivisor
        /// <summary>
        /// The amount of disks in the disk folder's minimum level store, to be used with
        /// round robin allocation
        /// The level store allocated starts at this value when possible, and can attempt to
        /// increase as high as Diskfolder::DiskCount
        /// </summary>
        public uint DiskCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskCount);
            } //get
        } //DiskCount
        /// <summary>
        /// The required minimum amount of disks in the disk folder's minimum level store,
        /// to be used with round robin allocation
        /// The level store will not be opened with less than this count of disks available, any
        /// less and it will stay offline
        /// </summary>
        public uint DiskMinimumCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskMinimumCount);
            } //get
            set
            {
                // Writes go only to this object's attribute values.
                SetAttributeUInt(ATTRIBUTE_DiskMinimumCount, value);
            } //set
        } //DiskMinimumCount
        /// <summary>
        /// When PercentFullAlert is set, this is a time stamp indicating when the percentage
        /// value is projected to be reached
        /// </summary>
        public string EstimatedFullDate
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_EstimatedFullDate);
            } //get
        } //EstimatedFullDate
        /// <summary>
        /// Flag should estimated full date event
        /// </summary>
        public string EstimatedFullDateAlert
        {
            get
            {
                // This is kept as the raw string, not converted to a bool.
                return GetAttributeString(ATTRIBUTE_EstimatedFullDateAlert);
            } //get
        } //EstimatedFullDateAlert
        /// <summary>
        /// Threshold setting for when to generate an EstimatedFullDateAlert
        /// </summary>
        public uint EstimatedFullDateDays
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_EstimatedFullDateDays);
            } //get
            set
            {
                // This is one of the few writable settings; the others on this class are
                // read-only.
                SetAttributeUInt(ATTRIBUTE_EstimatedFullDateDays, value);
            } //set
        } //EstimatedFullDateDays
        /// <summary>
        /// Unique index of the disk folder
        /// </summary>
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            } //get
        } //Index
        /// <summary>
        /// The name of the disk folder
        /// </summary>
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            } //get
        } //Name
        /// <summary>
        /// Percentage of space used in the level store, determining the rate of alert generation
        /// when modifying the lower threshold
        /// </summary>
        public ulong PercentFull
        {
            get
            {
                // This is read as ulong, so a value sent as a percentage is not range-checked
                // here.
                return GetAttributeULong(ATTRIBUTE_PercentFull);
            } //get
        } //PercentFull
        /// <summary>
        /// Flag should percent full event rate value be used
        /// </summary>
        public string PercentFullAlert
        {
            get
            {
                // This is a raw string flag, not parsed.
                return GetAttributeString(ATTRIBUTE_PercentFullAlert);
            } //get
        } //PercentFullAlert
        /// <summary>
        /// Lookup key to the Level Store space tracker for this disk folder
        /// </summary>
        public string SpaceTracker
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SpaceTracker);
            } //get
            set
            {
                SetAttributeString(ATTRIBUTE_SpaceTracker, value);
            } //set
        } //SpaceTracker
        /// <summary>
        /// Total space in Gb
        /// </summary>
        public ulong TotalBlockCount
        {
            get
            {
                // The getter reads the value as a count, even though the description gives Gb.
                return GetAttributeULong(ATTRIBUTE_TotalBlockCount);
            } //get
        } //TotalBlockCount
        /// <summary>
        /// Amount of space available for allocations
        /// </summary>
        public ulong UnallocatedBlockCount
        {
            get
            {
                return GetAttributeULong(ATTRIBUTE_UnallocatedBlockCount);
            } //get
        } //UnallocatedBlockCount
        /// <summary>
        /// Toggle to automatically try to resize the level store
        /// </summary>
        public bool UseValueDerived
        {
            get
            {
                // The attribute is stored as 1 for true and 0 for false. The last argument gives
                // false as the default.
                return GetAttributeBool(ATTRIBUTE_UseValueDerived, 1, 0, false);
            } //get
            set
            {
                // This writes 1 or 0 back into the attribute, matching the getter's encoding.
                SetAttributeBool(ATTRIBUTE_UseValueDerived, value, 1, 0);
            } //set
        } //UseValueDerived
        #endregion

        #region Property Names
        /// <summary>
        /// ActivateEnd attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
        /// <summary>
        /// ActivateStart attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
        /// <summary>
        /// ActivateState attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
        /// <summary>
        /// CountValue attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        /// <summary>
        /// DeactivateEnd attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
        /// <summary>
        /// DeactivateStart attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
        /// <summary>
        /// DefaultSpacedivisor attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_DefaultSpacedivisor = "DefaultSpacedivisor";
        /// <summary>
        /// DiskCount attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_DiskCount = "DiskCount";
        /// <summary>
        /// DiskMinimumCount attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_DiskMinimumCount = "DiskMinimumCount";
        /// <summary>
        /// EstimatedFullDate attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_EstimatedFullDate = "EstimatedFullDate";
        /// <summary>
        /// EstimatedFullDateAlert attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_EstimatedFullDateAlert =
                                                                        "EstimatedFullDateAlert";
        /// <summary>
        /// EstimatedFullDateDays attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_EstimatedFullDateDays = "EstimatedFullDateDays";
        /// <summary>
        /// Index attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";
        /// <summary>
        /// Name attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";
        /// <summary>
        /// PercentFull attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_PercentFull = "PercentFull";
        /// <summary>
        /// PercentFullAlert attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_PercentFullAlert = "PercentFullAlert";
        /// <summary>
        /// SpaceTracker attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_SpaceTracker = "SpaceTracker";
        /// <summary>
        /// TotalBlockCount attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_TotalBlockCount = "TotalBlockCount";
        /// <summary>
        /// UnallocatedBlockCount attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_UnallocatedBlockCount =
                                                                        "UnallocatedBlockCount";
        /// <summary>
        /// UseValueDerived attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_UseValueDerived = "UseValueDerived";
        #endregion
    } //SnapshotDiskFolderObject
} //StorageCenterAPI.Disk
