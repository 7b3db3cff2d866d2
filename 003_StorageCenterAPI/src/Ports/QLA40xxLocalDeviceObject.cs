using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
//lt_comp_doc_hide_start
namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr.
    /// </summary>
    public class QLA40xxLocalDeviceObject : GenericDeviceObject
    {
        #region internal constants
        /// <summary>
        /// Type key sent with every query for this class. It must match the name the Storage Center
        /// uses, and it is shared with QLA40xxRemoteDeviceObject, so only the subtype tells the two
        /// apart.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "QLA40XX";
        /// <summary>
        /// The subtype selects the local-port interface objects. The same value also serves as the
        /// XML key below, so changing it changes both the query and how replies are located.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = "iScsiLocalPortIntr";
        /// <summary>
        /// The reply elements are keyed by the subtype name, so this key must always equal
        /// OBJECT_SUBTYPE.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;
        #endregion

        #region public QLA40xxLocalDeviceObject attributes

        /// <summary>
        /// Each ATTRIBUTE_ value is the exact attribute name used in requests, filters and replies.
        /// A property reads its value by this string, so renaming one makes that property read a
        /// name the reply does not hold.
        /// </summary>
        public static readonly String ATTRIBUTE_enetXmtFrmCnt = "enetXmtFrmCnt";
        public static readonly String ATTRIBUTE_enetXmtByteCnt = "enetXmtByteCnt";
        public static readonly String ATTRIBUTE_enetRcvFrmCnt = "enetRcvFrmCnt";
        public static readonly String ATTRIBUTE_enetRcvByteCnt = "enetRcvByteCnt";
        public static readonly String ATTRIBUTE_enetCrcErrCnt = "enetCrcErrCnt";
        public static readonly String ATTRIBUTE_enetEncdErrCnt = "enetEncdErrCnt";
        public static readonly String ATTRIBUTE_ipXmtPktCnt = "ipXmtPktCnt";
        public static readonly String ATTRIBUTE_ipXmtByteCnt = "ipXmtByteCnt";
        public static readonly String ATTRIBUTE_ipXmtFrgCnt = "ipXmtFrgCnt";
        public static readonly String ATTRIBUTE_ipRcvPktCnt = "ipRcvPktCnt";
        public static readonly String ATTRIBUTE_ipRcvByteCnt = "ipRcvByteCnt";
        public static readonly String ATTRIBUTE_ipRcvFrgCnt = "ipRcvFrgCnt";
        public static readonly String ATTRIBUTE_ipReassamCnt = "ipReassamCnt";
        public static readonly String ATTRIBUTE_ipRcvPktErrCnt = "ipRcvPktErrCnt";
        public static readonly String ATTRIBUTE_ipReassemErrCnt = "ipReassemErrCnt";
        public static readonly String ATTRIBUTE_ipFragRcvOutOrderCnt = "ipFragRcvOutOrderCnt";
        public static readonly String ATTRIBUTE_ipFragRcvOverlapCnt = "ipFragRcvOverlapCnt";
        public static readonly String ATTRIBUTE_tcpXmtSegCnt = "tcpXmtSegCnt";
        public static readonly String ATTRIBUTE_tcpXmtByteCnt = "tcpXmtByteCnt";
        public static readonly String ATTRIBUTE_tcpRcvSegCnt = "tcpRcvSegCnt";
        public static readonly String ATTRIBUTE_tcpRcvByteCnt = "tcpRcvByteCnt";
        public static readonly String ATTRIBUTE_tcpTimerExpCnt = "tcpTimerExpCnt";
        public static readonly String ATTRIBUTE_tcpPersiTmExpCnt = "tcpPersiTmExpCnt";
        public static readonly String ATTRIBUTE_tcpRcvAckCnt = "tcpRcvAckCnt";
        public static readonly String ATTRIBUTE_tcpRcvDupAckCnt = "tcpRcvDupAckCnt";
        public static readonly String ATTRIBUTE_tcpXmtAckCnt = "tcpXmtAckCnt";
        public static readonly String ATTRIBUTE_tcpXmtDupAckCnt = "tcpXmtDupAckCnt";
        public static readonly String ATTRIBUTE_tcpRcvSegOutOrdCnt = "tcpRcvSegOutOrdCnt";
        public static readonly String ATTRIBUTE_tcpRcvSegErrCnt = "tcpRcvSegErrCnt";
        public static readonly String ATTRIBUTE_tcpRcvWnUpdCnt = "tcpRcvWnUpdCnt";
        public static readonly String ATTRIBUTE_tcpRcvWnPrbCnt = "tcpRcvWnPrbCnt";
        public static readonly String ATTRIBUTE_iscsiXmtPDUCnt = "iscsiXmtPDUCnt";
        public static readonly String ATTRIBUTE_iscsiXmtByteCnt = "iscsiXmtByteCnt";
        public static readonly String ATTRIBUTE_iscsiRcvPDUCnt = "iscsiRcvPDUCnt";
        public static readonly String ATTRIBUTE_iscsiRcvByteCnt = "iscsiRcvByteCnt";
        public static readonly String ATTRIBUTE_iscsiCmpltIOCnt = "iscsiCmpltIOCnt";
        public static readonly String ATTRIBUTE_iscsiUnexptIOCnt = "iscsiUnexptIOCnt";
        public static readonly String ATTRIBUTE_iscsiFrmtErrCnt = "iscsiFrmtErrCnt";
        public static readonly String ATTRIBUTE_iscsiHdrDigErrCnt = "iscsiHdrDigErrCnt";
        public static readonly String ATTRIBUTE_iscsiDataDigErrCnt = "iscsiDataDigErrCnt";
        public static readonly String ATTRIBUTE_iscsiSeqErrCnt = "iscsiSeqErrCnt";
        /// <summary>
        /// This is the only attribute in this class that is written back (see GetManagementData).
        /// The rest are read-only counters.
        /// </summary>
        public static readonly String ATTRIBUTE_getMgmtData = "getMgmtData";
        /// <summary>
        /// This value is read as a boolean, not a counter, and no setter is offered for it.
        /// </summary>
        public static readonly String ATTRIBUTE_UseNullDevice = "UseNullDevice";

        #endregion

        #region protected overrides

        /// <summary>
        /// The base class asks for the type through this override, so it must return the same
        /// constant that GetBulk passes to GetBulkInternal.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// This must agree with the subtype passed to GetBulkInternal, or the base class and the
        /// query would describe different objects.
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        #endregion

        #region constructor

        /// <summary>
        /// The constructor is private, so instances are created only from the node lists returned
        /// by GetBulk. Each instance wraps one object's XML nodes.
        /// </summary>
        private QLA40xxLocalDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        #endregion

        #region Get functions

        /// <summary>
        /// Get a specific QLA40xxLocalDeviceObject by controller index and object index.
        /// </summary>
        /// <param name="iSystemCom">Connection to the system containing the target QLA40xxLocalDeviceObject.</param>
        /// <param name="iControllerIndex">Target's controller index.</param>
        /// <param name="iObjectIndex">Target's object index.</param>
        /// <returns>The matching QLA40xxLocalDeviceObject.</returns>
        public static QLA40xxLocalDeviceObject Get(StorageCenter iSystemCom, UInt32 iControllerIndex, UInt32 iObjectIndex)
        {
            // The filter narrows the query to one controller and one object index. Both values are
            // sent as decimal strings, for example controller 1 and object 3 become "1" and "3".
            Dictionary<String, String> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_ObjIndex, Convert.ToString(iObjectIndex));
            // The default attribute list is requested (null) and the call runs without the async
            // flag.
            List<QLA40xxLocalDeviceObject> local = GetBulk(iSystemCom, null, filter, false);
            QLA40xxLocalDeviceObject o = null;
            // An empty result yields null rather than an exception. If the filter matches more
            // than one object, only the first returned is used.
            if (local != null && local.Count > 0)
            {
                o = local[0];
            }
            return o;
        }

        /// <summary>
        /// Get a group of QLA40xxLocalDeviceObject filtered by the Dictionary.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <remarks>This function is not listed in the help files.</remarks>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxLocalDeviceObject.</param>
        /// <param name="iAttributes">The list of attributes to retrieve for these QLA40xxLocalDeviceObject. If null a default list is assumed. See Storage Center API documentation for QLA40xxLocalDeviceObject for a list of attributes, indicators, and associations.</param>
        /// <param name="iFilter">The list of attributes, filtered by, when retrieving the QLA40xxLocalDeviceObjects from the Storage Center.  A null list indicates no filtering.</param>
        /// <param name="iDoAsync">A virtual flag used for demonstration purposes, does nothing in this release.</param>
        /// <returns>A List of QLA40xxLocalDeviceObject least a non null List reference.</returns>
        public static List<QLA40xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            // The list is created before the query, so a query that yields no nodes still returns
            // an empty list and not null.
            List<QLA40xxLocalDeviceObject> retVal = new List<QLA40xxLocalDeviceObject>();
            // Type, subtype and XML key come from this class's constants, so the rows returned are
            // always local-port interface objects.
            List<XmlNodeList> nodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // One object is built per XmlNodeList, in the order GetBulkInternal returns them.
            foreach (XmlNodeList node in nodes)
            {
                retVal.Add(new QLA40xxLocalDeviceObject(node));
            }
            return retVal;
        }

        /// <summary>
        /// Get a group of QLA40xxLocalDeviceObject filtered by the Attribute List.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxLocalDeviceObject.</param>
        /// <param name="iDoAsync">A virtual flag used for demonstration purposes, does nothing in this release.</param>
        /// <returns>A List of QLA40xxLocalDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            // This passes null attributes and a null filter, meaning the default attribute list
            // and no filtering.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Get a group of QLA40xxLocalDeviceObject filtered by the Dictionary.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxLocalDeviceObject.</param>
        /// <param name="iFilter">The list of attributes, filtered by, when retrieving the QLA40xxLocalDeviceObjects from the Storage Center.  
        /// A null list indicates no filtering. See Storage Center API documentation for QLA40xxLocalDeviceObject for a list of
        /// attributes, indicators, and associations that can be used in the filter.</param>
        /// <returns>A List of QLA40xxLocalDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This uses the default attribute list and passes false for the async flag.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Get a group of QLA40xxLocalDeviceObject filtered by the Attribute List.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxLocalDeviceObject.</param>
        /// <param name="iAttributes">The list of attributes to retrieve for these QLA40xxLocalDeviceObject. If null a default list is assumed. 
        /// See Storage Center API documentation for QLA40xxLocalDeviceObject for a list of attributes, indicators, and associations.</param> 
        /// <returns>A List of QLA40xxLocalDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            // There is no filter, so every local-port object on the connection is returned,
            // limited to the requested attributes.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Get a group of QLA40xxLocalDeviceObject all the attributes specified in the default list for
        /// QLA40xxLocalDeviceObject will be retrieved. Unless displayed attributes are required it is
        /// better programming to use another GetBulk function. See Storage Center API documentation for QLA40xxLocalDeviceObject for a
        /// list of attributes, indicators, and associations.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxLocalDeviceObject.</param>
        /// <returns>A List of QLA40xxLocalDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxLocalDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            // This fetches every object with the default attributes, which is the broadest and
            // heaviest query.
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region public GenericDeviceObject attribute functions

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - enetCrcErrCnt.
        /// </summary>
        public UInt32 EthernetCRCErrorCount
        {
            get
            {
                // The counter is read from the attributes loaded when the object was fetched.
                // Reading this property does not query the system again, so call Get or GetBulk
                // for fresh values.
                return GetAttributeUInt(ATTRIBUTE_enetCrcErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - enetEncdErrCnt.
        /// </summary>
        public UInt32 EthernetEncodingErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_enetEncdErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - enetRcvByteCnt.
        /// </summary>
        public UInt32 EthernetReceivedByteCount
        {
            get
            {
                // Byte counters are exposed as UInt32 like the others, so a value can only be
                // returned within the range 0 to 4294967295.
                return GetAttributeUInt(ATTRIBUTE_enetRcvByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - enetRcvFrmCnt.
        /// </summary>
        public UInt32 EthernetReceivedFrameCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_enetRcvFrmCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - enetXmtByteCnt.
        /// </summary>
        public UInt32 EthernetTransmitByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_enetXmtByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - enetXmtFrmCnt.
        /// </summary>
        public UInt32 EthernetTransmitFrameCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_enetXmtFrmCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - getMgmtData, Use the Set function if you wish to change this value.
        /// </summary>
        public Boolean GetManagementData
        {
            get
            {
                // The stored text is mapped to a boolean using the numeric zero as false and the
                // numeric one as true. The final false argument is passed through to
                // GetAttributeBool.
                return GetAttributeBool(ATTRIBUTE_getMgmtData, 1, 0, false);
            }
            set
            {
                // The same zero/one encoding is used when writing, so a value written here reads
                // back unchanged through the getter. This is the only setter in the class.
                SetAttributeBool(ATTRIBUTE_getMgmtData, value, 1, 0);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipFragRcvOutOrderCnt.
        /// </summary>
        public UInt32 IPFragmentsReceivedOutOfOrder
        {
            get
            {
                // This is a counter read like the others. The same snapshot rule applies as for
                // EthernetCRCErrorCount.
                return GetAttributeUInt(ATTRIBUTE_ipFragRcvOutOrderCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipFragRcvOverlapCnt.
        /// </summary>
        public UInt32 IPFragmentsReceivedOverlapCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipFragRcvOverlapCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipRcvByteCnt.
        /// </summary>
        public UInt32 IPReceivedByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipRcvByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipRcvFrgCnt.
        /// </summary>
        public UInt32 IPReceivedFragmentsCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipRcvFrgCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipRcvPktCnt.
        /// </summary>
        public UInt32 IPReceivedPacketCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipRcvPktCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipRcvPktErrCnt.
        /// </summary>
        public UInt32 IPReceivedPacketErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipRcvPktErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipReassamCnt.
        /// </summary>
        public UInt32 IPReassembleCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipReassamCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipReassemErrCnt.
        /// </summary>
        public UInt32 IPReassmebleErrorCount
        {
            get
            {
                // The property name differs in spelling from the attribute it reads, so search by
                // the ATTRIBUTE_ constant rather than the property name.
                return GetAttributeUInt(ATTRIBUTE_ipReassemErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipXmtByteCnt.
        /// </summary>
        public UInt32 IPTransmitByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipXmtByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipXmtFrgCnt.
        /// </summary>
        public UInt32 IPTransmitFragmentCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipXmtFrgCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - ipXmtPktCnt.
        /// </summary>
        public UInt32 IPTransmitPacketCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ipXmtPktCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiCmpltIOCnt.
        /// </summary>
        public UInt32 iSCSICompletedIOCount
        {
            get
            {
                // The iSCSI counters share the same attribute-snapshot behaviour as the Ethernet,
                // IP and TCP counters.
                return GetAttributeUInt(ATTRIBUTE_iscsiCmpltIOCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiDataDigErrCnt.
        /// </summary>
        public UInt32 iSCSIDataDigestErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiDataDigErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiFrmtErrCnt.
        /// </summary>
        public UInt32 iSCSIFormatErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiFrmtErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiHdrDigErrCnt.
        /// </summary>
        public UInt32 iSCSIHeaderDigestErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiHdrDigErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiRcvByteCnt.
        /// </summary>
        public UInt32 iSCSIReceivedByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiRcvByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiRcvPDUCnt.
        /// </summary>
        public UInt32 iSCSIReceivedPDUCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiRcvPDUCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiSeqErrCnt.
        /// </summary>
        public UInt32 iSCSISequenceErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiSeqErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiUnexptIOCnt.
        /// </summary>
        public UInt32 iSCSIUnexpectedIOCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiUnexptIOCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiXmtByteCnt.
        /// </summary>
        public UInt32 iSCSITransmitByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiXmtByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - iscsiXmtPDUCnt.
        /// </summary>
        public UInt32 iSCSITransmitPDUCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_iscsiXmtPDUCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpPersiTmExpCnt.
        /// </summary>
        public UInt32 TCPPersiTimeExpiredCount
        {
            get
            {
                // The property name shortens the attribute; the attribute string is what the
                // system knows.
                return GetAttributeUInt(ATTRIBUTE_tcpPersiTmExpCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvAckCnt.
        /// </summary>
        public UInt32 TCPReceivedAckCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvAckCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvByteCnt.
        /// </summary>
        public UInt32 TCPReceivedByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvDupAckCnt.
        /// </summary>
        public UInt32 TCPReceivedDuplicatAckCount
        {
            get
            {
                // The property name is spelled differently from the attribute name; the attribute
                // string is what matters on the wire.
                return GetAttributeUInt(ATTRIBUTE_tcpRcvDupAckCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvSegCnt.
        /// </summary>
        public UInt32 TCPReceivedSegmentCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvSegCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvSegErrCnt.
        /// </summary>
        public UInt32 TCPReceivedSegmentErrorCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvSegErrCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvSegOutOrdCnt.
        /// </summary>
        public UInt32 TCPReceivedSegmentOutOfOrderCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvSegOutOrdCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvWnPrbCnt.
        /// </summary>
        public UInt32 TCPReceivedWnPrbCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvWnPrbCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpRcvWnUpdCnt.
        /// </summary>
        public UInt32 TCPReceivedWnUpdateCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpRcvWnUpdCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpTimerExpCnt.
        /// </summary>
        public UInt32 TCPTimerExpiredCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpTimerExpCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpXmtAckCnt.
        /// </summary>
        public UInt32 TCPTransmitAckCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpXmtAckCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpXmtByteCnt.
        /// </summary>
        public UInt32 TCPTransmitByteCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpXmtByteCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpXmtDupAckCnt.
        /// </summary>
        public UInt32 TCPTransmitDuplicateAckCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpXmtDupAckCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - tcpXmtSegCnt.
        /// </summary>
        public UInt32 TCPTransmitSegmentCount
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_tcpXmtSegCnt);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiLocalPortIntr - UseNullDevice.
        /// </summary>
        public Boolean UseNullDevice
        {
            get
            {
                // This reads with the same zero/one mapping as GetManagementData, but it has no
                // setter, so this flag cannot be changed through this class.
                return GetAttributeBool(ATTRIBUTE_UseNullDevice, 1, 0, false);
            }
        }

        #endregion
    }
}
//lt_comp_doc_hide_end
