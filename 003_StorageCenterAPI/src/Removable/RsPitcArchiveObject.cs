/*
 * Wraps an "RSPITCARCHIVE" record and exposes its attributes as typed properties. A record is
 * identified by three key attributes: CopySystemIndex, CopySystemUID and SegmentIndex. Get turns
 * those three numbers into a filter and returns the first result of GetBulk. GetBulk passes this
 * type's constants to the inherited GetBulkInternal and wraps each returned node list in an
 * instance through the private constructor. No create method is defined, so callers only fetch
 * records, edit them through the writable properties, or remove them with DeleteObject.
 */
#region Using references

using System;
using System.Collections.Generic;
using System.Xml;

#endregion

namespace StorageCenterAPI.Removable
{
    public class RsPitcArchiveObject : GalnorenObject
    {
        #region Static

        /// <summary>
        /// Type name returned by GetObjectType and passed to GetBulkInternal.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RSPITCARCHIVE";
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// XML element name passed to GetBulkInternal together with the type name.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "RSPitcArchive";

        /*========================================================================
        / ATTRIBUTES (static)
        /========================================================================*/
        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
        /// <summary>
        /// These names back the properties below, and callers can also use them as GetBulk filter
        /// keys or attribute-array entries.
        /// </summary>
        public static readonly string ATTRIBUTE_CompressionType = "CompressionType";
        public static readonly string ATTRIBUTE_CopySource = "CopySource";
        public static readonly string ATTRIBUTE_CopySystemIndex = "CopySystemIndex";
        public static readonly string ATTRIBUTE_CopySystemUID = "CopySystemUID";
        public static readonly string ATTRIBUTE_CopyType = "CopyType";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_DiskArchiveLink = "DiskArchiveLink";
        public static readonly string ATTRIBUTE_EncryptionSysId = "EncryptionSysId";
        public static readonly string ATTRIBUTE_EncryptionType = "EncryptionType";
        public static readonly string ATTRIBUTE_EncryptionUID = "EncryptionUID";
        public static readonly string ATTRIBUTE_FreezeTime = "FreezeTime";
        public static readonly string ATTRIBUTE_GUIScratch = "GUIScratch";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OriginalHistoryIndex = "OriginalHistoryIndex";
        public static readonly string ATTRIBUTE_OriginalPITCIndex = "OriginalPITCIndex";
        public static readonly string ATTRIBUTE_OriginalSystemIndex = "OriginalSystemIndex";
        public static readonly string ATTRIBUTE_ParentOriginalHistoryIndex = "ParentOriginalHistoryIndex";
        public static readonly string ATTRIBUTE_ParentOriginalPITCIndex = "ParentOriginalPITCIndex";
        public static readonly string ATTRIBUTE_ParentOriginalSystemIndex = "ParentOriginalSystemIndex";
        public static readonly string ATTRIBUTE_PitcAttrBlob = "PitcAttrBlob";
        public static readonly string ATTRIBUTE_Purpose = "Purpose";
        public static readonly string ATTRIBUTE_SegmentIndex = "SegmentIndex";
        public static readonly string ATTRIBUTE_SegmentLast = "SegmentLast";
        public static readonly string ATTRIBUTE_SourceDataBlockCount = "SourceDataBlockCount";
        public static readonly string ATTRIBUTE_VolumeName = "VolumeName";

        /*========================================================================
        / METHODS (static)
        /========================================================================*/
        public static readonly string METHOD_Restore = "Restore";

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
            // There are three key attributes, and Get fills all three to single out one record.
            List<string> keyList = new List<string>(3);
            keyList.Add(ATTRIBUTE_CopySystemIndex);
            keyList.Add(ATTRIBUTE_CopySystemUID);
            keyList.Add(ATTRIBUTE_SegmentIndex);

            return keyList;
        }

        /// <summary>
        /// The constructor is private, so GetBulk is the only source of instances.
        /// </summary>
        private RsPitcArchiveObject(XmlNodeList iNodes) : 
            base(iNodes)
        {
        }

        /*===============================================
        / GetMethods
        /===============================================*/

        public static RsPitcArchiveObject Get(StorageCenter iSystemCom, uint iCopySystemIndex, uint iCopySystemUID, uint iSegmentIndex)
        {
            // Capacity 1 is only the starting size, and the dictionary grows to hold the three
            // entries. For example, (2, 1001, 0) produces {"CopySystemIndex": "2",
            // "CopySystemUID": "1001", "SegmentIndex": "0"}.
            Dictionary<string, string> objectFilter = new Dictionary<string, string>(1);
            objectFilter.Add(ATTRIBUTE_CopySystemIndex, Convert.ToString(iCopySystemIndex));
objectFilter.Add(ATTRIBUTE_CopySystemUID, Convert.ToString(iCopySystemUID));
objectFilter.Add(ATTRIBUTE_SegmentIndex, Convert.ToString(iSegmentIndex));
            List<RsPitcArchiveObject> tObj = GetBulk(iSystemCom, null, objectFilter, false);
            RsPitcArchiveObject tdObj = null;

            // Returns null when nothing matched, or the first record when several match.
            if(tObj != null && tObj.Count > 0)
            {
                tdObj = tObj[0];
            }

            return tdObj;
        }

