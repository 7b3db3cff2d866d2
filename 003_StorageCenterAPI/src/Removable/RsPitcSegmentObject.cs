/*
 * Wraps one storage-center object type, named by the type and XML key constants below, as a typed
 * C# object. Its properties read named attributes, and a few write them, through accessors on the
 * GalnorenObject base. Callers fetch instances through the static GetBulk overloads. All of them
 * lead into the four-argument GetBulk, which hands the type constants to GetBulkInternal and wraps
 * each returned XmlNodeList in a new instance. Get returns the first of those. DeleteObject passes
 * the removal of an instance to the base class.
 */
using System.Web;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
namespace StorageCenterAPI.Removable {
	public class RsPitcSegmentObject : GalnorenObject {        
        /// <summary>
        /// The type, subtype and XML key are passed together to GetBulkInternal, and the overrides
        /// below also return the type and subtype. The subtype is null for this object type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RSPITCSEGMENT";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "RSPitcSegment";
        #region attributes
        /// <summary>
        /// Each property below reads its value by passing one of these attribute names to a base
        /// accessor. The trailing type comment records the stored type, which does not always match
        /// the C# type the property returns; Date attributes, for example, come back as plain
        /// strings.
        /// </summary>
        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";   // type=Date
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";  // type=Date
        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";    // type=ulong
        public static readonly string ATTRIBUTE_CatalogIndex = "CatalogIndex";  // type=uint
        public static readonly string ATTRIBUTE_CheckpointDiskLBA = "CheckpointDiskLBA";  // type=ulong
        public static readonly string ATTRIBUTE_CheckpointVolumeLBA = "CheckpointVolumeLBA"; // type=ulong
		public static readonly string ATTRIBUTE_CompressionType = "CompressionType"; // type=compression_type
        public static readonly string ATTRIBUTE_CopySource = "CopySource";  // type=copy_source
        public static readonly string ATTRIBUTE_CopySystemIndex = "CopySystemIndex"; // type=uint
        public static readonly string ATTRIBUTE_CopySystemUID = "CopySystemUID";  // type=uint
		public static readonly string ATTRIBUTE_CopyType = "CopyType";  // type=copy_type
		public static readonly string ATTRIBUTE_CountValue = "CountValue"; // type=uint
        public static readonly string ATTRIBUTE_DataBlockCount = "DataBlockCount";  // type=ulong
		public static readonly string ATTRIBUTE_DataChunkCount = "DataChunkCount";  // type=ulong
		public static readonly string ATTRIBUTE_DataLBAStart = "DataLBAStart";    // type=ulong
		public static readonly string ATTRIBUTE_DataPageSize = "DataPageSize";  // type=uint
        public static readonly string ATTRIBUTE_Discard = "Discard";   // type=bool
        public static readonly string ATTRIBUTE_DiskFailureProtection = "DiskFailureProtection"; // type=uint
        public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";   // type=uint
        public static readonly string ATTRIBUTE_DiskNumBlocks = "DiskNumBlocks"; // type=ulong
		public static readonly string ATTRIBUTE_DiskSize = "DiskSize";  // type=long
        public static readonly string ATTRIBUTE_EncryptionOriginalSystemId = "EncryptionOriginalSystemId"; // type=uint
		public static readonly string ATTRIBUTE_EncryptionType = "EncryptionType"; // type=encryption_type
		public static readonly string ATTRIBUTE_EncryptionUID = "EncryptionUID";  // type=uint
        public static readonly string ATTRIBUTE_ExpireTime = "ExpireTime"; // type=Date
        public static readonly string ATTRIBUTE_FreezeTime = "FreezeTime";  // type=Date
        public static readonly string ATTRIBUTE_GUIScratch = "GUIScratch"; // type=string
        public static readonly string ATTRIBUTE_HeaderLBA = "HeaderLBA";   // type=ulong
        public static readonly string ATTRIBUTE_Notes = "Notes";     // type=string
        public static readonly string ATTRIBUTE_OriginalHistoryIndex = "OriginalHistoryIndex";  // type=ulong
        public static readonly string ATTRIBUTE_OriginalPITCIndex = "OriginalPITCIndex";    // type=ulong
        public static readonly string ATTRIBUTE_OriginalSystemIndex = "OriginalSystemIndex";  // type=ulong
        public static readonly string ATTRIBUTE_ParentOriginalHistoryIndex = "ParentOriginalHistoryIndex"; // type=ulong
        /// <summary>
        /// Unlike its neighbours, this constant carries no type comment. The
        /// ParentOriginalPITCIndex property reads it as a ulong through GetAttributeULong.
        /// </summary>
        public static readonly string ATTRIBUTE_ParentOriginalPITCIndex = "ParentOriginalPITCIndex";
        public static readonly string ATTRIBUTE_ParentOriginalSystemIndex = "ParentOriginalSystemIndex";  // type=ulong
        public static readonly string ATTRIBUTE_PitcAttrBlob = "PitcAttrBlob";  // type=string
		public static readonly string ATTRIBUTE_Purpose = "Purpose";   // type=purpose
        public static readonly string ATTRIBUTE_RestoreAuto = "RestoreAuto"; // type=restore_auto
        public static readonly string ATTRIBUTE_RestoreAutoClear = "RestoreAutoClear"; // type=auto_clear
        public static readonly string ATTRIBUTE_RestoreDestSystemIndex = "RestoreDestSystemIndex"; // type=uint
		public static readonly string ATTRIBUTE_SegmentIndex = "SegmentIndex"; // type=uint
        public static readonly string ATTRIBUTE_SegmentLast = "SegmentLast"; // type=uint
        public static readonly string ATTRIBUTE_SourceDataBlockCount = "SourceDataBlockCount"; // type=ulong
		public static readonly string ATTRIBUTE_State = "State";   // type=copy_restore_state
		public static readonly string ATTRIBUTE_TrailerLBA = "TrailerLBA";  // type=ulong
		public static readonly string ATTRIBUTE_VolumeName = "VolumeName";  // type=string
        public static readonly string ATTRIBUTE_WriteTime = "WriteTime";   // type=Date
		#endregion
		#region methods
		public static readonly string METHOD_CopyCheckpoint = "CopyCheckpoint";
		public static readonly string METHOD_CopyFinish = "CopyFinish";
		public static readonly string METHOD_CopyPrepare = "CopyPrepare";
		public static readonly string METHOD_Restore = "Restore";
		public static readonly string METHOD_Unload = "Unload";
        #endregion        
        #region interface
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        /// <summary>
        /// Returns an empty list with capacity zero, so no attribute is named as this type's key.
        /// Get likewise takes no identifying argument.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> key_attributes = new List<string>(0);
            return key_attributes;
        }
		#endregion
        #region constructor
        /// <summary>
        /// The constructor is private, so within this class instances are built only in GetBulk,
        /// each from one XmlNodeList returned by GetBulkInternal.
        /// </summary>
        private RsPitcSegmentObject(XmlNodeList iNodes) : base(iNodes) {}
        #endregion
        #region static methods
        /// <summary>
        /// Builds an empty filter and fetches synchronously, passing null for the attribute list.
        /// It returns the first element, or null when the list is empty. If the system holds
        /// several segments, which one comes back depends on the order GetBulkInternal returns them
        /// in.
        /// </summary>
        public static RsPitcSegmentObject Get(StorageCenter iSystemCom)
		{
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            List<RsPitcSegmentObject> items = GetBulk(iSystemCom, null, filter, false);
            RsPitcSegmentObject item = null;
            if ((null != items) && (items.Count > 0))
            {
                item = items[0];
            }
            return item;
        }
        /// <summary>
        /// Every other fetch overload calls this one. iAttributes and iFilter may be null and are
        /// passed unchanged to GetBulkInternal, together with the type, subtype and XML key
        /// constants. Each XmlNodeList in the result becomes one object in the same order, so three
        /// node lists give three objects. When GetBulkInternal returns null, a verbose log line is
        /// written and an empty list is returned rather than null, so callers can iterate the
        /// result directly.
        /// </summary>
        public static List<RsPitcSegmentObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RsPitcSegmentObject> ret_list = new List<RsPitcSegmentObject>();
            List<XmlNodeList> obj_nodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                          OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (null == obj_nodes) Logger.WriteVerbose("XmlNodeList returned list value (null)");
            else foreach (XmlNodeList nodes in obj_nodes) ret_list.Add(new RsPitcSegmentObject(nodes));
            return ret_list;
        }
        /// <summary>
        /// These convenience overloads fill the arguments they omit with null. Apart from this one,
        /// which forwards iDoAsync, they all run synchronously with iDoAsync false.
        /// </summary>
        public static List<RsPitcSegmentObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<RsPitcSegmentObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<RsPitcSegmentObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<RsPitcSegmentObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
		#endregion	
        #region member methods
        /// <summary>
        /// The base DeleteObjectGeneric does the removal against the given system, and its boolean
        /// result is returned unchanged.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemObj)
        {
            return DeleteObjectGeneric(iSystemObj);
        }
		#endregion
        #region member properties
        #region read-only
        /// <summary>
        /// Date-typed attributes such as this one are returned as the raw attribute string, with no
        /// date parsing. ActivateStart, ExpireTime, FreezeTime and WriteTime work the same way.
        /// </summary>
        public string ActivateEnd
        {
            get { return GetAttributeString(ATTRIBUTE_ActivateEnd); }
        }
        public string ActivateStart
        {
            get { return GetAttributeString(ATTRIBUTE_ActivateStart); }
        }
        public ulong BlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_BlockCount); }
        }
        /// <summary>
        /// Although it sits in the read-only group, this property has a setter that writes the
        /// value back through SetAttributeUInt under the same attribute name.
        /// </summary>
        public uint CatalogIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CatalogIndex); }
            set { SetAttributeUInt(ATTRIBUTE_CatalogIndex, value); }
        }
        public ulong CheckpointDiskLBA
        {
            get { return GetAttributeULong(ATTRIBUTE_CheckpointDiskLBA); }
        }
        public ulong CheckpointVolumeLBA
        {
            get { return GetAttributeULong(ATTRIBUTE_CheckpointVolumeLBA);}
        }
        /// <summary>
        /// Enum attributes are stored as unsigned integers. The getter casts the uint from
        /// GetAttributeUInt to the enum, and the setter casts back, so an enum member with value 2
        /// is written as 2. A stored number with no matching member still casts without error and
        /// yields an unnamed enum value.
        /// </summary>
        public CompressionType CompressionType
        {
            get { return (CompressionType)GetAttributeUInt(ATTRIBUTE_CompressionType); }
            set { SetAttributeUInt(ATTRIBUTE_CompressionType, (uint)value); }
        }
        public CopySource CopySource
        {
            get { return (CopySource)GetAttributeUInt(ATTRIBUTE_CopySource); }
            set { SetAttributeUInt(ATTRIBUTE_CopySource, (uint)value); }
        }
        public uint CopySystemIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CopySystemIndex); }
        }
        public uint CopySystemUID
        {
            get { return GetAttributeUInt(ATTRIBUTE_CopySystemUID); }
        }
        /// <summary>
        /// CopyType uses the same uint-to-enum cast as CompressionType, but it has no setter.
        /// </summary>
        public CopyType CopyType
        {
            get { return (CopyType)GetAttributeUInt(ATTRIBUTE_CopyType); }
        }
        public uint CountValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }
        public ulong DataBlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_DataBlockCount); ; }
        }
        public ulong DataChunkCount
        {
            get { return GetAttributeULong(ATTRIBUTE_DataChunkCount); }
        }
        public ulong DataLBAStart
        {
            get { return GetAttributeULong(ATTRIBUTE_DataLBAStart); }
        }
        public uint DataPageSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_DataPageSize);; }
        }
        /// <summary>
        /// This boolean attribute is read through GetAttributeBool rather than one of the integer
        /// accessors used elsewhere in this class.
        /// </summary>
        public bool Discard
        {
            get { return GetAttributeBool(ATTRIBUTE_Discard, 1, 0, false); }
        }
        public uint DiskFailureProtection
        {
            get { return GetAttributeUInt(ATTRIBUTE_DiskFailureProtection); }
        }
        /// <summary>
        /// DiskIndex is writable through SetAttributeUInt, like CatalogIndex.
        /// </summary>
        public uint DiskIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_DiskIndex); }
            set { SetAttributeUInt(ATTRIBUTE_DiskIndex, value); }
        }
        public ulong DiskNumBlocks
        {
            get { return GetAttributeULong(ATTRIBUTE_DiskNumBlocks); }
        }
        /// <summary>
        /// DiskSize is read as a signed long through GetAttributeLong. The other sizes and block
        /// counts in this class are read as ulong.
        /// </summary>
        public long DiskSize
        {
            get { return GetAttributeLong(ATTRIBUTE_DiskSize); }
        }
        /// <summary>
        /// The encryption attributes each have a setter. EncryptionType goes through the same uint
        /// cast as the other enums.
        /// </summary>
        public uint EncryptionOriginalSystemId
        {
            get { return GetAttributeUInt(ATTRIBUTE_EncryptionOriginalSystemId); }
            set { SetAttributeUInt(ATTRIBUTE_EncryptionOriginalSystemId, value); }
        }
        public EncryptionType EncryptionType
        {
            get { return (EncryptionType)GetAttributeUInt(ATTRIBUTE_EncryptionType); }
            set { SetAttributeUInt(ATTRIBUTE_EncryptionType, (uint)value); }
        }
        public uint EncryptionUID
        {
            get { return GetAttributeUInt(ATTRIBUTE_EncryptionUID); }
            set { SetAttributeUInt(ATTRIBUTE_EncryptionUID, value); }
        }
        public string ExpireTime
        {
            get { return GetAttributeString(ATTRIBUTE_ExpireTime); }
        }
        public string FreezeTime
        {
            get { return GetAttributeString(ATTRIBUTE_FreezeTime); }
        }
        /// <summary>
        /// GUIScratch and Notes are free-text attributes whose setters write the string back
        /// through SetAttributeString.
        /// </summary>
        public string GUIScratch
        {
            get { return GetAttributeString(ATTRIBUTE_GUIScratch); }
            set { SetAttributeString(ATTRIBUTE_GUIScratch, value); }
        }
        public ulong HeaderLBA
        {
            get { return GetAttributeULong(ATTRIBUTE_HeaderLBA); }
        }
        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }
        /// <summary>
        /// The Original and ParentOriginal index attributes are all read as ulong, while other
        /// index attributes in this class, such as DiskIndex and SegmentIndex, are read as uint.
        /// </summary>
        public ulong OriginalHistoryIndex
        {
            get { return GetAttributeULong(ATTRIBUTE_OriginalHistoryIndex); }
        }
        public ulong OriginalPITCIndex
        {
            get { return GetAttributeULong(ATTRIBUTE_OriginalPITCIndex); }
        }
        public ulong OriginalSystemIndex
        {
            get { return GetAttributeULong(ATTRIBUTE_OriginalSystemIndex); }
        }
        public ulong ParentOriginalHistoryIndex
        {
            get { return GetAttributeULong(ATTRIBUTE_ParentOriginalHistoryIndex); }
        }
        public ulong ParentOriginalPITCIndex
        {
            get { return GetAttributeULong(ATTRIBUTE_ParentOriginalPITCIndex); }
        }
        public ulong ParentOriginalSystemIndex
        {
            get { return GetAttributeULong(ATTRIBUTE_ParentOriginalSystemIndex); }
        }
        public string PitcAttrBlob
        {
            get { return GetAttributeString(ATTRIBUTE_PitcAttrBlob); }
        }
		/// <summary>
		/// Purpose is one of the few enum attributes with a setter; it writes (uint)value under the
		/// same attribute name.
		/// </summary>
		public Purpose Purpose
		{
			get { return (Purpose)GetAttributeUInt(ATTRIBUTE_Purpose); }
			set { SetAttributeUInt(ATTRIBUTE_Purpose, (uint)value); }
		}
        /// <summary>
        /// RestoreAuto and RestoreAutoClear are enums cast from the stored uint, like
        /// CompressionType, but have no setters.
        /// </summary>
        public RestoreAutoType RestoreAuto
        {
            get { return (RestoreAutoType)GetAttributeUInt(ATTRIBUTE_RestoreAuto); }
        }
        public AutoClear RestoreAutoClear
        {
            get { return (AutoClear)GetAttributeUInt(ATTRIBUTE_RestoreAutoClear); }
        }
        public uint RestoreDestSystemIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_RestoreDestSystemIndex); }
        }
        public uint SegmentIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_SegmentIndex); }
        }
        public uint SegmentLast
        {
            get { return GetAttributeUInt(ATTRIBUTE_SegmentLast); }
        }
        public ulong SourceDataBlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_SourceDataBlockCount); }
        }
        /// <summary>
        /// The copy or restore state is cast from the stored uint to CopyRestoreState. With no
        /// setter, it can only be read here.
        /// </summary>
        public CopyRestoreState State
        {
            get { return (CopyRestoreState)GetAttributeUInt(ATTRIBUTE_State); }
        }
        public ulong TrailerLBA
        {
            get { return GetAttributeULong(ATTRIBUTE_TrailerLBA); }
        }
        public string VolumeName
        {
            get { return GetAttributeString(ATTRIBUTE_VolumeName); }
        }
        public string WriteTime
        {
            get { return GetAttributeString(ATTRIBUTE_WriteTime); }          
        }
        #endregion
		#endregion
	}
}
