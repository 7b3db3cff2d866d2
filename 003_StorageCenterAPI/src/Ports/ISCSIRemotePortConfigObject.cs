/*
 * Reads, creates and deletes iSCSI remote port configuration records on a StorageCenter and
 * exposes their settings as typed properties, most of them writable. Queries go through the
 * four-argument GetBulk, which wraps each XmlNodeList from GalnorenObject.GetBulkInternal in a new
 * instance. Get narrows a query by boot index and RIndex and keeps the first match. Create sends
 * boot index, destination address and role to CompObjectFactory.CreateObject and builds an
 * instance from the reply. DeleteAll fetches every record and deletes each one, combining the
 * outcomes. Setters go through the base class's SetAttribute methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Ports
{
    public class ISCSIRemotePortConfigObject : GalnorenObject
    {
        #region GalnorenObject Overrides

        /// <summary>
        /// The XML key differs in spelling and case from the type string. It is the element name
        /// used both when GetBulkInternal parses query results and when Create reads its reply.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "ISCSIREMOTEPORTCONFIG";
        protected static readonly String OBJECT_SUBTYPE = null;
        protected static readonly String OBJECT_XML_KEY = "iScsiRemotePortConfig";

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }
        
        /// <summary>
        /// A configuration is identified by boot index and RIndex together, the pair Get filters
        /// on.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> keys = new List<String>(2);
            keys.Add(ATTRIBUTE_BootIndex);
            keys.Add(ATTRIBUTE_RIndex);
            return keys;
        }

        #endregion GalnorenObject Overrides

        #region Constructors

        /// <summary>
        /// Private, so instances come only from GetBulk, Get or Create, each wrapping one record's
        /// node list.
        /// </summary>
        private ISCSIRemotePortConfigObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion Constructors

        #region Get, GetAll, Create, etc

        /// <summary>
        /// Both values become decimal strings, e.g. boot index 2 and RIndex 5 give BootIndex=2 and
        /// RIndex=5. The first match is returned, or null when none exists.
        /// </summary>
        public static ISCSIRemotePortConfigObject Get(StorageCenter iSystemCom, uint iBootIndex, int iRIndex)
        {
            Dictionary<String, String> filter = new Dictionary<string,string>(2);
            filter.Add(ATTRIBUTE_BootIndex, Convert.ToString(iBootIndex));
            filter.Add(ATTRIBUTE_RIndex, Convert.ToString(iRIndex)); 
            List<ISCSIRemotePortConfigObject> results = GetBulk(iSystemCom, null, filter, false);
            ISCSIRemotePortConfigObject retVal = null;
            if ((results != null) && (results.Count > 0))
            {
                retVal = results[0];
            }
            return retVal;
        }

        /// <summary>
        /// Null attributes or filter are passed through unchanged. One object is created per
        /// returned node list, and an empty result gives an empty list.
        /// </summary>
        public static List<ISCSIRemotePortConfigObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, Boolean iDoAsync)
        {
            List<ISCSIRemotePortConfigObject> objList = new List<ISCSIRemotePortConfigObject>();
            List<XmlNodeList> nodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodes in nodeLists)
            {
                objList.Add(new ISCSIRemotePortConfigObject(nodes));
            }
            return objList;
        }

        /// <summary>
        /// These overloads fill omitted arguments with null; only this one lets the caller set
        /// iDoAsync.
        /// </summary>
        public static List<ISCSIRemotePortConfigObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        public static List<ISCSIRemotePortConfigObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<ISCSIRemotePortConfigObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<ISCSIRemotePortConfigObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Only BootIndex, DestIPAddr and DestRole are sent, so RIndex is not chosen by the caller.
        /// The role is sent as its integer enum value in decimal text. A null result, an error code
        /// other than NoError, or a successful reply with no iScsiRemotePortConfig node all return
        /// null. Otherwise only the first node list in the reply is wrapped.
        /// </summary>
        public static ISCSIRemotePortConfigObject Create(StorageCenter iSystemCom, uint iBootIndex, String iDestIPAddress, PortRole iDestRole)
        {
            Dictionary<String, String> attributes = new Dictionary<string,string>(3);
            attributes.Add(ATTRIBUTE_BootIndex, Convert.ToString(iBootIndex));
            attributes.Add(ATTRIBUTE_DestIPAddr, iDestIPAddress); 
            attributes.Add(ATTRIBUTE_DestRole, Convert.ToString((int)iDestRole)); 
            XMLResult result = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, attributes); 
            ISCSIRemotePortConfigObject retVal = null;
            if (result != null && result.ErrorCode == ErrorCode.NoError)
            {
                List<XmlNodeList> nodeLists = result.GetChildNodes(OBJECT_XML_KEY);
                if(nodeLists != null && nodeLists.Count > 0)
                {
                    retVal = new ISCSIRemotePortConfigObject(nodeLists[0]);  
                }
            }
            return retVal;
        }

        /// <summary>
        /// Delegates to the base class's DeleteObjectGeneric and returns its outcome unchanged.
        /// </summary>
        public Boolean DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom); 
        }

        /// <summary>
        /// A null list from GetBulk is logged, and false is returned before anything is deleted.
        /// Each record is still attempted after a failure, because &amp;= on a Boolean does not
        /// short-circuit. The result is true only if every delete returned true, and it is true
        /// when there are no records at all.
        /// </summary>
        public static Boolean DeleteAll(StorageCenter iSystemCom)
        {
            Boolean retVal = true;
            List<ISCSIRemotePortConfigObject> results = GetBulk(iSystemCom);
            if (results == null)
            {
                Logging.Logger.WriteError("Error getting iSCSIRemotePortConfig objects from system");
                return false;
            }
            foreach (ISCSIRemotePortConfigObject obj in results)
            {
                retVal &= obj.DeleteObject(iSystemCom);
            }
            return retVal;
        }

        #endregion Get, GetAll, Create, etc

        #region Attribute Name Static Strings

        /// <summary>
        /// The two key attributes, used by GetKeyAttributes and Get.
        /// </summary>
        public static readonly String ATTRIBUTE_BootIndex = "BootIndex";
        public static readonly String ATTRIBUTE_RIndex = "RIndex";

        /// <summary>
        /// Settings read, and for most also written, by the accessors below. DestIPAddr and
        /// DestRole are also the attributes Create sends along with BootIndex.
        /// </summary>
        public static readonly String ATTRIBUTE_DestIPAddr = "DestIPAddr";  
        public static readonly String ATTRIBUTE_DestRole = "DestRole";
        public static readonly String ATTRIBUTE_RxWinSize = "RxWinSize";
        public static readonly String ATTRIBUTE_KeepAliveTimeout = "KeepAliveTimeout";  
        public static readonly String ATTRIBUTE_MaxBurstSize = "MaxBurstSize";
        public static readonly String ATTRIBUTE_ExThrottle = "ExThrottle";
        public static readonly String ATTRIBUTE_CmdDataTO = "CmdDataTO"; 
        public static readonly String ATTRIBUTE_TimeStampEn = "TimeStampEn";    
        public static readonly String ATTRIBUTE_NagleDis = "NagleDis";
        public static readonly String ATTRIBUTE_TcpTimeScale = "TcpTimeScale";
        public static readonly String ATTRIBUTE_iSCSIFlags = "iSCSIFlags";
        public static readonly String ATTRIBUTE_PortNum = "PortNum";
        public static readonly String ATTRIBUTE_IscsiName = "IscsiName";
        public static readonly String ATTRIBUTE_PeerCHAPName = "PeerCHAPName";
        public static readonly String ATTRIBUTE_PeerCHAPSecret = "PeerCHAPSecret";
        public static readonly String ATTRIBUTE_LocalCHAPSecret = "LocalCHAPSecret";
        #endregion

        #region Attribute Accessors

        /// <summary>
        /// BootIndex and RIndex are keys and have getters only.
        /// </summary>
        public UInt32 BootIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_BootIndex);
            }
        }

        public int CommandDataTimeout
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_CmdDataTO);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_CmdDataTO, value); 
            }
        }

        public String DestinationIPAddress
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_DestIPAddr);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_DestIPAddr, value);
            }
        }

        /// <summary>
        /// Stored as the enum's integer value and cast back on read. A stored number with no named
        /// PortRole member comes back as an unnamed enum value rather than raising an error.
        /// </summary>
        public PortRole DestinationRole
        {
            get
            {
                return (PortRole)GetAttributeInt(ATTRIBUTE_DestRole);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_DestRole, (int) value); 
            }
        }

        public int ExecutionThrottle
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_ExThrottle);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_ExThrottle, value); 
            }
        }

        public iSCSIFlags iSCSIFlags
        {
            get
            {
                // The parse handles two forms of the stored text. A plain integer is cast
                // directly, e.g. "5" becomes (iSCSIFlags)5. Otherwise each enum member whose
                // declared name appears in the text, with matching case, is OR-ed into a result
                // that starts at Unknown. If no name is found, Unknown is returned.
                iSCSIFlags retVal = iSCSIFlags.Unknown;
                String stringval = GetAttributeString(ATTRIBUTE_iSCSIFlags);
                // A number, as the setter stores it, is the flags value itself.
                int number;
                if (int.TryParse(stringval, out number))
                {
                    return (iSCSIFlags)number;
                }
                Array values = System.Enum.GetValues(typeof(iSCSIFlags));  
                foreach (Object iflag in values)
                {
                    if (stringval.Contains(System.Enum.GetName(typeof(iSCSIFlags), iflag)))
                    {
                        retVal |= (iSCSIFlags)iflag;
                    }
                }
                return retVal;
            }
            // Writes the integer value, which the getter reads back as the same flags.
            set
            {
                SetAttributeInt(ATTRIBUTE_iSCSIFlags, (int)value);
            }
        }

        public String iSCSIName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_IscsiName);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_IscsiName, value);
            }
        }
        
        public int KeepAliveTimeout
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_KeepAliveTimeout);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_KeepAliveTimeout, value); 
            }
        }

        /// <summary>
        /// Both CHAP secrets are read and written as plain strings, with no transformation in this
        /// class.
        /// </summary>
        public String LocalCHAPSecret
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_LocalCHAPSecret);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_LocalCHAPSecret, value);
            }
        }
        
        public int MaxBurstSize
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_MaxBurstSize); 
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_MaxBurstSize, value); 
            }
        }

        /// <summary>
        /// Read-only, like TimestampEnabled, while most other settings here have setters.
        /// </summary>
        public Boolean NagleDiscipline
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_NagleDis, 1, 0, false);
            }
        }

        public String PeerCHAPName
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_PeerCHAPName); 
            }
            set
            {
                SetAttributeString(ATTRIBUTE_PeerCHAPName, value); 
            }
        }

        public String PeerCHAPSecret
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_PeerCHAPSecret); 
            }
            set
            {
                SetAttributeString(ATTRIBUTE_PeerCHAPSecret, value);
            }
        }

        public int PortNumber
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_PortNum);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_PortNum, value);
            }
        }

        public UInt32 RIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RIndex);
            }
        }

        public int ReceiveWindowSize
        {
            get
            {
                return GetAttributeInt(ATTRIBUTE_RxWinSize);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_RxWinSize, value); 
            }
        }

        /// <summary>
        /// This is the only writable numeric setting that uses the unsigned accessors; the other
        /// writable numbers use int.
        /// </summary>
        public UInt32 TCPTimeScale
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TcpTimeScale);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_TcpTimeScale, value);
            }
        }

        public Boolean TimestampEnabled
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_TimeStampEn, 1, 0, false);
            }
        }

        #endregion
    }
}
