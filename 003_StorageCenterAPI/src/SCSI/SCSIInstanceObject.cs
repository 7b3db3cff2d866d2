/*
 * Represents one SCSI instance read from the storage system. The static Get and GetBulk methods
 * pass the object type SCSI_INSTANCE and the XML key Instance to GalnorenObject.GetBulkInternal,
 * then wrap each XmlNodeList it returns in a new object. The read-only properties pull typed
 * values out of those nodes through the base class getters. Rescan asks the system to run a named
 * method on this instance. Objects can only be made through the factory methods, because the
 * constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using StorageCenterAPI;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.SCSI
{
    public class SCSIInstanceObject : GalnorenObject
    {
        /// <summary>
        /// This type name is sent with every query and returned by GetObjectType; this object has a
        /// null subtype.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SCSI_INSTANCE";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "Instance";

        public static readonly string ATTRIBUTE_Alias = "Alias";                            //READ
        public static readonly string ATTRIBUTE_Instance = "Instance";                      //READ
        public static readonly string ATTRIBUTE_Notifications = "Notifications";            //READ
        public static readonly string ATTRIBUTE_SWIndex = "SWIndex";                        //READ
        public static readonly string ATTRIBUTE_VendorVersion = "VendorVersion";            //READ

        public static readonly string METHOD_Rescan = "Rescan";

        #region ### implementation ###
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Instance alone identifies a SCSI instance, which is why Get filters on only this
        /// attribute.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> lKeyAttributes = new List<string>(1);
            lKeyAttributes.Add(ATTRIBUTE_Instance);
            return lKeyAttributes;
        }
        #endregion

        private SCSIInstanceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Looks up one instance by number. The uint becomes a decimal string filter (5 becomes
        /// "5"), and the first object in the result is returned, or null when nothing matches. No
        /// attribute list is given and no sync is requested.
        /// </summary>
        public static SCSIInstanceObject Get(StorageCenter iSystemCom, uint iInstance)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(1);
            lFilter.Add(ATTRIBUTE_Instance, Convert.ToString(iInstance));
            List<SCSIInstanceObject> lObjs = SCSIInstanceObject.GetBulk(iSystemCom, null, lFilter, false);

            SCSIInstanceObject lSO = null;
            if (lObjs != null && lObjs.Count > 0)
            {
                lSO = lObjs[0];
            }

            return lSO;
        }

        public static List<SCSIInstanceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<SCSIInstanceObject> lObjs = new List<SCSIInstanceObject>();
            // Each XmlNodeList in the result describes one object, so the returned list has
            // exactly as many entries as lNodeLists.
            List<XmlNodeList> lNodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList lNodes in lNodeLists)
            {
                lObjs.Add(new SCSIInstanceObject(lNodes));
            }
            return lObjs;
        }

        /// <summary>
        /// The shorter overloads all forward to the full GetBulk, filling missing attributes and
        /// filter with null and iDoSync with false unless given.
        /// </summary>
        public static List<SCSIInstanceObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return SCSIInstanceObject.GetBulk(iSystemCom, null, null, iDoSync);
        }

        public static List<SCSIInstanceObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return SCSIInstanceObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<SCSIInstanceObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return SCSIInstanceObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<SCSIInstanceObject> GetBulk(StorageCenter iSystemCom)
        {
            return SCSIInstanceObject.GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Runs the Rescan method for this object through the base RunMethod and returns that
        /// call's bool result.
        /// </summary>
        public bool Rescan(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Rescan);
        }

        public string Alias
        {
            get { return GetAttributeString(ATTRIBUTE_Alias); }
        }

        public uint Instance
        {
            get { return GetAttributeUInt(ATTRIBUTE_Instance); }
        }

        public bool Notifications
        {
            // Read through GetAttributeBool with 1, 0 and false, the same arguments used for
            // SCSIRPortObject.Discovered.
            get { return GetAttributeBool(ATTRIBUTE_Notifications, 1, 0, false); }
        }

        public uint SWIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_SWIndex); }
        }

        public string VendorVersion
        {
            get { return GetAttributeString(ATTRIBUTE_VendorVersion); }
        }


    }
}
