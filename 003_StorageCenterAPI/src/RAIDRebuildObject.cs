/*
 * Models the rebuild of one RAID extent: admin and operational state, cause, priority, progress,
 * extent size and timing. Static lookups flow through the four-argument GetBulk. That method
 * passes type RAID, subtype RAID_REBUILD and the Rebuild XML key to GetBulkInternal and wraps each
 * returned node list. RaidIndex and ExtentIndex form the key used both by GetKeyAttributes and by
 * Get's filter. AdminStatus and Priority are the only settable attributes.
 */
using System.Collections.Generic;
using System.Xml;
using System;

namespace StorageCenterAPI
{
    namespace RAID
    {
        public class RAIDRebuildObject : GalnorenObject
        {
            public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
            public static readonly string ATTRIBUTE_CauseCode = "CauseCode";
            public static readonly string ATTRIBUTE_ConstructionState = "ConstructionState";
            public static readonly string ATTRIBUTE_EstimatedCompletionTime = "EstimatedCompletionTime";
            public static readonly string ATTRIBUTE_ExtentIndex = "ExtentIndex";
            public static readonly string ATTRIBUTE_ExtentSize = "ExtentSize";
            public static readonly string ATTRIBUTE_LastLaunchTime = "LastLaunchTime";
            public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
            public static readonly string ATTRIBUTE_Priority = "Priority";
            public static readonly string ATTRIBUTE_Progress = "Progress";
            public static readonly string ATTRIBUTE_ProgressState = "ProgressState";
            public static readonly string ATTRIBUTE_RaidIndex = "RaidIndex";
            public static readonly string ATTRIBUTE_SequenceID = "SequenceID";
            public static readonly string METHOD_cleanup = "cleanup";
            public static readonly string METHOD_reset = "reset";
            public static readonly string METHOD_saveprogress = "saveprogress";
            protected static readonly string OBJECT_TYPE = "RAID";
            protected static readonly string OBJECT_SUBTYPE = "RAID_REBUILD";
            protected static readonly string OBJECT_XML_KEY = "Rebuild";
            protected override string GetObjectType()
            {
                return OBJECT_TYPE;
            }

            protected override string GetObjectSubtype()
            {
                return OBJECT_SUBTYPE;
            }

            /// <summary>
            /// These key strings differ from RAIDExtentObject's Raid and Index, though both pairs
            /// identify a RAID and an extent. A filter dictionary written for one class therefore
            /// uses different key strings from the other.
            /// </summary>
            protected override List<string> GetKeyAttributes()
            {
                List<string> keys = new List<string>(2);
                keys.Add(ATTRIBUTE_RaidIndex);
                keys.Add(ATTRIBUTE_ExtentIndex);

                return keys;
            }

            private RAIDRebuildObject(XmlNodeList iNodes) : base(iNodes)
            {
            }

            /// <summary>
            /// For RAID 1 and extent 4 the filter is {RaidIndex: "1", ExtentIndex: "4"}. The first
            /// match is returned, and null only when nothing matches, since GetBulk always returns
            /// a list.
            /// </summary>
            public static RAIDRebuildObject Get(StorageCenter iSystemCom, uint iRAIDIndex, uint iExtentIndex)
            {
                Dictionary<string, string> filter = new Dictionary<string, string>(2);
                filter.Add(ATTRIBUTE_RaidIndex, Convert.ToString(iRAIDIndex));
                filter.Add(ATTRIBUTE_ExtentIndex, Convert.ToString(iExtentIndex));

                List<RAIDRebuildObject> RAIDRebuildObject_list = GetBulk(iSystemCom, null, filter, false);
                RAIDRebuildObject RAIDRebuildObject = null;
                if (RAIDRebuildObject_list != null && RAIDRebuildObject_list.Count > 0)
                {
                    RAIDRebuildObject = RAIDRebuildObject_list[0];
                }

                return RAIDRebuildObject;
            }

