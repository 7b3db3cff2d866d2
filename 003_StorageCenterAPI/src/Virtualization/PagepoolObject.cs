/*
 * Wraps one page pool record from a StorageCenter system as an object whose attributes are read
 * and written by name as strings. Every static GetBulk overload ends in the four-argument GetBulk,
 * which asks GetBulkInternal for XML node lists tagged with the PAGEPOOL type and PagePool element
 * and wraps each list in a new instance. Get and the index overload of GetBulk first build a
 * one-entry Index filter. Create sends a name, block count, disk folder and a fixed RAID level
 * through CompObjectFactory and wraps the first node returned. Instance methods send changes and
 * method calls back through the same StorageCenter, and DeleteObject marks the pool before
 * removing it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// GetBulkInternal, RunMethod, ModifyObject, DeleteObjectGeneric and the GetAttribute and
    /// SetAttribute helpers are not defined here and are called as members of this object. This
    /// class supplies the type strings, the key list, the attribute and method names, and typed
    /// wrappers around them.
    /// </summary>
    public class PagepoolObject : GalnorenObject
    {
        #region Object Definition

        /// <summary>
        /// Sent as the object type in both bulk queries and CreateObject, so any change here
        /// changes what the system is asked for in every call path.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "PAGEPOOL";
        /// <summary>
        /// Passed unchanged as the subtype argument to GetBulkInternal; this class never gives it
        /// any other value.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// Element name used to pick the page pool nodes out of results, both in GetBulkInternal
        /// calls and in Create's GetChildNodes lookup.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "PagePool";

        /// <summary>
        /// Instance hooks return the same static values that the static methods pass by hand, so
        /// code that goes through the hooks and code that goes through GetBulk see one type and
        /// subtype.
        /// </summary>
        protected override string GetObjectType() { return OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }
        /// <summary>
        /// Builds a new list on every call holding only Index, so Index is the single key
        /// attribute, and it is the same attribute Get and the index overload of GetBulk filter on.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keyAttributes = new List<string>(1);
            keyAttributes.Add(ATTRIBUTE_Index);
            return keyAttributes;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so instances come only from GetBulk and Create, each wrapping exactly one
        /// XmlNodeList that describes one pool.
        /// </summary>
        private PagepoolObject(XmlNodeList iNodes)
            : base(iNodes)
        { }
        #endregion


        #region Attribute Fields
        /// <summary>
        /// These strings are the attribute names used as dictionary keys in filters, in Create's
        /// attribute set, in method parameters and in every accessor below, so renaming one changes
        /// what is sent to and read from the system.
        /// </summary>
        public static readonly string ATTRIBUTE_AddSpaceBlockCount = "AddSpaceBlockCount";
        public static readonly string ATTRIBUTE_AddSpaceDecisionPolicy = "AddSpaceDecisionPolicy";
        public static readonly string ATTRIBUTE_AddSpaceDiskFolderId = "AddSpaceDiskFolderId";
        public static readonly string ATTRIBUTE_AddSpaceLastBlockCount = "AddSpaceLastBlockCount";
        public static readonly string ATTRIBUTE_AddSpaceLastClassIndex = "AddSpaceLastClassIndex";
        public static readonly string ATTRIBUTE_AddSpaceLastTimestamp = "AddSpaceLastTimestamp";
        public static readonly string ATTRIBUTE_AddSpaceMaxPageCount = "AddSpaceMaxPageCount";
        public static readonly string ATTRIBUTE_AddSpaceMinPageCount = "AddSpaceMinPageCount";
        public static readonly string ATTRIBUTE_AddSpaceRaidLevel = "AddSpaceRaidLevel";
        public static readonly string ATTRIBUTE_AddSpaceRaidSubType = "AddSpaceRaidSubType";
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_AllocThreshold = "AllocThreshold";
        public static readonly string ATTRIBUTE_AttachForeignPageClass = "AttachForeignPageClass";
        public static readonly string ATTRIBUTE_AttachForeignRaidDiskId = "AttachForeignRaidDiskId";
        public static readonly string ATTRIBUTE_AuditErrorCount = "AuditErrorCount";
        public static readonly string ATTRIBUTE_BackupAdminStatus = "BackupAdminStatus";
        public static readonly string ATTRIBUTE_BackupPageCount = "BackupPageCount";
        public static readonly string ATTRIBUTE_BackupPageHeadPageAddress = "BackupPageHeadPageAddress";
        public static readonly string ATTRIBUTE_BackupPageTailPageAddress = "BackupPageTailPageAddress";
        public static readonly string ATTRIBUTE_ComputeAllocThreshold = "ComputeAllocThreshold";
        public static readonly string ATTRIBUTE_ConservationThreshold = "ConservationThreshold";
        public static readonly string ATTRIBUTE_ControlPageCount = "ControlPageCount";
        public static readonly string ATTRIBUTE_ControlPageHeadPageAddress = "ControlPageHeadPageAddress";
        public static readonly string ATTRIBUTE_ControlPageTailPageAddress = "ControlPageTailPageAddress";
        public static readonly string ATTRIBUTE_DataPageSize = "DataPageSize";
        public static readonly string ATTRIBUTE_DeviceCount = "DeviceCount";
        public static readonly string ATTRIBUTE_EmergencyThreshold = "EmergencyThreshold";
        public static readonly string ATTRIBUTE_ExpectedControllerHSN = "ExpectedControllerHSN";
        public static readonly string ATTRIBUTE_FreeListCount = "FreeListCount";
        public static readonly string ATTRIBUTE_FreeListHeadPageAddress = "FreeListHeadPageAddress";
        public static readonly string ATTRIBUTE_FreeListHeadPageOffset = "FreeListHeadPageOffset";
        public static readonly string ATTRIBUTE_FreeListTailPageAddress = "FreeListTailPageAddress";
        public static readonly string ATTRIBUTE_FreeListTailPageOffset = "FreeListTailPageOffset";
        public static readonly string ATTRIBUTE_FreePageCount = "FreePageCount";
        public static readonly string ATTRIBUTE_HistoryCount = "HistoryCount";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_MergePagePoolIndex = "MergePagePoolIndex";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_OperStatusWhy = "OperStatusWhy";
        public static readonly string ATTRIBUTE_PageCountMinimum = "PageCountMinimum";
        public static readonly string ATTRIBUTE_PagePoolAddress = "PagePoolAddress";
        public static readonly string ATTRIBUTE_PagePoolOffset = "PagePoolOffset";
        public static readonly string ATTRIBUTE_PreAllocateClassMask = "PreAllocateClassMask";
        public static readonly string ATTRIBUTE_PreAllocatePageCount = "PreAllocatePageCount";
        public static readonly string ATTRIBUTE_StripSizeDivisor = "StripSizeDivisor";
        public static readonly string ATTRIBUTE_ThresholdState = "ThresholdState";
        public static readonly string ATTRIBUTE_TotalPageCount = "TotalPageCount";
        public static readonly string ATTRIBUTE_TraceAdminStatus = "TraceAdminStatus";
        public static readonly string ATTRIBUTE_TraceLazyWrite = "TraceLazyWrite";
        public static readonly string ATTRIBUTE_TracePageCount = "TracePageCount";
        public static readonly string ATTRIBUTE_TracePageDesiredCount = "TracePageDesiredCount";
        public static readonly string ATTRIBUTE_TracePageHeadPageAddress = "TracePageHeadPageAddress";
        public static readonly string ATTRIBUTE_TracePageTailPageAddress = "TracePageTailPageAddress";
        public static readonly string ATTRIBUTE_ControlPageClassMask = "ControlPageClassMask";
        public static readonly string ATTRIBUTE_CheapestPageClassMask = "CheapestPageClassMask";
        public static readonly string ATTRIBUTE_PageStatsArray = "PageStatsArray";
        public static readonly string ATTRIBUTE_WritableClassMask = "WritableClassMask";
        public static readonly string ATTRIBUTE_HistoricalClassMask = "HistoricalClassMask";
        public static readonly string ATTRIBUTE_WritableActualMask = "WritableActualMask";
        public static readonly string ATTRIBUTE_HistoricalActualMask = "HistoricalActualMask";
        public static readonly string ATTRIBUTE_DiskFailureProtection = "DiskFailureProtection";
        public static readonly string ATTRIBUTE_ProfileIndex = "ProfileIndex";
        public static readonly string ATTRIBUTE_ClassMaskSource = "ClassMaskSource";
        #endregion

        #region Method Fields
        /// <summary>
        /// Method names handed to RunMethod; AddSpace, Merge and PreAllocatePages each pass one of
        /// them.
        /// </summary>
        public static readonly string METHOD_AddSpace = "AddSpace";
        public static readonly string METHOD_Merge = "Merge";
        public static readonly string METHOD_PreAllocatePages = "PreAllocatePages";
        public static readonly string METHOD_AttachForeignRaid = "AttachForeignRaid";

        #endregion

        #region Get Objects

        /// <summary>
        /// Get properties of the storage object specified by iIndex.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter responsible for handling object communication with an individual system</param>
        /// <param name="iIndex">Index represents the vault index of the individual object to retrieve attributes of</param>
        /// <returns>Single storage object represented by the given index.</returns>
        public static PagepoolObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            // The index is written as a decimal string, so iIndex 7 becomes the filter entry Index
            // = "7".
            Dictionary<string, string> lFilter = new Dictionary<string, string>(1);
            lFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // Runs synchronously and asks for no extra attributes, leaving attribute selection to
            // the key handling inside GetBulkInternal.
            List<PagepoolObject> lStorageObjects = GetBulk(iSystemCom, null, lFilter, false);
            PagepoolObject lStorageObject = null;
            // A null or empty result yields null instead of throwing; if several objects match,
            // only the first in list order is returned.
            if ((lStorageObjects != null) && (lStorageObjects.Count > 0))
                lStorageObject = lStorageObjects[0];
            return lStorageObject;
        }

        /// <summary>
        /// Get the properties of each storage object on a system.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter responsible for handling object communication with an individual system</param>
        /// <param name="iAttributes">Optional. Array of attributes to retrieve. Combines with attributes needed for key to retrieve necessary data.</param>
        /// <param name="iFilter">Optional. Collection of attributes and values that objects must match to be returned.</param>
        /// <param name="iDoAsync">Whether or not to allow asynchronous execution</param>
        /// <returns>List of PagepoolObject. One per discovered object meeting filter conditions</returns>
        public static List<PagepoolObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // Starts empty, so when GetBulkInternal returns an empty list the caller gets an empty
            // list, not null.
            List<PagepoolObject> lStorageObjects = new List<PagepoolObject>();

            // Passes this class's type, subtype and XML key so the shared bulk logic knows which
            // objects to query and which element marks each one.
            List<XmlNodeList> lBulkObjectNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList lObject in lBulkObjectNodes)
            {
                // One PagepoolObject per node list, in the order GetBulkInternal returned them.
                lStorageObjects.Add(new PagepoolObject(lObject));
            }

            return lStorageObjects;
        }
        /// <summary>
        /// Get the properties of each storage object on a system.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter responsible for handling object communication with an individual system</param>
        /// <param name="iDoAsync">Whether or not to allow asynchronous execution</param>
        /// <returns>List of PagepoolObject. One per discovered object meeting filter conditions</returns>
        public static List<PagepoolObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // The short overloads fill in defaults: null attributes, null filter and false for
            // async unless given. A call with a literal null as the second argument would not
            // compile, because both the string[] and the Dictionary overloads accept it.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        /// <summary>
        /// Get the properties of each storage object on a system.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter responsible for handling object communication with an individual system</param>
        /// <param name="iFilter">Optional. Collection of attributes and values that objects must match to be returned.</param>
        /// <returns>List of PagepoolObject. One per discovered object meeting filter conditions</returns>
        public static List<PagepoolObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // Runs synchronously; only the filter is passed on.
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        /// <summary>
        /// Get the properties of each storage object on a system.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter responsible for handling object communication with an individual system</param>
        /// <param name="iAttributes">Optional. Array of attributes to retrieve. Combines with attributes needed for key to retrieve necessary data.</param>
        /// <returns>List of PagepoolObject. One per discovered object meeting filter conditions</returns>
        public static List<PagepoolObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // Runs synchronously with no filter, so every pool on the system is returned with the
            // requested attributes.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        /// <summary>
        /// Get the properties of each storage object on a system.
        /// </summary>
        /// <param name="iSystemCom">StorageCenter responsible for handling object communication with an individual system</param>
        /// <returns>List of PagepoolObject. One per discovered object meeting filter conditions</returns>
        public static List<PagepoolObject> GetBulk(StorageCenter iSystemCom)
        {
            // Fetches every pool synchronously with default attributes.
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Gets this pagepool only.
        /// </summary>
        public static List<PagepoolObject> GetBulk(StorageCenter iSystemCom, uint iPagepoolIndex)
        {
            // Unlike Get, this returns the whole list, which is empty when no pool has the index,
            // rather than null or a single object.
            Dictionary<string, string> lFilter = new Dictionary<string, string>(1);
            lFilter.Add(ATTRIBUTE_Index, Convert.ToString(iPagepoolIndex));
            return GetBulk(iSystemCom, lFilter);
        }

        #endregion

        #region Create Object

        public static PagepoolObject Create(StorageCenter iSystemCom, string iName, uint iBlockCount, uint iDiskFolder)
        {
            // Capacity four matches the four attributes added below; each key is added once, so
            // Dictionary.Add does not throw on a duplicate here.
            Dictionary<string, string> lAttributes = new Dictionary<string,string>(4);
            lAttributes.Add(ATTRIBUTE_Name, iName);
            // Both numbers go as decimal strings; for example iBlockCount 2048 and iDiskFolder 3
            // become "2048" and "3".
            lAttributes.Add(ATTRIBUTE_AddSpaceBlockCount, Convert.ToString(iBlockCount));
            lAttributes.Add(ATTRIBUTE_AddSpaceDiskFolderId, Convert.ToString(iDiskFolder));
            // The RAID level is fixed at 5 and not a parameter, so every pool made through Create
            // requests the same level, sent as the string "5".
            lAttributes.Add(ATTRIBUTE_AddSpaceRaidLevel, Convert.ToString(5));

            // The creation request uses the same OBJECT_TYPE string as the bulk queries.
            XMLResult lXmlResult = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, lAttributes);
            PagepoolObject lStorageObject = null;
            // A null result and a nonzero ErrorCode both lead to a null return, so callers cannot
            // tell failure kinds apart from the return value alone.
            if ((lXmlResult != null) && (lXmlResult.ErrorCode == 0))
            {
                // Looks for child nodes under the PagePool element; if the call succeeded but no
                // such node came back, Create still returns null.
                List<XmlNodeList> lObjectNodes = lXmlResult.GetChildNodes(OBJECT_XML_KEY);
                if ((lObjectNodes != null) && (lObjectNodes.Count > 0))
                    lStorageObject = new PagepoolObject(lObjectNodes[0]);
            }
            return lStorageObject;
        }

        #endregion

        #region Modify / Delete Object
        /// <summary>
        /// Returns false without trying the delete when the mark step fails. When the pool is
        /// already marked, the modify call is skipped and the delete runs at once.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            //Make sure admin status is MarkedForDelete
            if (AdminStatus != AdminStatus.MarkedForDelete)
            {
                // Sets the attribute on this object only; nothing reaches the system until
                // ModifyObject runs.
                AdminStatus = AdminStatus.MarkedForDelete;
                if (!ModifyObject(iSystemCom))
                    return false;    // Exit since failed to mark pool for delete
            }
            // Reached only once the pool is marked, either from the start or after a successful
            // ModifyObject.
            return DeleteObjectGeneric(iSystemCom);
        }
        #endregion

        #region Methods
        /// <summary>
        /// No parameter dictionary is passed, unlike Merge and PreAllocatePages; the result is
        /// RunMethod's bool unchanged.
        /// </summary>
        public bool AddSpace(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_AddSpace);
        }
        /// <summary>
        /// The other pool's index goes under the MergePagePoolIndex attribute name as a decimal
        /// string, for example 2 becomes "2".
        /// </summary>
        public bool Merge(StorageCenter iSystemCom, uint iMergePoolIndex)
        {
            Dictionary<string, string> lParams = new Dictionary<string,string>(1);
            lParams.Add(ATTRIBUTE_MergePagePoolIndex, Convert.ToString(iMergePoolIndex));
            return RunMethod(iSystemCom, METHOD_Merge, lParams);
        }
        /// <summary>
        /// Preallocates free pages for a particular class (or all classes) 
        /// within a pool.
        /// </summary>
        public bool PreAllocatePages(StorageCenter iSystemCom, uint iPageCount, ClassMask iClassMask)
        {
            // Capacity two matches the page count and class mask entries added below.
            Dictionary<string, string> lParams = new Dictionary<string, string>(2);
            lParams.Add(ATTRIBUTE_PreAllocatePageCount, Convert.ToString(iPageCount));
            // The mask is cast to int before conversion, so a mask whose underlying value is 6 is
            // sent as "6", not as the enum's name.
            lParams.Add(ATTRIBUTE_PreAllocateClassMask, Convert.ToString((int)iClassMask));
            return RunMethod(iSystemCom, METHOD_PreAllocatePages, lParams);
        }
        #endregion

        #region Attribute Accessors
        /// <summary>
        /// Accessors with a setter only change this object's attribute values, and ModifyObject is
        /// what sends them to the system, as DeleteObject does; accessors with only a getter expose
        /// values that this class never writes.
        /// </summary>
        public uint AddSpaceBlockCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceBlockCount); }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceBlockCount, value); }
        }
        public uint AddSpaceDiskFolderID
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceDiskFolderId); }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceDiskFolderId, value); }
        }
        public uint AddSpaceLastBlockCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceLastBlockCount); }
        }
        public uint AddSpaceLastClassIndex
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceLastClassIndex); }
        }
        /// <summary>
        /// Returns the raw timestamp string as stored, with no conversion.
        /// </summary>
        public string AddSpaceLastTimestamp
        {
            get { return this.GetAttributeString(ATTRIBUTE_AddSpaceLastTimestamp); }
        }
        /// <summary>
        /// Reads the same attribute as AddSpaceLastTimestamp and passes it through
        /// GalnorenObject.TimestampToDate on every get, so nothing is cached.
        /// </summary>
        public DateTime AddSpaceLastTimestampDate
        {
            get { return GalnorenObject.TimestampToDate(this.GetAttributeString(ATTRIBUTE_AddSpaceLastTimestamp)); }
        }
        public uint AddSpaceMaxPageCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceMaxPageCount); }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceMaxPageCount, value); }
        }
        public uint AddSpaceMinPageCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceMinPageCount); }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceMinPageCount, value); }
        }
        /// <summary>
        /// Stored as an unsigned number and cast to RAIDLevel; after Create it holds 5, whatever
        /// member of RAIDLevel that number maps to.
        /// </summary>
        public RAIDLevel AddSpaceRAIDLevel
        {
            get { return (RAIDLevel)this.GetAttributeUInt(ATTRIBUTE_AddSpaceRaidLevel); }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceRaidLevel, (uint)value); }
        }
        public uint AddSpaceRAIDSubType
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AddSpaceRaidSubType); }
            set { this.SetAttributeUInt(ATTRIBUTE_AddSpaceRaidSubType, value); }
        }
        /// <summary>
        /// Goes through the signed int helpers in both directions; DeleteObject relies on this
        /// getter and setter to test and set MarkedForDelete.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus); }
            set { this.SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value); }
        }
        public uint AllocThreshold
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AllocThreshold); }
            set { this.SetAttributeUInt(ATTRIBUTE_AllocThreshold, value); }
        }
        public uint AttachForeignPageClass
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AttachForeignPageClass); }
        }
        public uint AttachForeignRAIDDiskID
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AttachForeignRaidDiskId); }
        }
        public uint AuditErrorCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_AuditErrorCount); }
        }
        /// <summary>
        /// Unlike AdminStatus, this one goes through the unsigned helpers; get and set use the same
        /// width, so a value written here reads back unchanged.
        /// </summary>
        public AdminStatus BackupAdminStatus
        {
            get { return (AdminStatus)this.GetAttributeUInt(ATTRIBUTE_BackupAdminStatus); }
            set { this.SetAttributeUInt(ATTRIBUTE_BackupAdminStatus, (uint)value); }
        }
        public uint BackupPageCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_BackupPageCount); }
        }
        public uint BackupPageHeadPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_BackupPageHeadPageAddress); }
        }
        public uint BackupPageTailPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_BackupPageTailPageAddress); }
        }
        public uint ConservationThreshold
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_ConservationThreshold); }
            set { this.SetAttributeUInt(ATTRIBUTE_ConservationThreshold, value); }
        }
        public uint ControlPageCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_ControlPageCount); }
        }
        public uint ControlPageHeadPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_ControlPageHeadPageAddress); }
        }
        public uint ControlPageTailPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_ControlPageTailPageAddress); }
        }
        public uint DataPageSize
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_DataPageSize); }
            set { this.SetAttributeUInt(ATTRIBUTE_DataPageSize, value); }
        }
        public uint DeviceCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_DeviceCount); }
        }
        public uint FreeListCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_FreeListCount); }
        }
        public uint FreeListHeadPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_FreeListHeadPageAddress); }
        }
        public uint FreeListHeadPageOffset
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_FreeListHeadPageOffset); }
        }
        public uint FreeListTailPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_FreeListTailPageAddress); }
        }
        /// <summary>
        /// One of only two attributes read as a 64-bit unsigned count; the other page and list
        /// counts here are 32-bit.
        /// </summary>
        public ulong FreePageCount
        {
            get { return this.GetAttributeULong(ATTRIBUTE_FreePageCount); }
        }
        public uint HistoryCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_HistoryCount); }
        }
        /// <summary>
        /// Read-only because Index is the key attribute that Get and the index overload of GetBulk
        /// filter on.
        /// </summary>
        public uint Index
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_Index); }
        }
        /// <summary>
        /// Getter only; Merge sends its own index argument under this attribute name and does not
        /// go through this property.
        /// </summary>
        public uint MergePagepoolIndex
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_MergePagePoolIndex); }
        }
        public string Name
        {
            get { return this.GetAttributeString(ATTRIBUTE_Name); }
            set { this.SetAttributeString(ATTRIBUTE_Name, value); }
        }
        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { this.SetAttributeString(ATTRIBUTE_Notes, value); }
        }
        /// <summary>
        /// Read-only; the raw unsigned value is cast to OperStatus with no range check.
        /// </summary>
        public OperStatus OperStatus
        {
            get { return (OperStatus)this.GetAttributeUInt(ATTRIBUTE_OperStatus); }
        }
        public uint PageCountMinimum
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_PageCountMinimum); }
            set { this.SetAttributeUInt(ATTRIBUTE_PageCountMinimum, value); }
        }
        public uint PagePoolAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_PagePoolAddress); }
        }
        public uint PagePoolOffset
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_PagePoolOffset); }
        }
        /// <summary>
        /// Getter only; PreAllocatePages sends its mask as a method parameter, not by setting this
        /// property.
        /// </summary>
        public ClassMask PreAllocateClassMask
        {
            get { return (ClassMask)this.GetAttributeUInt(ATTRIBUTE_PreAllocateClassMask); }
        }
        public uint PreAllocatePageCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_PreAllocatePageCount); }
        }
        public ThresholdState ThresholdState
        {
            get { return (ThresholdState)this.GetAttributeUInt(ATTRIBUTE_ThresholdState); }
        }
        /// <summary>
        /// Read as a 64-bit unsigned value, like FreePageCount.
        /// </summary>
        public ulong TotalPageCount
        {
            get { return this.GetAttributeULong(ATTRIBUTE_TotalPageCount); }
        }
        /// <summary>
        /// Uses the unsigned helpers like BackupAdminStatus, and casts to and from AdminStatus on
        /// each access.
        /// </summary>
        public AdminStatus TraceAdminStatus
        {
            get { return (AdminStatus)this.GetAttributeUInt(ATTRIBUTE_TraceAdminStatus); }
            set { this.SetAttributeUInt(ATTRIBUTE_TraceAdminStatus, (uint)value); }
        }
        public uint TracePageCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_TracePageCount); }
        }
        public uint TracePageDesiredCount
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_TracePageDesiredCount); }
            set { this.SetAttributeUInt(ATTRIBUTE_TracePageDesiredCount, value); }
        }
        public uint TracePageHeadPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_TracePageHeadPageAddress); }
        }
        public uint TracePageTailPageAddress
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_TracePageTailPageAddress); }
        }
        /// <summary>
        /// The class mask properties from here on go through the signed int helpers, matching the
        /// int cast PreAllocatePages uses when it sends a mask.
        /// </summary>
        public ClassMask ControlPageClassMask
        {
            get { return (ClassMask)this.GetAttributeInt(ATTRIBUTE_ControlPageClassMask); }
            set { this.SetAttributeInt(ATTRIBUTE_ControlPageClassMask, (int)value); }
        }
        public ClassMask CheapestPageClassMask
        {
            get { return (ClassMask)this.GetAttributeInt(ATTRIBUTE_CheapestPageClassMask); }
            set { this.SetAttributeInt(ATTRIBUTE_CheapestPageClassMask, (int)value); }
        }
        public ClassMask WritableClassMask
        {
            get { return (ClassMask)this.GetAttributeInt(ATTRIBUTE_WritableClassMask); }
            set { this.SetAttributeInt(ATTRIBUTE_WritableClassMask, (int)value); }
        }

        /// <summary>
        /// Has its own attribute name, separate from WritableClassMask, and is read and written the
        /// same way.
        /// </summary>
        public ClassMask WritableActualMask
        {
            get { return (ClassMask)this.GetAttributeInt(ATTRIBUTE_WritableActualMask); }
            set { this.SetAttributeInt(ATTRIBUTE_WritableActualMask, (int)value); }
        }
        public ClassMask HistoricalClassMask
        {
            get { return (ClassMask)this.GetAttributeInt(ATTRIBUTE_HistoricalClassMask); }
            set { this.SetAttributeInt(ATTRIBUTE_HistoricalClassMask, (int)value); }
        }
        /// <summary>
        /// Has its own attribute name, separate from HistoricalClassMask, and is read and written
        /// the same way.
        /// </summary>
        public ClassMask HistoricalActualMask
        {
            get { return (ClassMask)this.GetAttributeInt(ATTRIBUTE_HistoricalActualMask); }
            set { this.SetAttributeInt(ATTRIBUTE_HistoricalActualMask, (int)value); }
        }
        /// <summary>
        /// Stored and returned as a plain unsigned number with no enum cast.
        /// </summary>
        public uint DiskFailureProtection
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_DiskFailureProtection); }
            set { this.SetAttributeUInt(ATTRIBUTE_DiskFailureProtection, value); }
        }
        public uint ProfileIndex
        {
            get { return this.GetAttributeUInt(ATTRIBUTE_ProfileIndex); }
            set { this.SetAttributeUInt(ATTRIBUTE_ProfileIndex, value); }
        }
        /// <summary>
        /// Kept as a string, unlike the ClassMask-typed mask properties above.
        /// </summary>
        public string ClassMaskSource
        {
            get { return this.GetAttributeString(ATTRIBUTE_ClassMaskSource); }
            set { this.SetAttributeString(ATTRIBUTE_ClassMaskSource, value); }
        }
        #endregion
    }

}
