/*
 * Wraps one alert record as a GalnorenObject. The static Get and GetBulk methods ask the inherited
 * GetBulkInternal, and GetBulkRegEx asks GetBulkInternalRegEx, for objects of type ALERTOBJECT
 * under the XML key Alert. Each returned XmlNodeList is then wrapped in a new instance through the
 * private constructor. Properties read attribute values back out by name with the inherited typed
 * getters, and some of them cast the number to an alert enum. ControllerIndex plus Index form the
 * key pair, and Get filters on exactly that pair. Acknowledge sends the Acknowledge method through
 * RunMethod, while the Acknowleged property reads and writes the Acknowledged attribute through
 * the inherited bool helpers.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Alert
{
    /// <summary>
    /// Object representing the SC Alert object.
    /// </summary>
    public class SCAlertObject : GalnorenObject
    {
        /// <summary>
        /// These are const, so their values are copied into any compiled code that reads them.
        /// Changing one means rebuilding every assembly that uses it, unlike the static readonly
        /// fields of the other object classes here.
        /// </summary>
        public const string OBJECT_TYPE = "ALERTOBJECT";
        /// <summary>
        /// The null subtype is passed unchanged to the fetch helpers and returned by
        /// GetObjectSubtype.
        /// </summary>
        public const string OBJECT_SUBTYPE = null;
        public const string OBJECT_XML_KEY = "Alert";

        /// <summary>
        /// Each name is used as a filter key and by one property getter below, so renaming a value
        /// changes what both filtering and reading look up.
        /// </summary>
        public const string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public const string ATTRIBUTE_Index = "Index";
        public const string ATTRIBUTE_Type = "Type";
        public const string ATTRIBUTE_Status = "Status";
        public const string ATTRIBUTE_SubsystemId = "SubsystemId";
        public const string ATTRIBUTE_TableIndex = "TableIndex";
        public const string ATTRIBUTE_CATableName = "CATableName";
        public const string ATTRIBUTE_ManagedObject = "ManagedObject";
        public const string ATTRIBUTE_Definition = "Definition";
        public const string ATTRIBUTE_Message = "Message";
        public const string ATTRIBUTE_RootCauseAlert = "RootCauseAlert";
        public const string ATTRIBUTE_RootCauseObject = "RootCauseObject";
        public const string ATTRIBUTE_TriggerCount = "TriggerCount";
        public const string ATTRIBUTE_Category = "Category";
        public const string ATTRIBUTE_User = "User";
        public const string ATTRIBUTE_DefIndex = "DefIndex";
        public const string ATTRIBUTE_ObjectName = "ObjectName";
        public const string ATTRIBUTE_NormalizeTime = "NormalizeTime";
        public const string ATTRIBUTE_Acknowledged = "Acknowledged";

        public static readonly string METHOD_Acknowledge = "Acknowledge";



        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Reports ControllerIndex and Index as the identifying pair; Get filters on the same two
        /// attributes, so both places must stay in step. A fresh list is built on every call.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> ret = new List<string>(2);
            ret.Add(ATTRIBUTE_ControllerIndex);
            ret.Add(ATTRIBUTE_Index);
            return ret;
        }

        /// <summary>
        /// Private, so instances come only from Get, GetBulk and GetBulkRegEx, each wrapping one
        /// XmlNodeList returned by the inherited fetch helpers.
        /// </summary>
        private SCAlertObject(System.Xml.XmlNodeList iNodes)
            : base(iNodes)
        {

        }


        /// <summary>
        /// Builds a filter of ControllerIndex and Index as decimal strings and requests the default
        /// attributes by passing a null list. For example, controller 1 and index 42 give the
        /// entries "1" and "42". Returns the first match, or null when the list is null or empty;
        /// any further matches are dropped.
        /// </summary>
        public static SCAlertObject Get(StorageCenter iSystemCom,
            uint iController, int iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iController));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<SCAlertObject> alertList = GetBulk(iSystemCom, null, filter);
            SCAlertObject ret = null;

            if (alertList != null && alertList.Count > 0)
                ret = alertList[0];

            return ret;
        }

        /// <summary>
        /// Core fetch: forwards the optional attribute list and filter, always with the async flag
        /// false, together with this class's type, subtype and XML key. It then wraps each node
        /// list, in order, into a new list, which is empty when GetBulkInternal returns no node
        /// lists.
        /// </summary>
        public static List<SCAlertObject> GetBulk(StorageCenter iSystemCom,
            string[] iAttributes, Dictionary<string, string> iFilter)
        {
            List<SCAlertObject> retObjList = new List<SCAlertObject>();

            List<System.Xml.XmlNodeList> objlistNodes =
                GetBulkInternal(iSystemCom, iAttributes, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (System.Xml.XmlNodeList nodeList in objlistNodes)
            {
                retObjList.Add(new SCAlertObject(nodeList));
            }

            return retObjList;
        }

        /// <summary>
        /// The shorter overloads pass null for any omitted attribute list or filter.
        /// </summary>
        public static List<SCAlertObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter);
        }

        public static List<SCAlertObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null);
        }

        public static List<SCAlertObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null);
        }

        /// <summary>
        /// Same wrapping as GetBulk, but a list of XMLFilter entries goes to GetBulkInternalRegEx;
        /// the attribute list is always null and the async flag always false.
        /// </summary>
        public static List<SCAlertObject> GetBulkRegEx(StorageCenter iSystemCom,
            List<XMLFilter> iFilter)
        {
            List<SCAlertObject> retObjList = new List<SCAlertObject>();

            List<System.Xml.XmlNodeList> objlistNodes =
                GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (System.Xml.XmlNodeList nodeList in objlistNodes)
            {
                retObjList.Add(new SCAlertObject(nodeList));
            }


            return retObjList;
        }

        public bool Acknowledge(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Acknowledge);
        }

        public uint ControllerIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ControllerIndex);
            }
        }

        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// Casting the raw number to an enum never fails in C#, so a value with no matching
        /// AlertType member comes back as that bare number. The same holds for Status and Category.
        /// </summary>
        public AlertType Type
        {
            get
            {
                return (AlertType)GetAttributeUInt(ATTRIBUTE_Type);
            }
        }

        public AlertStatus Status
        {
            get
            {
                return (AlertStatus)GetAttributeUInt(ATTRIBUTE_Status);
            }
        }

        public uint SubsystemID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SubsystemId);
            }
        }

        public uint TableIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TableIndex);
            }
        }

        public string CATableName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_CATableName);
            }
        }

        public string ManagedObject
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ManagedObject);
            }
        }

        public string Definition
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Definition);
            }
        }

        public string Message
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Message);
            }
        }

        public string RootCauseAlert
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_RootCauseAlert);
            }
        }

        public string RootCauseObject
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_RootCauseObject);
            }
        }

        public uint TriggerCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TriggerCount);
            }
        }

        public uint User
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_User);
            }
        }

        public uint DefIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_DefIndex);
            }
        }

        public string ObjectName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_ObjectName);
            }
        }

        /// <summary>
        /// Returned as the raw attribute string; no date conversion is applied here.
        /// </summary>
        public string NormalizeTime
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_NormalizeTime);
            }
        }

        public AlertCategory Category
        {
            get
            {
                return (AlertCategory)GetAttributeUInt(ATTRIBUTE_Category);
            }
        }

        /// <summary>
        /// The getter and setter both pass 1 and 0 for the stored values of the bool, so they must
        /// be changed together to keep reads and writes agreeing.
        /// </summary>
        public bool Acknowleged
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_Acknowledged, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_Acknowledged, value, 1, 0);
            }
        }
    }


}
