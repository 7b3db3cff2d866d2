/*
 * Reads small-block memory records from a StorageCenter as read-only objects. Static lookups turn
 * caller values into a string-to-string filter keyed by the ATTRIBUTE_ names. They pass it, with
 * the MEMSMALLBLOCK type and MemSmallBlock XML key, to the inherited GetBulkInternal, then wrap
 * each returned XmlNodeList in a new instance through the private constructor. Instance properties
 * read single attributes from that node data through the inherited getters and convert them to
 * uint, enum or DateTime. No property here has a setter, and no create or delete method is
 * offered.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.StorageSystem
{
    public class MemSmallBlockObject : GalnorenObject
    {
        /// <summary>
        /// The three OBJECT_ values reach the base class in two ways: through the overrides below
        /// and as direct arguments to GetBulkInternal. Changing one here changes both paths. The
        /// subtype is null for this type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "MEMSMALLBLOCK";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "MemSmallBlock";

        /// <summary>
        /// These attribute names are used both as filter keys in the lookups and as lookup names in
        /// the property getters, so renaming one changes both filtering and reading for that
        /// attribute.
        /// </summary>
        public static readonly string ATTRIBUTE_ActualSize = "ActualSize";
        public static readonly string ATTRIBUTE_AlignedSize = "AlignedSize";
        public static readonly string ATTRIBUTE_ControllerHSN = "ControllerHSN";
        public static readonly string ATTRIBUTE_Count = "Count";
        public static readonly string ATTRIBUTE_CountActual = "CountActual";
        public static readonly string ATTRIBUTE_CountMaximum = "CountMaximum";
        public static readonly string ATTRIBUTE_Heap = "Heap";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Options = "Options";
        public static readonly string ATTRIBUTE_Size = "Size";
        public static readonly string ATTRIBUTE_Space = "Space";
        public static readonly string ATTRIBUTE_StatsAlloc = "StatsAlloc";
        public static readonly string ATTRIBUTE_StatsDiff = "StatsDiff";
        public static readonly string ATTRIBUTE_StatsErr = "StatsErr";
        public static readonly string ATTRIBUTE_StatsFree = "StatsFree";
        public static readonly string ATTRIBUTE_StatsMaxObserved = "StatsMaxObserved";
        public static readonly string ATTRIBUTE_StatsMaxTimeStamp = "StatsMaxTimeStamp";
        public static readonly string ATTRIBUTE_SubsystemId = "SubsystemId";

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
            // Key attributes in a fixed order: controller serial, then subsystem, then index.
            // These are the same three values Get filters on.
            List<string> keyAttributes = new List<string>(3);

            keyAttributes.Add(ATTRIBUTE_ControllerHSN);
            keyAttributes.Add(ATTRIBUTE_SubsystemId);
            keyAttributes.Add(ATTRIBUTE_Index);

            return keyAttributes;
        }

        /// <summary>
        /// The constructor is private, so instances come only from GetBulk, which passes one
        /// XmlNodeList per record.
        /// </summary>
        private MemSmallBlockObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        //Static methods
        public static MemSmallBlockObject Get(StorageCenter iSystemCom, uint iControllerID, Subsystem iSubsystemID, uint iIndex)
        {
            // Builds the filter from the three key values. Numbers become decimal strings, and the
            // subsystem enum is written as its integer value, so a Subsystem member with value 2
            // is sent as "2".
            Dictionary<string, string> tmpObjectData = new Dictionary<string, string>(3);

            tmpObjectData.Add(ATTRIBUTE_ControllerHSN, System.Convert.ToString(iControllerID));
            tmpObjectData.Add(ATTRIBUTE_SubsystemId, System.Convert.ToString((int)iSubsystemID));
            tmpObjectData.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            // This is always a synchronous query for all attributes (a null list). If several
            // records match, only the first is returned; if none match, the result stays null.
            List<MemSmallBlockObject> tmpObjects = GetBulk(iSystemCom, null, tmpObjectData, false);
            MemSmallBlockObject tmpObject = null;

            if ((tmpObjects != null) && (tmpObjects.Count > 0))
            {
                tmpObject = tmpObjects[0];
            }


            return tmpObject;
        }
        public static List<MemSmallBlockObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<MemSmallBlockObject> tmpObjects = new List<MemSmallBlockObject>();
            // The query and the splitting of the reply happen in the base helper. This method only
            // adds this class's type name, subtype and XML key, then wraps each returned node
            // list, in the order returned.
            List<XmlNodeList> tmpObjectNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList tmpObjectNodeList in tmpObjectNodeLists)
            {
                tmpObjects.Add(new MemSmallBlockObject(tmpObjectNodeList));
            }

            return tmpObjects;
        }
        /// <summary>
        /// The overloads below fill the omitted arguments with null, meaning no attribute list or
        /// no filter. They run synchronously unless the flag is passed.
        /// </summary>
        public static List<MemSmallBlockObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<MemSmallBlockObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<MemSmallBlockObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<MemSmallBlockObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        /// <summary>
        /// Filters on controller serial only, so blocks from every subsystem on that controller
        /// come back.
        /// </summary>
        public static List<MemSmallBlockObject> GetBulkByController(StorageCenter iSystemCom, uint iControllerID)
        {
            Dictionary<string, string> tmpFilter = new Dictionary<string, string>(1);

            tmpFilter.Add(ATTRIBUTE_ControllerHSN, System.Convert.ToString(iControllerID));

            return GetBulk(iSystemCom, tmpFilter);
        }
        /// <summary>
        /// This overload filters only on SubsystemId, not on any controller value, so matching
        /// blocks from every controller are returned.
        /// </summary>
        public static List<MemSmallBlockObject> GetBulkByController(StorageCenter iSystemCom, Subsystem iSubsystemID)
        {
            Dictionary<string, string> tmpFilter = new Dictionary<string, string>(1);

            tmpFilter.Add(ATTRIBUTE_SubsystemId, System.Convert.ToString((int)iSubsystemID));

            return GetBulk(iSystemCom, tmpFilter);
        }


        //Public object methods
        public uint ActualSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_ActualSize); }
        }
        public uint AlignedSize
        {
            get { return GetAttributeUInt(ATTRIBUTE_AlignedSize); }
        }
        public uint ControllerHSN
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerHSN); }
        }
        public uint Count
        {
            get { return GetAttributeUInt(ATTRIBUTE_Count); }
        }
        public uint CountActual
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountActual); }
        }
        public uint CountMaximumB
        {
            get { return GetAttributeUInt(ATTRIBUTE_CountMaximum); }
        }
        public string HeapName
        {
            get { return GetAttributeString(ATTRIBUTE_Heap); }
        }
        public HeapType Heap
        {
            get
            {
                // The raw heap name is parsed case-insensitively, so a name that differs from a
                // member only in letter case still matches it. Enum.Parse throws for a null, empty
                // or unknown name, and the catch turns each of those into a logged warning and
                // HeapType.Invalid. A purely numeric string is accepted by Enum.Parse even when no
                // member has that value.
                string tmpHeap = HeapName;

                try
                {
                    HeapType tmpHeapType = (HeapType)Enum.Parse(typeof(HeapType), tmpHeap, true);

                    return tmpHeapType;
                }
                catch
                {
                    Logger.WriteWarning("Unrecognized heap type returned: {0}", tmpHeap);
                }

                return HeapType.Invalid;
            }
        }
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
        }
        public uint Options
        {
            get { return GetAttributeUInt(ATTRIBUTE_Options); }
        }
        public uint Size
        {
            get { return GetAttributeUInt(ATTRIBUTE_Size); }
        }
        public uint Space
        {
            get { return GetAttributeUInt(ATTRIBUTE_Space); }
        }
        public uint StatsAlloc
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsAlloc); }
        }
        public uint StatsDiff
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsDiff); }
        }
        public uint StatsError
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsErr); }
        }
        public uint StatsFree
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsFree); }
        }
        public uint StatsMaxObserved
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsMaxObserved); }
        }
        public DateTime StatsMaxTimeStamp
        {
            // The raw string is converted by the inherited TimestampToDate, which decides how a
            // missing or malformed value is handled.
            get { return TimestampToDate(GetAttributeString(ATTRIBUTE_StatsMaxTimeStamp)); }
        }
        public Subsystem SubsystemID
        {
            // The stored number is cast straight to the enum with no range check, so a value with
            // no matching Subsystem member passes through unchanged.
            get { return (Subsystem)GetAttributeUInt(ATTRIBUTE_SubsystemId); }
        }
    }
}
