/*
 * Reads iSCSI remote device records of type ISCSITRANSREMOTE from a StorageCenter connection and
 * exposes selected attributes as read-only typed properties. Every GetBulk overload ends in the
 * four-argument form, which calls GalnorenObject.GetBulkInternal and wraps each returned
 * XmlNodeList in a new instance. Get narrows the query to one controller and device index and
 * keeps the first result. Many attribute-name constants are declared, and they can serve as filter
 * keys or iAttributes entries, but only some have accessors here.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Ports
{
    public class ISCSIRemoteDeviceObject : GenericRemoteDeviceObject
    {
        #region GalnorenObject Overrides

        /// <summary>
        /// These three values are handed to GetBulkInternal on every query. The type string picks
        /// the records, and the XML key names the element each record is read from.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "ISCSITRANSREMOTE";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "ISCSITransRemote";

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        
        /// <summary>
        /// A remote device is identified by controller index and device index together, the same
        /// pair Get puts in its filter.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(2);
            keys.Add(ATTRIBUTE_ContI);
            keys.Add(ATTRIBUTE_DevI); 
            return keys;
        }

        #endregion GalnorenObject Overrides

        #region Constructors

        /// <summary>
        /// Private, so the only way to obtain an instance is through GetBulk or Get, one per
        /// returned node list.
        /// </summary>
        private ISCSIRemoteDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion Constructors

        #region Get, GetAll, Create, etc

        /// <summary>
        /// Both indices are unsigned here, while the local port Get takes a signed device index.
        /// For example, controller 0 and device 12 produce the filter ContI=0 and DevI=12. The
        /// names come from GenericRemoteDeviceObject, the same constants GetKeyAttributes lists.
        /// The first match is returned, or null when nothing matches.
        /// </summary>
        public static ISCSIRemoteDeviceObject Get(StorageCenter iSystemCom, uint iControllerIndex, uint iDeviceIndex)
        {
            Dictionary<String, String> filter = new Dictionary<string,string>(2);
            filter.Add(GenericRemoteDeviceObject.ATTRIBUTE_ContI, Convert.ToString(iControllerIndex));
            filter.Add(GenericRemoteDeviceObject.ATTRIBUTE_DevI, Convert.ToString(iDeviceIndex)); 
            List<ISCSIRemoteDeviceObject> results = GetBulk(iSystemCom, null, filter, false);
            ISCSIRemoteDeviceObject retVal = null;
            if ((results != null) && (results.Count > 0))
            {
                retVal = results[0];
            }
            return retVal;
        }

        /// <summary>
        /// iAttributes and iFilter may be null and are passed straight to GetBulkInternal. The
        /// result keeps the order of the returned node lists and is empty when there are none.
        /// </summary>
        public static List<ISCSIRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            List<ISCSIRemoteDeviceObject> objList = new List<ISCSIRemoteDeviceObject>();
            List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodes in nodeLists)
            {
                objList.Add(new ISCSIRemoteDeviceObject(nodes));
            }
            return objList;
        }

        /// <summary>
        /// The convenience overloads supply null for the arguments they omit; only this one lets
        /// the caller choose asynchronous retrieval.
        /// </summary>
        public static List<ISCSIRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<ISCSIRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<ISCSIRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<ISCSIRemoteDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion Get, GetAll, Create, etc

        #region Attribute Name Static Strings

        /// <summary>
        /// These are the attribute names as they appear in the system's records. Any of them can be
        /// listed in iAttributes or used as an iFilter key, including the counters and sequence
        /// numbers that have no property below.
        /// </summary>
        public static readonly String ATTRIBUTE_IpAddr = "IpAddr";
        public static readonly String ATTRIBUTE_SymNodeName = "SymNodeName";
        public static readonly String ATTRIBUTE_SymPortName = "SymPortName";
        public static readonly String ATTRIBUTE_iSCSIName = "iSCSIName";
        public static readonly String ATTRIBUTE_SessionType = "SessionType";
        public static readonly String ATTRIBUTE_MapType = "MapType";
        public static readonly String ATTRIBUTE_Tsih = "Tsih";
        public static readonly String ATTRIBUTE_Isid = "Isid";  
        public static readonly String ATTRIBUTE_ExpCmdSN = "ExpCmdSN";
        public static readonly String ATTRIBUTE_CmdSN = "CmdSN";
        public static readonly String ATTRIBUTE_MaxCmdSN = "MaxCmdSN";
        public static readonly String ATTRIBUTE_ITT = "ITT";
        public static readonly String ATTRIBUTE_TTT = "TTT";
        public static readonly String ATTRIBUTE_InactiveTimer = "InactiveTimer";
        public static readonly String ATTRIBUTE_DeletionTimer = "DeletionTimer";
        public static readonly String ATTRIBUTE_IorpReqCount = "IorpReqCount";
        public static readonly String ATTRIBUTE_IorpRspCount = "IorpRspCount";
        public static readonly String ATTRIBUTE_DiscSessCmpCnt = "DiscSessCmpCnt";
        public static readonly String ATTRIBUTE_UlpExceedCmdSN = "UlpExceedCmdSN";
        public static readonly String ATTRIBUTE_UnsolNopExceedCmdSN = "UnsolNopExceedCmdSN";
        public static readonly String ATTRIBUTE_PendQueueCnt = "PendQueueCnt";
        public static readonly String ATTRIBUTE_PendQueDeQueCnt = "PendQueDeQueCnt";
        public static readonly String ATTRIBUTE_UpCounter = "UpCounter";
        public static readonly String ATTRIBUTE_DownCounter = "DownCounter";
        public static readonly String ATTRIBUTE_MaxConnections = "MaxConnections";
        public static readonly String ATTRIBUTE_CurConnCount = "CurConnCount";

        #endregion

        #region Attribute Accessors

        public String IPAddress
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_IpAddr);
            }
        }

        public override String SymbolicNodeName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SymNodeName);
            }
        }

        public override String SymbolicPortName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_SymPortName);
            }
        }

        public String iSCSIName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_iSCSIName);
            }
        }

        /// <summary>
        /// Returned as the raw unsigned code, with no enumeration applied.
        /// </summary>
        public UInt32 SessionType
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SessionType);
            }
        }

        /// <summary>
        /// Like SessionType, the raw unsigned value is returned as stored.
        /// </summary>
        public UInt32 MapType
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_MapType);
            }
        }

        /// <summary>
        /// Reads the Tsih attribute under a longer property name.
        /// </summary>
        public UInt32 TgtSessIdHandle
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Tsih);
            }
        }

        /// <summary>
        /// Isid is returned as a string and not parsed as a number, unlike Tsih.
        /// </summary>
        public String Isid
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Isid);
            }
        }

        #endregion
        
    }
}
