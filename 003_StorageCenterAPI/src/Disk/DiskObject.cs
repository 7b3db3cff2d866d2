/*
 * Represents a physical disk (type DISK, no subtype) whose label, catalog, block counts, I/O
 * statistics and hardware identity are exposed as attributes. Retrieval follows the same chain as
 * the folder classes: GetBulk builds one instance per XmlNodeList from GetBulkInternal, Get picks
 * the first Index match, and DeleteAll deletes each fetched disk in turn. Manage, Unmanage and
 * Spare each write a ManagementDiscipline value on the instance and then run the matching server
 * method through RunMethod. The properties read and write named attributes as uint, ulong, long,
 * string, bool or enum values.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;
using System.Xml;

namespace StorageCenterAPI.Disk
{
    public class DiskObject : GalnorenObject
    {
        protected static readonly String OBJECT_TYPE = "DISK";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "Disk";

        /// <summary>
        /// Attribute names as used in the XML; some properties carry a different name from their
        /// attribute, such as ScsiDeviceID for ScsiDevice and UniqueHardwareID for UniqueHWID.
        /// </summary>
        public static readonly String ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly String ATTRIBUTE_BadBlockCount = "BadBlockCount";
        public static readonly String ATTRIBUTE_CatalogLocation = "CatalogLocation";
        public static readonly String ATTRIBUTE_CatalogSize = "CatalogSize";
        public static readonly String ATTRIBUTE_ClassIndex = "ClassIndex";
        public static readonly String ATTRIBUTE_DiskLabel = "DiskLabel";
        public static readonly String ATTRIBUTE_DiskSize = "DiskSize";
        public static readonly String ATTRIBUTE_Health = "Health";
        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_LabelDiskIndex = "LabelDiskIndex";
        public static readonly String ATTRIBUTE_LargestFreeBlock = "LargestFreeBlock";
        public static readonly String ATTRIBUTE_ManagementDiscipline = "ManagementDiscipline";
        public static readonly String ATTRIBUTE_Name = "Name";
        public static readonly String ATTRIBUTE_NextBlockDeviceID = "NextBlockDeviceID";
        public static readonly String ATTRIBUTE_Notes = "Notes";
        public static readonly String ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly String ATTRIBUTE_ParentFolder = "ParentFolder";
        public static readonly String ATTRIBUTE_ScsiDevice = "ScsiDevice";
        public static readonly String ATTRIBUTE_StatsRead = "StatsRead";
        public static readonly String ATTRIBUTE_StatsReadBlocks = "StatsReadBlocks";
        public static readonly String ATTRIBUTE_StatsReadError = "StatsReadError";
        public static readonly String ATTRIBUTE_StatsWrite = "StatsWrite";
        public static readonly String ATTRIBUTE_StatsWriteBlocks = "StatsWriteBlocks";
        public static readonly String ATTRIBUTE_StatsWriteError = "StatsWriteError";
        public static readonly String ATTRIBUTE_StatsWriteMultiple = "StatsWriteMultiple";
        public static readonly String ATTRIBUTE_StatsWriteMultipleBlocks = "StatsWriteMultipleBlocks";
        public static readonly String ATTRIBUTE_StatsWriteMultipleError = "StatsWriteMultipleError";
        public static readonly String ATTRIBUTE_SystemAllocBlockCount = "SystemAllocBlockCount";
        public static readonly String ATTRIBUTE_SystemSerialNumber = "SystemSerialNumber";
        public static readonly String ATTRIBUTE_TotalBlockCount = "TotalBlockCount";
        public static readonly String ATTRIBUTE_UnallocatedBlockCount = "UnallocatedBlockCount";
        public static readonly String ATTRIBUTE_UniqueHWID = "UniqueHWID";
        public static readonly String ATTRIBUTE_UserAllocBlockCount = "UserAllocBlockCount";
        public static readonly String ATTRIBUTE_WarnPath = "WarnPath";
        public static readonly String ATTRIBUTE_VendorID = "VendorID";
        public static readonly String ATTRIBUTE_ProductID = "ProductID";
        public static readonly String ATTRIBUTE_SerialNumber = "SerialNumber";

        /// <summary>
        /// Method names passed to RunMethod; Manage, UnManage and Spare are the ones invoked below.
        /// </summary>
        public static readonly String METHOD_DeleteNoChecks = "DeleteNoChecks";
        public static readonly String METHOD_Manage = "Manage";
        public static readonly String METHOD_RefreshHWID = "RefreshHWID";
        public static readonly String METHOD_SaveCatalog = "SaveCatalog";
        public static readonly String METHOD_SaveLabel = "SaveLabel";
        public static readonly String METHOD_ShowCatalog = "ShowCatalog";
        public static readonly String METHOD_ShowLabel = "ShowLabel";
        public static readonly String METHOD_Spare = "Spare";
        public static readonly String METHOD_UnManage = "UnManage";

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// A disk is keyed by Index alone; the list is rebuilt on each call.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(1);

            keys.Add(ATTRIBUTE_Index);

            return keys;
        }

        private DiskObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        /// <summary>
        /// Filters on Index as decimal text, synchronously and with all attributes, and returns the
        /// first match or null; Get(sc, 17) filters Index="17".
        /// </summary>
        public static DiskObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<String, String> filter = new Dictionary<String, String>(1);

            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<DiskObject> objs = GetBulk(iSystemCom, null, filter, false);

            DiskObject obj = null;

            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }

            return obj;
        }

        /// <summary>
        /// Core query behind every other lookup here; each XmlNodeList returned becomes one
        /// DiskObject, in the order received.
        /// </summary>
        public static List<DiskObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<DiskObject> objs = new List<DiskObject>();

            List<XmlNodeList> resultsAL = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsAL)
            {
                objs.Add(new DiskObject(nodes));
            }

            return objs;
        }

        /// <summary>
        /// Shorthand overloads that pass null for an omitted attribute list or filter, and false
        /// for iDoAsync unless it is given.
        /// </summary>
        public static List<DiskObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<DiskObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<DiskObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<DiskObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Uses XMLFilter criteria through GetBulkInternalRegEx, always with all attributes and
        /// synchronously.
        /// </summary>
        public static List<DiskObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<DiskObject> objs = new List<DiskObject>();

            List<XmlNodeList> resultsAL = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsAL)
            {
                objs.Add(new DiskObject(nodes));
            }

            return objs;
        }

        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Deletes each disk returned by GetBulk. The &amp;= keeps going after a failure and yields
        /// false if any delete failed, so results true, false give false with both deletes
        /// attempted. A null list is logged and returns false, and no disks returns true.
        /// </summary>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool rv = true;
            List<DiskObject> objs = GetBulk(iSystemCom);

            if (objs == null)
            {
                Logging.Logger.WriteError("Error getting DiskObjects from system");
                return false;
            }

            foreach (DiskObject obj in objs)
            {
                rv &= obj.DeleteObject(iSystemCom);
            }

            return rv;
        }

        /// <summary>
        /// OverrideAttributeDirect runs before RunMethod and is not undone when RunMethod returns
        /// false; the method returns RunMethod's result.
        /// </summary>
        public bool Unmanage(StorageCenter iSystemCom)
        {
            OverrideAttributeDirect(ATTRIBUTE_ManagementDiscipline, Convert.ToString(0));

            return RunMethod(iSystemCom, METHOD_UnManage);
        }

        /// <summary>
        /// Same pattern as Unmanage, with discipline 1 and METHOD_Manage.
        /// </summary>
        public bool Manage(StorageCenter iSystemCom)
        {
            OverrideAttributeDirect(ATTRIBUTE_ManagementDiscipline, Convert.ToString(1));

            return RunMethod(iSystemCom, METHOD_Manage);
        }

        /// <summary>
        /// Same pattern with discipline 2 and METHOD_Spare; the ManagementDiscipline getter casts
        /// these integers to DiskManagementDiscipline.
        /// </summary>
        public bool Spare(StorageCenter iSystemCom)
        {
            OverrideAttributeDirect(ATTRIBUTE_ManagementDiscipline, Convert.ToString(2));

            return RunMethod(iSystemCom, METHOD_Spare);
        }

        /// <summary>
        /// Stored as an int and cast to the enum. C# casts an int that no AdminStatus member names
        /// without error, so an unexpected value from the system comes back as an unnamed enum
        /// value instead of failing.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
            set { SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
        }

        /// <summary>
        /// Read-only counters and catalog values: none of these has a setter.
        /// </summary>
        public uint BadBlockCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_BadBlockCount); }
        }

        public uint CatalogLocation
        {
            get { return GetAttributeUInt(ATTRIBUTE_CatalogLocation); }
        }

        public uint CatalogSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_CatalogSize); }
        }

        /// <summary>
        /// ClassIndex, DiskLabel, Name, Notes, ParentFolder, AdminStatus, ManagementDiscipline and
        /// WarnPath are the only DiskObject properties with setters.
        /// </summary>
        public uint ClassIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ClassIndex); }
            set { SetAttributeUInt(ATTRIBUTE_ClassIndex, value); }
        }

        public String DiskLabel
        {
            get { return GetAttributeString(ATTRIBUTE_DiskLabel); }
            set { SetAttributeString(ATTRIBUTE_DiskLabel, value); }
        }

        /// <summary>
        /// DiskSize is read as long; the block counts and statistics below are ulong, while
        /// LargestFreeBlock and UserAllocatedBlockCount are uint, so use a matching type when
        /// comparing or summing them.
        /// </summary>
        public long DiskSize
        {
            get { return GetAttributeLong(ATTRIBUTE_DiskSize); }
        }

        public String Health
        {
            get { return GetAttributeString(ATTRIBUTE_Health); }
        }

        /// <summary>
        /// Index is the key attribute and has no setter.
        /// </summary>
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public uint LabelDiskIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_LabelDiskIndex); }
        }

        public uint LargestFreeBlock
        {
            get { return GetAttributeUInt(ATTRIBUTE_LargestFreeBlock); }
        }

        /// <summary>
        /// Settable directly, and also written by Manage, Unmanage and Spare before their server
        /// calls.
        /// </summary>
        public DiskManagementDiscipline ManagementDiscipline
        {
            get { return (DiskManagementDiscipline)GetAttributeInt(ATTRIBUTE_ManagementDiscipline); }
            set { SetAttributeInt(ATTRIBUTE_ManagementDiscipline, (int)value); }
        }

        public String Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        public uint NextBlockDeviceID
        {
            get { return GetAttributeUInt(ATTRIBUTE_NextBlockDeviceID); }
        }

        public String Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        /// <summary>
        /// Read-only; like AdminStatus, it casts an int attribute, so unnamed values pass through.
        /// </summary>
        public OperStatus OperStatus
        {
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }

        public uint ParentFolder
        {
            get { return GetAttributeUInt(ATTRIBUTE_ParentFolder); }
            set { SetAttributeUInt(ATTRIBUTE_ParentFolder, value); }
        }

        /// <summary>
        /// Reads the ScsiDevice attribute, even though the property name ends in ID.
        /// </summary>
        public uint ScsiDeviceID
        {
            get { return GetAttributeUInt(ATTRIBUTE_ScsiDevice); }
        }

        /// <summary>
        /// The Stats counters are ulong, so in unchecked arithmetic a sum of several counters can
        /// wrap silently, for example two values near ulong.MaxValue.
        /// </summary>
        public ulong StatsRead
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsRead); }
        }

        public ulong StatsReadBlocks
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsReadBlocks); }
        }

        public ulong StatsReadError
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsReadError); }
        }

        public ulong StatsWrite
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWrite); }
        }

        public ulong StatsWriteBlocks
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWriteBlocks); }
        }

        public ulong StatsWriteError
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWriteError); }
        }

        public ulong StatsWriteMultiple
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWriteMultiple); }
        }

        public ulong StatsWriteMultipleBlocks
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWriteMultipleBlocks); }
        }

        public ulong StatsWriteMultipleError
        {
            get { return GetAttributeULong(ATTRIBUTE_StatsWriteMultipleError); }
        }

        public ulong SystemAllocBlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_SystemAllocBlockCount); }
        }

        public String SystemSerialNumber
        {
            get { return GetAttributeString(ATTRIBUTE_SystemSerialNumber); }
        }

        public ulong UnallocatedBlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_UnallocatedBlockCount); }
        }

        public ulong TotalBlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_TotalBlockCount); }
        }

        /// <summary>
        /// Backed by the UniqueHWID attribute.
        /// </summary>
        public String UniqueHardwareID
        {
            get { return GetAttributeString(ATTRIBUTE_UniqueHWID); }
        }

        /// <summary>
        /// Backed by UserAllocBlockCount and typed uint, unlike SystemAllocBlockCount and
        /// UnallocatedBlockCount, which are ulong.
        /// </summary>
        public uint UserAllocatedBlockCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_UserAllocBlockCount); }
        }

        /// <summary>
        /// The getter and setter both pass 1 then 0, and the getter adds false as its last
        /// argument; keep the pairs in the same order in both so that a value written reads back
        /// the same.
        /// </summary>
        public bool WarnPath
        {
            get { return GetAttributeBool(ATTRIBUTE_WarnPath, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_WarnPath, value, 1, 0); }
        }

        /// <summary>
        /// VendorID, ProductID and SerialNumber are read-only strings taken from the disk's
        /// identity attributes.
        /// </summary>
        public String VendorID
        {
            get { return GetAttributeString(ATTRIBUTE_VendorID); }
        }

        public String ProductID
        {
            get { return GetAttributeString(ATTRIBUTE_ProductID); }
        }

        public String SerialNumber
        {
            get { return GetAttributeString(ATTRIBUTE_SerialNumber); }
        }
    }
}
