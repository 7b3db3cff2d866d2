/*
 * Exposes the global RAID settings object: admin switches for rebuild, scrub and delayed rebuild,
 * plus tuning numbers, all both readable and writable. Get and the GetBulk overloads route into
 * the four-argument GetBulk. That method passes type RAIDGLOBAL, a null subtype and the Global XML
 * key to GetBulkInternal and wraps each returned node list. With no key attributes, Get sends an
 * empty filter and keeps the first result.
 */
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI
{
    namespace RAID
    {
        public class RAIDGlobalObject : GalnorenObject
        {
            public static readonly string ATTRIBUTE_RebuildAdminStatus = "RebuildAdminStatus";
            public static readonly string ATTRIBUTE_ScrubAdminStatus = "ScrubAdminStatus";
            public static readonly string ATTRIBUTE_RebuildLauncherCycleTime = "RebuildLauncherCycleTime";
            public static readonly string ATTRIBUTE_ScrubLauncherCycleTime = "ScrubLauncherCycleTime";
            public static readonly string ATTRIBUTE_StripesPerScrub = "StripesPerScrub";
            public static readonly string ATTRIBUTE_ConsequtiveReadsFromMirror = "ConsequtiveReadsFromMirror";
            public static readonly string ATTRIBUTE_MaxDirtyStripeRepairs = "MaxDirtyStripeRepairs";
            public static readonly string ATTRIBUTE_ScrubErrorsFatal = "ScrubErrorsFatal";
            public static readonly string ATTRIBUTE_DelayedRebuildAdminStatus = "DelayedRebuildAdminStatus";
            protected static readonly string OBJECT_TYPE = "RAIDGLOBAL";
            /// <summary>
            /// Unlike the other RAID classes, this one has a null subtype. GetObjectSubtype returns
            /// it unchanged, so base code receives null rather than an empty string.
            /// </summary>
            protected static readonly string OBJECT_SUBTYPE = null;
            protected static readonly string OBJECT_XML_KEY = "Global";
            protected override string GetObjectType()
            {
                return OBJECT_TYPE;
            }

            protected override string GetObjectSubtype()
            {
                return OBJECT_SUBTYPE;
            }

            /// <summary>
            /// Returns an empty list because no attribute identifies an instance, which matches Get
            /// adding no filter entries.
            /// </summary>
            protected override List<string> GetKeyAttributes()
            {
                List<string> keys = new List<string>(0);

                return keys;
            }

            private RAIDGlobalObject(XmlNodeList iNodes) : base(iNodes)
            {
            }

            /// <summary>
            /// Get passes an empty, non-null dictionary, whereas the GetBulk shorthands pass null;
            /// any difference between the two is decided by GetBulkInternal. Null is returned only
            /// when nothing comes back, since GetBulk always returns a list.
            /// </summary>
            public static RAIDGlobalObject Get(StorageCenter iSystemCom)
            {
                //No filter necessary
                Dictionary<string, string> filter = new Dictionary<string, string>(0);

                List<RAIDGlobalObject> RAIDControllerMetricObject_list = GetBulk(iSystemCom, null, filter, false);
                RAIDGlobalObject RAIDControllerMetricObject = null;
                if (RAIDControllerMetricObject_list != null && RAIDControllerMetricObject_list.Count > 0)
                {
                    RAIDControllerMetricObject = RAIDControllerMetricObject_list[0];
                }

                return RAIDControllerMetricObject;
            }

            /// <summary>
            /// Builds one wrapped object per XmlNodeList in received order. The list is new on each
            /// call and empty when nothing matches.
            /// </summary>
            public static List<RAIDGlobalObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
                Dictionary<string, string> iFilter, bool iDoAsync)
            {
                List<RAIDGlobalObject> objects_list = new List<RAIDGlobalObject>();
                List<XmlNodeList> nodes_list = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                    OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

                foreach (XmlNodeList nodes in nodes_list)
                {
                    objects_list.Add(new RAIDGlobalObject(nodes));
                }

                return objects_list;
            }


            public static List<RAIDGlobalObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
            {
                return GetBulk(iSystemCom, null, null, iDoAsync);
            }

            public static List<RAIDGlobalObject> GetBulk(StorageCenter iSystemCom, 
                Dictionary<string, string> iFilter)
            {
                return GetBulk(iSystemCom, null, iFilter, false);
            }

            public static List<RAIDGlobalObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
            {
                return GetBulk(iSystemCom, iAttributes, null, false);
            }

            public static List<RAIDGlobalObject> GetBulk(StorageCenter iSystemCom)
            {
                return GetBulk(iSystemCom, null, null, false);
            }


            /// <summary>
            /// The property name and the attribute key string are spelled differently. Only the
            /// ATTRIBUTE_ string is read and written, so renaming the property leaves the stored
            /// attribute untouched.
            /// </summary>
            public uint ConsecutiveReadsFromMirror
            {
                get { return GetAttributeUInt(ATTRIBUTE_ConsequtiveReadsFromMirror); }
                set { SetAttributeUInt(ATTRIBUTE_ConsequtiveReadsFromMirror, value); }
            }

            /// <summary>
            /// Admin status setters store the enum's numeric value through SetAttributeUInt.
            /// Getters cast it back without checking that the number is a defined AdminStatus
            /// member.
            /// </summary>
            public AdminStatus DelayedRebuildAdminStatus
            {
                get { return (AdminStatus) GetAttributeUInt(ATTRIBUTE_DelayedRebuildAdminStatus); }
                set { SetAttributeUInt(ATTRIBUTE_DelayedRebuildAdminStatus, (uint) value); }
            }

            public uint MaxDirtyStripeRepairs
            {
                get { return GetAttributeUInt(ATTRIBUTE_MaxDirtyStripeRepairs); }
                set { SetAttributeUInt(ATTRIBUTE_MaxDirtyStripeRepairs, value); }
            }

            public AdminStatus RebuildAdminStatus
            {
                get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_RebuildAdminStatus); }
                set { SetAttributeUInt(ATTRIBUTE_RebuildAdminStatus, (uint)value); }
            }

            /// <summary>
            /// The cycle times, counts and limits are raw uint values, and the setters here pass
            /// them straight through with no range check.
            /// </summary>
            public uint RebuildLauncherCycleTime
            {
                get { return GetAttributeUInt(ATTRIBUTE_RebuildLauncherCycleTime); }
                set { SetAttributeUInt(ATTRIBUTE_RebuildLauncherCycleTime, value); }
            }

            public AdminStatus ScrubAdminStatus
            {
                get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_ScrubAdminStatus); }
                set { SetAttributeUInt(ATTRIBUTE_ScrubAdminStatus, (uint)value); }
            }

            /// <summary>
            /// Stored and returned as a plain uint rather than a bool, so callers see whatever
            /// number the attribute holds.
            /// </summary>
            public uint ScrubErrorsFatal
            {
                get { return GetAttributeUInt(ATTRIBUTE_ScrubErrorsFatal); }
                set { SetAttributeUInt(ATTRIBUTE_ScrubErrorsFatal, value); }
            }

            public uint ScrubLauncherCycleTime
            {
                get { return GetAttributeUInt(ATTRIBUTE_ScrubLauncherCycleTime); }
                set { SetAttributeUInt(ATTRIBUTE_ScrubLauncherCycleTime, value); }
            }

            public uint StripesPerScrub
            {
                get { return GetAttributeUInt(ATTRIBUTE_StripesPerScrub); }
                set { SetAttributeUInt(ATTRIBUTE_StripesPerScrub, value); }
            }
        }
    }
}