        public static List<RsPitcArchiveObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<RsPitcArchiveObject> returnList = new List<RsPitcArchiveObject>();

            List<XmlNodeList> nodeListList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                      OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // A null result is logged and gives an empty list rather than an exception.
            if (nodeListList == null)
            {
                Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                foreach (XmlNodeList nodeList in nodeListList)
                {
                    returnList.Add(new RsPitcArchiveObject(nodeList));
                }
            }

            return returnList;
        }

        /// <summary>
        /// These overloads forward to the four-argument GetBulk; only this one lets the caller set
        /// iDoAsync.
        /// </summary>
        public static List<RsPitcArchiveObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<RsPitcArchiveObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<RsPitcArchiveObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<RsPitcArchiveObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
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

        public ulong BlockCount
        {
            // Block counts and original indices are read as ulong, which is wider than the uint
            // used for the key attributes.
            get { return GetAttributeULong(ATTRIBUTE_BlockCount); }
        }

        public CompressionType CompressionType
        {
            get
            {
                // The uint is cast to CompressionType without a range check, so codes that match
                // no defined member survive the cast. CopySource, CopyType, EncryptionType and
                // Purpose are read the same way.
                return (CompressionType)GetAttributeUInt(ATTRIBUTE_CompressionType);
            }
            set
            {
                // Writes the enum's numeric value through the uint helper.
                SetAttributeUInt(ATTRIBUTE_CompressionType, (uint)value);
            }
        }

        public CopySource CopySource
        {
            get
            {
                return (CopySource)GetAttributeUInt(ATTRIBUTE_CopySource);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_CopySource, (uint)value);
            }
        }

        public uint CopySystemIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CopySystemIndex); }
        }

        public uint CopySystemUID
        {
            get { return GetAttributeUInt(ATTRIBUTE_CopySystemUID); }
        }

        public CopyType CopyType
        {
            get
            {
                // CopyType can only be read, unlike CompressionType and CopySource, which have
                // setters.
                return (CopyType)GetAttributeUInt(ATTRIBUTE_CopyType);
            }
        }

        public uint CountValue
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountValue); }
        }

        public string DiskArchiveLink
        {
            get { return GetAttributeString(ATTRIBUTE_DiskArchiveLink); }
            set { SetAttributeString(ATTRIBUTE_DiskArchiveLink, value); }
        }

        public uint EncryptionSysId
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_EncryptionSysId);
            }
            set
            {
                // EncryptionSysId and EncryptionUID are plain uints that can be written, with no
                // link to EncryptionType enforced here.
                SetAttributeUInt(ATTRIBUTE_EncryptionSysId, value);
            }
        }

        public EncryptionType EncryptionType
        {
            get
            {
                return (EncryptionType)GetAttributeUInt(ATTRIBUTE_EncryptionType);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_EncryptionType, (uint)value);
            }
        }

        public uint EncryptionUID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_EncryptionUID);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_EncryptionUID, value);
            }
        }

        public string FreezeTime
        {
            // FreezeTime is returned as the raw attribute string and is not parsed into a time.
            get { return GetAttributeString(ATTRIBUTE_FreezeTime); }
        }

        public string GUIScratch
        {
            get { return GetAttributeString(ATTRIBUTE_GUIScratch); }
            // GUIScratch and Notes are writable free-text attributes that are passed through
            // unchanged.
            set { SetAttributeString(ATTRIBUTE_GUIScratch, value); }
        }

        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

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
            // The attribute string is returned exactly as stored, with no decoding in this class.
            get { return GetAttributeString(ATTRIBUTE_PitcAttrBlob); }
        }

        public Purpose Purpose
        {
            get
            {
                return (Purpose)GetAttributeUInt(ATTRIBUTE_Purpose);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_Purpose, (uint)value);
            }
        }

        public uint SegmentIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_SegmentIndex); }
        }

        /// <summary>
        /// SegmentLast is read-only, like SegmentIndex, which is also one of the key attributes.
        /// </summary>
        public uint SegmentLast
        {
            get { return GetAttributeUInt(ATTRIBUTE_SegmentLast); }
        }

        public ulong SourceDataBlockCount
        {
            get { return GetAttributeULong(ATTRIBUTE_SourceDataBlockCount); }
        }

        public string VolumeName
        {
            // VolumeName is read-only, so it cannot be changed through this wrapper.
            get { return GetAttributeString(ATTRIBUTE_VolumeName); }
        }
    }
}
