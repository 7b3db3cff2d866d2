/*
 * Wraps one volume RAID record, fetched from the Storage Center as an XML node list through the
 * base class's GetBulkInternal. Every GetBulk overload funnels into the four-argument form. That
 * form passes this class's object type, subtype and XML key, and wraps each returned node list in
 * a new instance. Get filters on the Volume and Index attributes and keeps the first match. The
 * properties read attributes by name through base-class helpers, converting them to uint.
 */
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Volume
{
    public class VolumeRAIDObject : GalnorenObject
    {
        /// <summary>
        /// The new modifier hides the base class's static fields of the same name. Static members
        /// do not dispatch virtually, so the GetObjectType and GetObjectSubtype overrides are what
        /// expose these values through a base reference.
        /// </summary>
        protected new static readonly string OBJECT_TYPE = "VOLUME";
        protected new static readonly string OBJECT_SUBTYPE = "VOLUME_RAID";
        protected new static readonly string OBJECT_XML_KEY = "VolumeRAID";

        public static readonly string ATTRIBUTE_BlockCount = "BlockCount";
        public static readonly string ATTRIBUTE_EndLBA = "EndLBA";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LLSubsystemID = "LLSubsystemID";
        public static readonly string ATTRIBUTE_RAID = "RAID";
        public static readonly string ATTRIBUTE_StartLBA = "StartLBA";
        public static readonly string ATTRIBUTE_Volume = "Volume";

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Volume and Index together are the key attributes. This is the same pair that Get builds
        /// its filter from.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(2);

            keys.Add(ATTRIBUTE_Volume);
            keys.Add(ATTRIBUTE_Index);

            return keys;
        }

        /// <summary>
        /// The constructor is private, so instances only come from GetBulk, one per node list
        /// returned by the query.
        /// </summary>
        private VolumeRAIDObject(XmlNodeList iNodes) : base(iNodes) { }

        /// <summary>
        /// Returns null when nothing matches. When several records match, only the first one
        /// returned is kept.
        /// </summary>
        public static VolumeRAIDObject Get(StorageCenter iSystemCom, uint iVolumeIndex, int iIndex)
        {
            Dictionary<string, string> findAttributes = new Dictionary<string, string>(2);
            // Both values go into the filter as decimal text. For example, volume 12 and index 0
            // give Volume="12" and Index="0".
            findAttributes.Add(ATTRIBUTE_Volume, System.Convert.ToString(iVolumeIndex));
            findAttributes.Add(ATTRIBUTE_Index, System.Convert.ToString(iIndex));

            List<VolumeRAIDObject> results = GetBulk(iSystemCom, null, findAttributes, false);

            VolumeRAIDObject volumeRAIDObject = null;
            if ((results != null) && (results.Count > 0))
            {
                volumeRAIDObject = results[0];
            }

            return volumeRAIDObject;
        }

        public static List<VolumeRAIDObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<VolumeRAIDObject> newObjects = new List<VolumeRAIDObject>();
            // GetBulkInternal yields one XmlNodeList per matching record, and each list becomes
            // one VolumeRAIDObject in the same order.
            List<XmlNodeList> resultsList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsList)
            {
                newObjects.Add(new VolumeRAIDObject(nodes));
            }

            return newObjects;
        }

        /// <summary>
        /// These shorter overloads default the attribute list and filter to null and the sync flag
        /// to false.
        /// </summary>
        public static List<VolumeRAIDObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }

        public static List<VolumeRAIDObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<VolumeRAIDObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<VolumeRAIDObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        public uint BlockCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_BlockCount); }
        }

        public uint EndLBA
        {
            get { return GetAttributeUInt(ATTRIBUTE_EndLBA); }
        }

        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public uint LLSubsystemID
        {
            get { return GetAttributeUInt(ATTRIBUTE_LLSubsystemID); }
        }

        /// <summary>
        /// RAID is the only attribute with a setter here. The value goes through the base
        /// SetAttributeUInt under the "RAID" name.
        /// </summary>
        public uint RAID
        {
            set { SetAttributeUInt(ATTRIBUTE_RAID, value); }
            get { return GetAttributeUInt(ATTRIBUTE_RAID); }
        }

        public uint StartLBA
        {
            get { return GetAttributeUInt(ATTRIBUTE_StartLBA); }
        }

        public uint Volume
        {
            get { return GetAttributeUInt(ATTRIBUTE_Volume); }
        }
    }
}
