/*
 * Represents disk folders (type DISK_FOLDER, no subtype) and lets callers find, create and delete
 * them. Lookups follow the map class's pattern: the four-argument GetBulk turns each XmlNodeList
 * from GetBulkInternal into an instance, and Get takes the first match by Index. Creation goes
 * through a private Create that calls CompObjectFactory.CreateObject and builds the instance from
 * the reply. Create(name) sends no Index, while createExternal pins the Index to FOLDER_External.
 * Name, Notes, ParentFolder and Type have setters; Index and UseCount are read-only.
 */
using System;
using System.Collections.Generic;
using StorageCenterAPI.XML;
using System.Xml;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.Disk
{
    public class DiskFolderObject : GalnorenObject
    {
        protected static readonly String OBJECT_TYPE = "DISK_FOLDER";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "DiskFolder";

        public static readonly String ATTRIBUTE_Index = "Index";
        public static readonly String ATTRIBUTE_Name = "Name";
        public static readonly String ATTRIBUTE_Notes = "Notes";
        public static readonly String ATTRIBUTE_ParentFolder = "ParentFolder";
        public static readonly String ATTRIBUTE_Type = "Type";
        public static readonly String ATTRIBUTE_UseCount = "UseCount";

        /// <summary>
        /// Fixed folder indices; FOLDER_External is the Index that createExternal both looks up and
        /// assigns.
        /// </summary>
        public const int FOLDER_Unassigned = 1;
        public const int FOLDER_External = 69696969;
        public const int FOLDER_REMOVABLE = 70707070;

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Index alone identifies a folder; the list is rebuilt on every call.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(1);

            keys.Add(ATTRIBUTE_Index);

            return keys;
        }

        private DiskFolderObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        /// <summary>
        /// Filters on Index as decimal text and returns the first result or null; for example
        /// Get(sc, 4) filters Index="4".
        /// </summary>
        public static DiskFolderObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<String, String> filter = new Dictionary<String, String>(1);

            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<DiskFolderObject> objs = GetBulk(iSystemCom, null, filter, false);

            DiskFolderObject obj = null;

            if (objs != null && objs.Count > 0)
            {
                obj = objs[0];
            }

            return obj;
        }

        public static List<DiskFolderObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            List<DiskFolderObject> objs = new List<DiskFolderObject>();

            List<XmlNodeList> resultsAL = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsAL)
            {
                objs.Add(new DiskFolderObject(nodes));
            }

            return objs;
        }

        public static List<DiskFolderObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }
        public static List<DiskFolderObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }
        public static List<DiskFolderObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }
        public static List<DiskFolderObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Criteria come as XMLFilter entries; attributes are always null and the query is
        /// synchronous.
        /// </summary>
        public static List<DiskFolderObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<DiskFolderObject> objs = new List<DiskFolderObject>();

            List<XmlNodeList> resultsAL = GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in resultsAL)
            {
                objs.Add(new DiskFolderObject(nodes));
            }

            return objs;
        }

        /// <summary>
        /// Returns the inherited DeleteObjectGeneric result; DeleteAll combines these results
        /// across folders.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Fetches every folder and deletes them one at a time. Because &amp;= on bool does not
        /// short-circuit, a failure does not stop the loop: results true, false, true still attempt
        /// all three deletes and return false. A null list is logged and returns false, and an
        /// empty list returns true.
        /// </summary>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            bool rv = true;
            List<DiskFolderObject> objs = GetBulk(iSystemCom);

            if (objs == null)
            {
                Logger.WriteError("Error getting DiskFolderObjects from system");
                return false;
            }

            foreach (DiskFolderObject obj in objs)
            {
                rv &= obj.DeleteObject(iSystemCom);
            }

            return rv;
        }

        /// <summary>
        /// Sends only Name and no Index; returns null if creation does not succeed.
        /// </summary>
        public static DiskFolderObject Create(StorageCenter iSystemCom, String iName)
        {
            Dictionary<String, String> atts = new Dictionary<String, String>(1);

            atts.Add(ATTRIBUTE_Name, iName);

            return Create(iSystemCom, atts);
        }

        /// <summary>
        /// Get-or-create. If a folder with Index FOLDER_External already exists, it is returned
        /// unchanged and iName is ignored, so its Name may differ from iName. Otherwise a folder is
        /// created with that fixed Index and iName.
        /// </summary>
        public static DiskFolderObject createExternal(StorageCenter iSystemCom, String iName)
        {
            DiskFolderObject folder = Get(iSystemCom, FOLDER_External);

            if (folder == null)
            {
                Dictionary<String, String> atts = new Dictionary<String, String>(2);

                atts.Add(ATTRIBUTE_Index, Convert.ToString(FOLDER_External));
                atts.Add(ATTRIBUTE_Name, iName);

                folder = Create(iSystemCom, atts);
            }

            return folder;
        }

        /// <summary>
        /// Success needs a non-null result with ErrorCode 0 and at least one node list under the
        /// DiskFolder key; the first of these becomes the instance. Any other outcome, including a
        /// nonzero error code, returns null.
        /// </summary>
        private static DiskFolderObject Create(StorageCenter iSystemCom, Dictionary<String, String> iAttrs)
        {
            XMLResult CreateCode = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, iAttrs);
            DiskFolderObject rv = null;

            if (CreateCode != null && (int)CreateCode.ErrorCode == 0)
            {
                List<XmlNodeList> nodes = CreateCode.GetChildNodes(OBJECT_XML_KEY);
                if (nodes != null && nodes.Count > 0)
                {
                    rv = new DiskFolderObject(nodes[0]);
                }
            }

            return rv;
        }

        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        public String Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        public String Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        public uint ParentFolder
        {
            get { return GetAttributeUInt(ATTRIBUTE_ParentFolder); }
            set { SetAttributeUInt(ATTRIBUTE_ParentFolder, value); }
        }

        public uint Type
        {
            get { return GetAttributeUInt(ATTRIBUTE_Type); }
            set { SetAttributeUInt(ATTRIBUTE_Type, value); }
        }

        /// <summary>
        /// UseCount has no setter and can only be read.
        /// </summary>
        public uint UseCount
        {
            get { return GetAttributeUInt(ATTRIBUTE_UseCount); }
        }
    }
}
