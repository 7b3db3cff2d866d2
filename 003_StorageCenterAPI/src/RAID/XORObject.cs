using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.RAID
{
    /// <summary>
    /// This object is used to represent a RAID parity group to our storage center system.
    /// 
    /// XOR are the min. containers used for creating our RAID level volumes.
    /// </summary>
    public class XORObject : GalnorenObject
    {
        #region "Constructor and Overrides"

        /// <summary>
        /// This gets the objects type that this object is associated with.
        /// </summary>
        protected override string GetObjectType() {
            // The type string is sent with every query made by this class.
            return OBJECT_TYPE;
        }

        /// <summary>
        /// This gets the subtype for the given object.
        /// 
        /// In general this will correspond to the object type, but in cases where you might have
        /// multiple subtypes, it should be able to get the correct value.
        /// </summary>
        /// <returns></returns>
        protected override string GetObjectSubtype() {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// This contains a list of keys that could be used to identify this object.  There are
        /// local caching cases that will look for these values.
        /// 
        /// These should be the actual SC attribute names.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetKeyAttributes() {
            // An XOR device is identified by two attributes together, so neither one alone is
            // unique.
            List<string> keys = new List<string>(2);

            keys.Add(ATTRIBUTE_ControllerIndex);
            keys.Add(ATTRIBUTE_SubIndex);

            return keys;
        }


        private XORObject(XmlNodeList iNodes)
            : base(iNodes)
        { }
        #endregion

        #region "Factory Functions"

        /// <summary>
        /// Gets a single XORObject from the given store by the given key.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iControllerIndex"></param>
        /// <param name="iSubIndex"></param>
        /// <returns></returns>
        public static XORObject Get(StorageCenter iSystemCom, UInt32 iControllerIndex, Int32 iSubIndex) {
            // Build a local filter to create our object
            Dictionary<string, string> localFilter = new Dictionary<string, string>(2);

            // Both key parts go into the filter, so Get matches one controller and sub-index pair.
            localFilter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            // SubIndex is taken as a signed Int32 while the property returns UInt32, and a
            // negative value is sent as text such as "-1".
            localFilter.Add(ATTRIBUTE_SubIndex, Convert.ToString(iSubIndex));

            List<XORObject> results = GetBulk(iSystemCom, null, localFilter, false);

            XORObject retVal = null;

            // When nothing matches, Get returns null.
            if (results != null && results.Count > 0) {
                retVal = results[0];
            }


            return retVal;
        }

        /// <summary>
        /// Gets a List of objects from the storagecenter query.
        /// 
        /// This is for doing a bulk get for XOR devices
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<XORObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<string, string> iFilter, Boolean iDoSync)
        {
            List<XORObject> objectList = new List<XORObject>();

            // The parameter is named iDoSync here, but it is passed in the same position as the
            // async flag in the other classes.
            List<XmlNodeList> objResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // There is no null check on the results, so a null return would throw.
            foreach (XmlNodeList nodeResults in objResults)
            {
                objectList.Add(new XORObject(nodeResults));
            }


            return objectList;
        }

        /// <summary>
        /// Gets a list of objects from the storagecenter query. No attributes or filters are sent
        /// 
        /// This is for doing a bulk get on XOR devices.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<XORObject> GetBulk(StorageCenter iSystemCom, Boolean iDoSync) {
            return GetBulk(iSystemCom, null, null, iDoSync);
        }

        /// <summary>
        /// Gets a list of objects that match the given filter.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iFilter"></param>
        /// <returns></returns>
        public static List<XORObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a list of objects that from the storage center query.  No filter is sent
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <param name="iAttributes"></param>
        /// <returns></returns>
        public static List<XORObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes) {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets a list of the XORObjects. No attribute or filter is sent.
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<XORObject> GetBulk(StorageCenter iSystemCom) {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region "Object Functions"

        /// <summary>
        /// Determines if the area is Enabled or if it is disabled.
        /// </summary>
        public AdminStatus AdminStatus {
            get {
                return (AdminStatus)((int)this.GetAttributeUInt(ATTRIBUTE_AdminStatus));
            }
            set {
                this.SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value);
            }
        }

        /// <summary>
        /// This is how many XOR Blocks this XOR area is using on the drive.
        /// </summary>
        public UInt32 Blocks {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_Blocks);
            }
        }

        /// <summary>
        /// This is the controller the XOR device is on.
        /// </summary>
        public UInt32 ControllerIndex {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_ControllerIndex);
            }
        }

        /// <summary>
        /// Describes how the disks are currently functioning.  Normal operation or Degraded operation.
        /// </summary>
        public XOROperMode OperMode {
            get {
                // The raw code is cast to the enum without validation.
                return (XOROperMode)((int)this.GetAttributeUInt(ATTRIBUTE_OperMode));
            }
        }

        /// <summary>
        /// Determines if the XOR device is Ready for operation or if there may be errors.
        /// </summary>
        public OperStatus OperStatus {
            get {
                return (OperStatus)((int)this.GetAttributeUInt(ATTRIBUTE_OperStatus));
            }
        }

        /// <summary>
        /// This is how many times the XOR device has read or written to this group.
        /// </summary>
        public UInt32 Requests {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_Requests);
            }
        }

        /// <summary>
        /// This is the index used internally by the SC system to identify and create our XOR groupings.
        /// </summary>
        public UInt32 SubIndex {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_SubIndex);
            }
        }

        /// <summary>
        /// Describes the type of RAID that the XOR device is an element of.  This might not match
        /// the volumes type.  For example it could be Dual copy in which its count is going to be
        /// 2 .
        /// </summary>
        public XORType Type {
            get {
                // The enum value is cast straight from the server code, so an unknown code is not
                // rejected.
                return (XORType)(int)this.GetAttributeUInt(ATTRIBUTE_Type);
            }
        }

        /// <summary>
        /// This indicates how many volumes are using this IO path.
        /// </summary>
        public UInt32 UseCount {
            get {
                return this.GetAttributeUInt(ATTRIBUTE_UseCount);
            }
        }


        #endregion

        #region "Constants"

        protected static readonly string OBJECT_TYPE = "XOR";
        protected static readonly string OBJECT_SUBTYPE = "XORDevice";
        /// <summary>
        /// The XML element key is the same as the subtype, so changing one also changes the other.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;

        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_Blocks = "Blocks";
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_OperMode = "OperMode";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_Requests = "Requests";
        public static readonly string ATTRIBUTE_SubIndex = "SubIndex";
        public static readonly string ATTRIBUTE_Type = "Type";
        public static readonly string ATTRIBUTE_UseCount = "UseCount";

        #endregion
    }
}
