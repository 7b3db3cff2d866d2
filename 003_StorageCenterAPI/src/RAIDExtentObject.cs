/*
 * Turns the attribute data of one RAID extent into a typed object. Get and every GetBulk overload
 * end in the four-argument GetBulk. That method passes the type, subtype and XML key constants to
 * the inherited GetBulkInternal and wraps each returned XmlNodeList in a new instance. Properties
 * then read single attributes by their ATTRIBUTE_ names through inherited getters, casting numbers
 * to enums or turning timestamp strings into DateTime. AdminStatus is the only settable property,
 * and Raid plus Index form the key used by both GetKeyAttributes and Get's filter.
 */
using System.Collections.Generic;
using System.Xml;
using System;

namespace StorageCenterAPI
{
    namespace RAID
    {
        public class RAIDExtentObject : GalnorenObject
        {
            /// <summary>
            /// Each ATTRIBUTE_ string is the exact name handed to the inherited getters and used as
            /// a filter key, so editing a string changes which attribute is read, not just a label.
            /// </summary>
            public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
            public static readonly string ATTRIBUTE_AllocationID = "AllocationID";
            public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
            public static readonly string ATTRIBUTE_ConstructionState = "ConstructionState";
            public static readonly string ATTRIBUTE_DegradedMode = "DegradedMode";
            public static readonly string ATTRIBUTE_DelayedRebuildExpiry = "DelayedRebuildExpiry";
            public static readonly string ATTRIBUTE_DelayedRebuildPending = "DelayedRebuildPending";
            public static readonly string ATTRIBUTE_DiskID = "DiskID";
            public static readonly string ATTRIBUTE_Index = "Index";
            public static readonly string ATTRIBUTE_LastReadAddress = "LastReadAddress";
            public static readonly string ATTRIBUTE_LastReadTime = "LastReadTime";
            public static readonly string ATTRIBUTE_LastRebuildTime = "LastRebuildTime";
            public static readonly string ATTRIBUTE_LastWriteAddress = "LastWriteAddress";
            public static readonly string ATTRIBUTE_LastWriteTime = "LastWriteTime";
            public static readonly string ATTRIBUTE_OperMode = "OperMode";
            public static readonly string ATTRIBUTE_Raid = "Raid";
            public static readonly string ATTRIBUTE_RebuildPoint = "RebuildPoint";
            public static readonly string ATTRIBUTE_RebuildSourceCount = "RebuildSourceCount";
            public static readonly string ATTRIBUTE_TimesRebuilt = "TimesRebuilt";
            public static readonly string METHOD_rebuild = "rebuild";
            public static readonly string METHOD_cleanup = "cleanup";
            public static readonly string METHOD_canrebuild = "canrebuild";
            public static readonly string METHOD_cleardegraded = "cleardegraded";
            /// <summary>
            /// Type, subtype and XML element key go to GetBulkInternal together. The other RAID
            /// classes that share the type RAID differ from this one by subtype and key.
            /// </summary>
            protected static readonly string OBJECT_TYPE = "RAID";
            protected static readonly string OBJECT_SUBTYPE = "RAID_EXTENT";
            protected static readonly string OBJECT_XML_KEY = "Extent";
            protected override string GetObjectType()
            {
                return OBJECT_TYPE;
            }

            protected override string GetObjectSubtype()
            {
                return OBJECT_SUBTYPE;
            }

            /// <summary>
            /// Lists Raid then Index, the same two attributes Get filters on. A new list is built
            /// on every call, so a caller can modify it without affecting later calls.
            /// </summary>
            protected override List<string> GetKeyAttributes()
            {
                List<string> keys = new List<string>(2);
                keys.Add(ATTRIBUTE_Raid);
                keys.Add(ATTRIBUTE_Index);

                return keys;
            }

            /// <summary>
            /// Private, so instances come only from GetBulk, each holding the node list of one
            /// extent.
            /// </summary>
            private RAIDExtentObject(XmlNodeList iNodes) : base(iNodes)
            {
            }

            /// <summary>
            /// For iRaid 3 and iIndex 5 the filter is {Raid: "3", Index: "5"}, fetched
            /// synchronously with a null attribute list. GetBulk always returns a list, so null
            /// here means nothing matched. If several objects match, the first one in returned
            /// order is kept.
            /// </summary>
            public static RAIDExtentObject Get(StorageCenter iSystemCom, uint iRaid, uint iIndex)
            {
                Dictionary<string, string> filter = new Dictionary<string, string>(2);
                filter.Add(ATTRIBUTE_Raid, Convert.ToString(iRaid));
                filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

                List<RAIDExtentObject> RAIDRebuildObject_list = GetBulk(iSystemCom, null, filter, false);
                RAIDExtentObject RAIDRebuildObject = null;
                if (RAIDRebuildObject_list != null && RAIDRebuildObject_list.Count > 0)
                {
                    RAIDRebuildObject = RAIDRebuildObject_list[0];
                }

                return RAIDRebuildObject;
            }

