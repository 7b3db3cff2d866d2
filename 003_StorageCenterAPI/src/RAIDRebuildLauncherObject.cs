/*
 * Wraps a per-controller RAID rebuild launcher, exposing its last launch time, lock and running
 * flags, and a Wakeup call. Get and the GetBulk overloads feed the four-argument GetBulk. That
 * method passes type RAID, subtype RebuildLauncher and the RebuildLauncher XML key to
 * GetBulkInternal and wraps each returned node list. Controller is the only key attribute and the
 * only field in Get's filter.
 */
using System.Collections.Generic;
using System.Xml;
using System;

namespace StorageCenterAPI
{
    namespace RAID
    {
        public class RAIDRebuildLauncherObject : GalnorenObject
        {
            public static readonly string ATTRIBUTE_Controller = "Controller";
            public static readonly string ATTRIBUTE_LastLaunchTime = "LastLaunchTime";
            public static readonly string ATTRIBUTE_LockAcquired = "LockAcquired";
            public static readonly string ATTRIBUTE_Running = "Running";
            public static readonly string METHOD_wakeup = "wakeup";
            protected static readonly string OBJECT_TYPE = "RAID";
            protected static readonly string OBJECT_SUBTYPE = "RebuildLauncher";
            protected static readonly string OBJECT_XML_KEY = "RebuildLauncher";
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
                List<string> keys = new List<string>(1);
                keys.Add(ATTRIBUTE_Controller);

                return keys;
            }

            /// <summary>
            /// Private, so instances exist only through GetBulk.
            /// </summary>
            private RAIDRebuildLauncherObject(XmlNodeList iNodes) : base(iNodes)
            {
            }

            /// <summary>
            /// For controller index 2 the filter is {Controller: "2"}. The first match is returned,
            /// or null when GetBulk's list is empty.
            /// </summary>
            public static RAIDRebuildLauncherObject Get(StorageCenter iSystemCom, uint iControllerIndex)
            {
                Dictionary<string, string> filter = new Dictionary<string, string>(1);
                filter.Add(ATTRIBUTE_Controller, Convert.ToString(iControllerIndex));

                List<RAIDRebuildLauncherObject> RAIDRebuildObject_list = GetBulk(iSystemCom, null, filter, false);
                RAIDRebuildLauncherObject RAIDRebuildObject = null;
                if (RAIDRebuildObject_list != null && RAIDRebuildObject_list.Count > 0)
                {
                    RAIDRebuildObject = RAIDRebuildObject_list[0];
                }

                return RAIDRebuildObject;
            }

            /// <summary>
            /// Returns a new list with one object per node list in received order, empty when none
            /// arrive.
            /// </summary>
            public static List<RAIDRebuildLauncherObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
                Dictionary<string, string> iFilter, bool iDoAsync)
            {
                List<RAIDRebuildLauncherObject> objects_list = new List<RAIDRebuildLauncherObject>();
                List<XmlNodeList> nodes_list = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                    OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

                foreach (XmlNodeList nodes in nodes_list)
                {
                    objects_list.Add(new RAIDRebuildLauncherObject(nodes));
                }

                return objects_list;
            }

            /// <summary>
            /// Only this shorthand lets the caller choose async; the other shorthands always pass
            /// false.
            /// </summary>
            public static List<RAIDRebuildLauncherObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
            {
                return GetBulk(iSystemCom, null, null, iDoAsync);
            }

            public static List<RAIDRebuildLauncherObject> GetBulk(StorageCenter iSystemCom, 
                Dictionary<string, string> iFilter)
            {
                return GetBulk(iSystemCom, null, iFilter, false);
            }

            public static List<RAIDRebuildLauncherObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
            {
                return GetBulk(iSystemCom, iAttributes, null, false);
            }

            public static List<RAIDRebuildLauncherObject> GetBulk(StorageCenter iSystemCom)
            {
                return GetBulk(iSystemCom, null, null, false);
            }

            /// <summary>
            /// Sends the wakeup method with a Controller parameter taken from iController, not from
            /// this object's Controller property, so the two can differ. The bool returned is
            /// RunMethod's result, passed straight back.
            /// </summary>
            public bool Wakeup(StorageCenter iSystemCom, uint iController)
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>(1);
                parameters.Add(ATTRIBUTE_Controller, Convert.ToString(iController));

                return RunMethod(iSystemCom, METHOD_wakeup, parameters);
            }

            public uint Controller
            {
                get { return GetAttributeUInt(ATTRIBUTE_Controller); }
            }

            public string LastLaunchTime
            {
                get { return GetAttributeString(ATTRIBUTE_LastLaunchTime); }
            }

            public DateTime LastLaunchTimeDate
            {
                // Re-parses LastLaunchTime through TimestampToDate on every read.
                get { return TimestampToDate(LastLaunchTime); }
            }

            public bool LockAcquired
            {
                // Both flags use GetAttributeBool with 1, 0 and false, as every other bool
                // property in these classes does.
                get { return GetAttributeBool(ATTRIBUTE_LockAcquired, 1, 0, false); }
            }

            public bool Running
            {
                get { return GetAttributeBool(ATTRIBUTE_Running, 1, 0, false); }
            }
        }
    }
}
