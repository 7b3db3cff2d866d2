using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Disk
{
    /// <summary>
    /// Class representing a SnapshotDiskFolderClassObject object.
    /// </summary>
    public class SnapshotDiskFolderClassObject : GalnorenObject
    {
        #region Local Constants
        /// <summary>
        /// The object type name
        /// </summary>
        protected static readonly string OBJECT_TYPE = "DISKFOLDERCLASS";
        /// <summary>
        /// The object sub type name
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML Data key
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "SNAPSHOTDiskFolderClass";
        #endregion

        #region Getters
        /// <summary>
        /// Gets the object type name.
        /// </summary>
        /// <returns>Object Type Name</returns>
        protected override string GetObjectType()
        {
            // The type name is the one passed to GetBulkInternal; the XML records are picked out
            // by OBJECT_XML_KEY, which differs from it.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Gets the object sub type name.
        /// </summary>
        /// <returns>Object Subclass Name</returns>
        protected override string GetObjectSubtype()
        {
            // Null means no subtype. The same null is passed to GetBulkInternal in GetBulk.
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets the list of properties that are the keys to get an object.
        /// </summary>
        /// <returns>List of property names that are the keys for get</returns>
        protected override List<string> GetKeyAttributes()
        {
            // The key is composite: a class is identified only by the pair of class index and
            // folder index.
            List<string> iKeyFields = new List<string>(2);

            // The order is class index, then folder index. It matches the two filter entries that
            // Get builds.
            iKeyFields.Add(ATTRIBUTE_ClassIndex);
            iKeyFields.Add(ATTRIBUTE_FolderIndex);
            return iKeyFields;
        }
        #endregion

        #region Local Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SnapshotDiskFolderClassObject"/> class.
        /// </summary>
        /// <param name="iNodes">Node List of new object</param>
        private SnapshotDiskFolderClassObject(XmlNodeList iNodes) : base(iNodes)
        {
            //Nothing to do.
        }
        #endregion

        #region Object Get Methods
        /// <summary>
        /// Get SnapshotDiskFolderClassObject
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iClassIndex">Class Index</param>
        /// <param name="iFolderIndex">Folder Index</param>
        /// <returns>SnapshotDiskFolderClassObject Information; null if error</returns>
        public static SnapshotDiskFolderClassObject Get(StorageCenter iSystemCom, uint iClassIndex, uint iFolderIndex)
        {
            // The capacity of 1 is only a hint. The dictionary grows to hold the second key.
            Dictionary<string, string> iFilter = new Dictionary<string, string>(1);
            // Both keys go into the filter as decimal strings. For example, class 2 in folder 7
            // gives ClassIndex="2" and FolderIndex="7".
            iFilter.Add(ATTRIBUTE_ClassIndex, Convert.ToString(iClassIndex));
            iFilter.Add(ATTRIBUTE_FolderIndex, Convert.ToString(iFolderIndex));

            // No attribute list is passed, so every attribute is requested. The request always
            // runs synchronously.
            List<SnapshotDiskFolderClassObject> iObjects = GetBulk(iSystemCom, null, iFilter, false);

            SnapshotDiskFolderClassObject iReturnValue = null;

            // A failed or empty query yields null. If several records match, only the first is
            // kept.
            if (iObjects != null && iObjects.Count > 0)
            {
                iReturnValue = iObjects[0];
            }

            return iReturnValue;
        }


        /// <summary>
        /// Get SnapshotDiskFolderClassObject(s).
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially</param>
        /// <returns>
        /// SnapshotDiskFolderClassObject Information; empty list if error
        /// </returns>
        public static List<SnapshotDiskFolderClassObject> GetBulk(StorageCenter iSystemCom,
                                                                  String[] iAttributes,
                                                                  Dictionary<string, string> iFilter,
                                                                  bool iDoAsync)
        {
            // The list is created first, so callers always get a list back, never null, even when
            // the query fails.
            List<SnapshotDiskFolderClassObject> iObjects =
                                                    new List<SnapshotDiskFolderClassObject>();

            // One XmlNodeList comes back per record matching the type, subtype and filter.
            List<XmlNodeList> iNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                            OBJECT_TYPE, OBJECT_SUBTYPE,
                                                            OBJECT_XML_KEY);

            // A null result is only logged. It is not thrown, so an error looks the same to the
            // caller as an empty result.
            if (iNodeLists == null)
            {
                StorageCenterAPI.Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                // Each node list wraps one record. Records keep the order in which GetBulkInternal
                // returned them.
                foreach (XmlNodeList iNode in iNodeLists)
                {
                    iObjects.Add(new SnapshotDiskFolderClassObject(iNode));
                } //foreach (XmlNodeList iNode in iNodeLists)
            } //else

            return iObjects;
        }

        /// <summary>
        /// Gets all the SnapshotDiskFolderClassObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially, default is false</param>
        /// <returns>
        /// SnapshotDiskFolderClassObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderClassObject> GetBulk(StorageCenter iSystemCom,
                                                                  bool iDoAsync)
        {
            // A null attribute list and a null filter mean all attributes of all records.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all the SnapshotDiskFolderClassObject given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// SnapshotDiskFolderClassObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderClassObject> GetBulk(StorageCenter iSystemCom,
                                                                  Dictionary<string, string> iFilter)
        {
            // This overload always fetches sequentially.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes on all the SnapshotDiskFolderClassObject objects
        /// given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// SnapshotDiskFolderClassObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderClassObject> GetBulk(StorageCenter iSystemCom,
                                                                  String[] iAttributes,
                                                                  Dictionary<string, string> iFilter)
        {
            // Only the listed attributes are requested. A property whose attribute was not
            // requested has nothing to read.
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes for all the SnapshotDiskFolderClassObject objects.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <returns>SnapshotDiskFolderClassObject Information; empty array if error</returns>
        public static List<SnapshotDiskFolderClassObject> GetBulk(StorageCenter iSystemCom,
                                                                  String[] iAttributes)
        {
            // Without a filter, every class of every folder is returned.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets all the SnapshotDiskFolderClassObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <returns>
        /// SnapshotDiskFolderClassObject Information; empty array if error
        /// </returns>
        public static List<SnapshotDiskFolderClassObject> GetBulk(StorageCenter iSystemCom)
        {
            // This is the plain form: all records, all attributes, sequential.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The End of Day that the class is allowed to deactivate (if DeactivateEnd is set)
        /// </summary>
        public string ActivateEnd
        {
            get
            {
                // The value is kept as the raw string from the array and is not parsed into a
                // time.
                return GetAttributeString(ATTRIBUTE_ActivateEnd);
            } //get
        } //ActivateEnd
        /// <summary>
        /// The beginning of the day time range that the class is allowed to deactivate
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
        /// Toggle switch for the status of the automatic activation of the class based on
        /// ActivateStart and ActivateEnd
        /// </summary>
        public uint ActivateState
        {
            get
            {
                // The value is read as an unsigned number, not as a bool. The array's own encoding
                // is kept.
                return GetAttributeUInt(ATTRIBUTE_ActivateState);
            } //get
        } //ActivateState
        /// <summary>
        /// The index of the class within the list of all classes for the var diskfolder
        /// </summary>
        public uint ClassIndex
        {
            get
            {
                // This is half of the composite key. It is only unique together with FolderIndex.
                return GetAttributeUInt(ATTRIBUTE_ClassIndex);
            } //get
        } //ClassIndex
        /// <summary>
        /// The name of the class
        /// </summary>
        public string ClassName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ClassName);
            } //get
        } //ClassName
        /// <summary>
        /// Minimum Space in Gb
        /// </summary>
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            } //get
        } //CountValue
        /// <summary>
        /// The End of Day that the class is allowed to deactivate (if DeactivateEnd is set)
        /// </summary>
        public string DeactivateEnd
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateEnd);
            } //get
        } //DeactivateEnd
        /// <summary>
        /// The beginning of the day time range that the class is allowed to deactivate
        /// </summary>
        public string DeactivateStart
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DeactivateStart);
            } //get
        } //DeactivateStart
        /// <summary>
        /// The number of disks in the disk folder's minimum level store
        /// </summary>
        public uint DiskCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DiskCount);
            } //get
        } //DiskCount
        /// <summary>
        /// The unique index for the disk folder
        /// </summary>
        public uint FolderIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_FolderIndex);
            } //get
        } //FolderIndex
        /// <summary>
        /// The name of the disk folder
        /// </summary>
        public string FolderName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_FolderName);
            } //get
        } //FolderName
        /// <summary>
        /// The key to the space tracker for the disk folder level store
        /// </summary>
        public string SpaceTracker
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SpaceTracker);
            } //get
            set
            {
                // This is the only writable property on this class. The setter changes the
                // attribute held in this object.
                SetAttributeString(ATTRIBUTE_SpaceTracker, value);
            } //set
        } //SpaceTracker
        /// <summary>
        /// The Tier of the class within the folder
        /// </summary>
        public uint Tier
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Tier);
            } //get
        } //Tier
        /// <summary>
        /// Total number of blocks consumed in the storage pool by the pool, disk folder, and
        /// class overhead and storage endpoints 
        /// </summary>
        public ulong TotalBlockCount
        {
            get
            {
                // This is a block count, read as 64-bit because block totals can exceed the uint
                // range.
                return GetAttributeULong(ATTRIBUTE_TotalBlockCount);
            } //get
        } //TotalBlockCount
        /// <summary>
        /// Amount of space available for snapshot allocations as a summation of the capacity
        /// obtained from all disks in the disk folder
        /// </summary>
        public ulong UnallocatedBlockCount
        {
            get
            {
                // This is a block count, unlike Value and CountValue, which are sizes in Gb.
                return GetAttributeULong(ATTRIBUTE_UnallocatedBlockCount);
            } //get
        } //UnallocatedBlockCount
        /// <summary>
        /// Maximum space in Gb
        /// </summary>
        public uint Value
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Value);
            } //get
        } //Value
        /// <summary>
        /// If UseValueDerived is on, the actual Maximum space in Gb as derived by DCs
        /// </summary>
        public uint ValueDerived
        {
            get
            {
                // This is read whether or not the folder's UseValueDerived is set.
                return GetAttributeUInt(ATTRIBUTE_ValueDerived);
            } //get
        } //ValueDerived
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
        /// ClassIndex attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ClassIndex = "ClassIndex";
        /// <summary>
        /// ClassName attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ClassName = "ClassName";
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
        /// DiskCount attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_DiskCount = "DiskCount";
        /// <summary>
        /// FolderIndex attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_FolderIndex = "FolderIndex";
        /// <summary>
        /// FolderName attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_FolderName = "FolderName";
        /// <summary>
        /// SpaceTracker attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_SpaceTracker = "SpaceTracker";
        /// <summary>
        /// Tier attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Tier = "Tier";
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
        /// Value attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Value = "Value";
        /// <summary>
        /// ValueDerived attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_ValueDerived = "ValueDerived";
        #endregion
    } //SnapshotDiskFolderClassObject
} //StorageCenterAPI.Disk