            /// <summary>
            /// Null iAttributes or iFilter are passed unchanged to GetBulkInternal, which decides
            /// how they are handled. The result is always a new list with one object per
            /// XmlNodeList in received order, and it is empty when no node lists arrive.
            /// </summary>
            public static List<RAIDExtentObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
                Dictionary<string, string> iFilter, bool iDoAsync)
            {
                List<RAIDExtentObject> objects_list = new List<RAIDExtentObject>();
                List<XmlNodeList> nodes_list = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                    OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

                foreach (XmlNodeList nodes in nodes_list)
                {
                    objects_list.Add(new RAIDExtentObject(nodes));
                }

                return objects_list;
            }

            /// <summary>
            /// The shorthand overloads only fill the missing arguments with null or false. This
            /// bool-only form is the one shorthand that lets the caller ask for async.
            /// </summary>
            public static List<RAIDExtentObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
            {
                return GetBulk(iSystemCom, null, null, iDoAsync);
            }

            public static List<RAIDExtentObject> GetBulk(StorageCenter iSystemCom, 
                Dictionary<string, string> iFilter)
            {
                return GetBulk(iSystemCom, null, iFilter, false);
            }

            public static List<RAIDExtentObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
            {
                return GetBulk(iSystemCom, iAttributes, null, false);
            }

            public static List<RAIDExtentObject> GetBulk(StorageCenter iSystemCom)
            {
                return GetBulk(iSystemCom, null, null, false);
            }

            /// <summary>
            /// The new modifier hides an inherited member of the same name, so code using a
            /// GalnorenObject reference reaches the base member, not this one. The setter stores
            /// the enum's numeric value through SetAttributeUInt.
            /// </summary>
            public new AdminStatus AdminStatus
            {
                get { return (AdminStatus) GetAttributeUInt(ATTRIBUTE_AdminStatus); }
                set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint) value); }
            }

            public uint AllocationID
            {
                get { return GetAttributeUInt(ATTRIBUTE_AllocationID); }
            }

            public uint BlockCount
            {
                get { return GetAttributeUInt(ATTRIBUTE_BlockCount); }
            }

            public ConstructionState ConstructionState
            {
                // An explicit enum cast does not check membership, so a number with no named
                // ConstructionState member still comes back as an enum value holding that number.
                get { return (ConstructionState)GetAttributeUInt(ATTRIBUTE_ConstructionState); }
            }

            public bool DegradedMode
            {
                // Flags are read through GetAttributeBool with the arguments 1, 0 and false, the
                // same arguments every bool property in these classes uses.
                get { return GetAttributeBool(ATTRIBUTE_DegradedMode, 1, 0, false); }
            }

            /// <summary>
            /// Timestamps come in pairs: the raw string, and a ...Date property that passes that
            /// string to TimestampToDate on every read, so no DateTime is cached.
            /// </summary>
            public string DelayedRebuildExpiry
            {
                get { return GetAttributeString(ATTRIBUTE_DelayedRebuildExpiry); }
            }

            public DateTime DelayedRebuildExpiryDate
            {
                get { return TimestampToDate(DelayedRebuildExpiry); }
            }

            public bool DelayedRebuildPending
            {
                get { return GetAttributeBool(ATTRIBUTE_DelayedRebuildPending, 1, 0, false); }
            }

            public uint DiskID
            {
                get { return GetAttributeUInt(ATTRIBUTE_DiskID); }
            }

            public uint Index
            {
                get { return GetAttributeUInt(ATTRIBUTE_Index); }
            }

            public uint LastReadAddress
            {
                get { return GetAttributeUInt(ATTRIBUTE_LastReadAddress); }
            }

            public string LastReadTime
            {
                get { return GetAttributeString(ATTRIBUTE_LastReadTime); }
            }

            public DateTime LastReadTimeDate
            {
                get { return TimestampToDate(LastReadTime); }
            }
            public string LastRebuildTime
            {
                get { return GetAttributeString(ATTRIBUTE_LastRebuildTime); }
            }

            public DateTime LastRebuildTimeDate
            {
                get { return TimestampToDate(LastRebuildTime); }
            }

            public uint LastWriteAddress
            {
                get { return GetAttributeUInt(ATTRIBUTE_LastWriteAddress); }
            }

            public string LastWriteTime
            {
                get { return GetAttributeString(ATTRIBUTE_LastWriteTime); }
            }

            public DateTime LastWriteTimeDate
            {
                get { return TimestampToDate(LastWriteTime); }
            }

            public OperMode OperMode
            {
                get { return (OperMode)GetAttributeUInt(ATTRIBUTE_OperMode); }
            }

            /// <summary>
            /// Reads the Raid key attribute. Together with Index it identifies this extent and can
            /// be passed back to Get to fetch a fresh copy.
            /// </summary>
            public uint RAID
            {
                get { return GetAttributeUInt(ATTRIBUTE_Raid); }
            }

            public uint RebuildPoint
            {
                get { return GetAttributeUInt(ATTRIBUTE_RebuildPoint); }
            }

            public uint TimesRebuilt
            {
                get { return GetAttributeUInt(ATTRIBUTE_TimesRebuilt); }
            }
        }
    }
}