            /// <summary>
            /// Every overload and Get end here. Null attributes or a null filter pass unchanged to
            /// GetBulkInternal, and the new list holds one object per node list in received order.
            /// </summary>
            public static List<RAIDRebuildObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
                Dictionary<string, string> iFilter, bool iDoAsync)
            {
                List<RAIDRebuildObject> objects_list = new List<RAIDRebuildObject>();
                List<XmlNodeList> nodes_list = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                    OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

                foreach (XmlNodeList nodes in nodes_list)
                {
                    objects_list.Add(new RAIDRebuildObject(nodes));
                }

                return objects_list;
            }

            public static List<RAIDRebuildObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
            {
                return GetBulk(iSystemCom, null, null, iDoAsync);
            }

            public static List<RAIDRebuildObject> GetBulk(StorageCenter iSystemCom, 
                Dictionary<string, string> iFilter)
            {
                return GetBulk(iSystemCom, null, iFilter, false);
            }

            public static List<RAIDRebuildObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
            {
                return GetBulk(iSystemCom, iAttributes, null, false);
            }

            public static List<RAIDRebuildObject> GetBulk(StorageCenter iSystemCom)
            {
                return GetBulk(iSystemCom, null, null, false);
            }

            /// <summary>
            /// The new modifier hides the inherited AdminStatus member, so a base-typed reference
            /// does not reach this property. The setter stores the enum as its uint value.
            /// </summary>
            public new AdminStatus AdminStatus
            {
                get { return (AdminStatus) GetAttributeUInt(ATTRIBUTE_AdminStatus); }
                set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint) value); }
            }

            /// <summary>
            /// The enum casts on CauseCode, ConstructionState, OperStatus and ProgressState do not
            /// check membership, so an unlisted number comes back as an unnamed enum value.
            /// </summary>
            public RebuildCauseCode CauseCode
            {
                get { return (RebuildCauseCode) GetAttributeUInt(ATTRIBUTE_CauseCode); }
            }

            public ConstructionState ConstructionState
            {
                get { return (ConstructionState)GetAttributeUInt(ATTRIBUTE_ConstructionState); }
            }

            public string EstimatedCompletionTime
            {
                get { return GetAttributeString(ATTRIBUTE_EstimatedCompletionTime); }
            }

            /// <summary>
            /// Each Date property re-converts its string through TimestampToDate on every read;
            /// nothing is cached.
            /// </summary>
            public DateTime EstimatedCompletionTimeDate
            {
                get { return TimestampToDate(EstimatedCompletionTime); }
            }
            
            public uint ExtentIndex
            {
                get { return GetAttributeUInt(ATTRIBUTE_ExtentIndex); }
            }

            public uint ExtentSize
            {
                get { return GetAttributeUInt(ATTRIBUTE_ExtentSize); }
            }

            public string LastLaunchTime
            {
                get { return GetAttributeString(ATTRIBUTE_LastLaunchTime); }
            }

            public DateTime LastLaunchTimeDate
            {
                get { return TimestampToDate(LastLaunchTime); }
            }

            public OperStatus OperStatus
            {
                get { return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus); }
            }

            /// <summary>
            /// Writable like AdminStatus; the setter stores the RebuildPriority numeric value
            /// through SetAttributeUInt.
            /// </summary>
            public RebuildPriority Priority
            {
                get { return (RebuildPriority) GetAttributeUInt(ATTRIBUTE_Priority); }
                set { SetAttributeUInt(ATTRIBUTE_Priority, (uint) value); }
            }

            /// <summary>
            /// The raw uint attribute, returned with no scaling or range check.
            /// </summary>
            public uint Progress
            {
                get { return GetAttributeUInt(ATTRIBUTE_Progress); }
            }

            public RebuildProgress ProgressState
            {
                get { return (RebuildProgress) GetAttributeUInt(ATTRIBUTE_ProgressState); }
            }

            //Part of this objects key filter
            public uint RAIDIndex
            {
                get { return GetAttributeUInt(ATTRIBUTE_RaidIndex); }
            }

            /// <summary>
            /// Read-only and not part of the key, so Get never filters on it.
            /// </summary>
            public uint SequenceID
            {
                get { return GetAttributeUInt(ATTRIBUTE_SequenceID); }
            }
        }
    }
}
