/*
 * Wraps DiskManager/DiskFolderMap records, each pairing a folder index with an object index, as
 * read-only objects. Every query runs through the four-argument GetBulk. It passes the type,
 * subtype and XML key constants to the inherited GetBulkInternal and builds one instance for each
 * XmlNodeList that comes back. Get narrows that to an exact FolderIndex and ObjectIndex match, and
 * the shorter GetBulk overloads only fill in default arguments.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;
using System.Xml;

namespace StorageCenterAPI.Disk
{
    public class DiskFolderMapObject : GalnorenObject
    {
        protected static readonly String OBJECT_TYPE = "DiskManager";
        protected static readonly String OBJECT_SUBTYPE = "DiskFolderMap";
        protected static readonly String OBJECT_XML_KEY = "DiskFolderMap";

        public static readonly String ATTRIBUTE_FolderIndex = "FolderIndex";
        public static readonly String ATTRIBUTE_ObjectIndex = "ObjectIndex";

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// The pair FolderIndex plus ObjectIndex identifies one map entry; a fresh list is built on
        /// every call, so a caller that changes it does not affect later calls.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(2);

            keys.Add(ATTRIBUTE_FolderIndex);
            keys.Add(ATTRIBUTE_ObjectIndex);

            return keys;
        }

        private DiskFolderMapObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        /// <summary>
        /// Builds an equality filter from both indices as decimal text (folder 3, object 12 gives
        /// FolderIndex="3", ObjectIndex="12"), fetches synchronously with all attributes, and
        /// returns the first match or null when nothing matches.
        /// </summary>
        public static DiskFolderMapObject Get(StorageCenter iSystemCom, uint iFolderIndex, uint iObjectIndex)
        {
            Dictionary<String, String> filter = new Dictionary<String, String>(2);

            filter.Add(ATTRIBUTE_FolderIndex, Convert.ToString(iFolderIndex));
            filter.Add(ATTRIBUTE_ObjectIndex, Convert.ToString(iObjectIndex));

            List<DiskFolderMapObject> objs = GetBulk(iSystemCom, null, filter, false);

            DiskFolderMapObject obj = null;

            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }

            return obj;
        }

        /// <summary>
        /// Each XmlNodeList in the result becomes one DiskFolderMapObject, in the order received;
        /// no node lists gives an empty list.
        /// </summary>
        public static List<DiskFolderMapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<DiskFolderMapObject> objs = new List<DiskFolderMapObject>();

            List<XmlNodeList> resultsAL = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsAL)
            {
                objs.Add(new DiskFolderMapObject(nodes));
            }

            return objs;
        }

        /// <summary>
        /// Convenience overloads: each passes null for the attributes or filter it omits, and false
        /// for iDoAsync unless given.
        /// </summary>
        public static List<DiskFolderMapObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<DiskFolderMapObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<DiskFolderMapObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<DiskFolderMapObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Same construction as GetBulk, but the criteria are XMLFilter entries handed to
        /// GetBulkInternalRegEx; attributes are always null and the call is always synchronous.
        /// </summary>
        public static List<DiskFolderMapObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<DiskFolderMapObject> objs = new List<DiskFolderMapObject>();

            List<XmlNodeList> resultsAL = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsAL)
            {
                objs.Add(new DiskFolderMapObject(nodes));
            }

            return objs;
        }

        /// <summary>
        /// Neither index has a setter, so both can only be read.
        /// </summary>
        public uint FolderIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_FolderIndex); }
        }

        public uint ObjectIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ObjectIndex); }
        }
    }
}
