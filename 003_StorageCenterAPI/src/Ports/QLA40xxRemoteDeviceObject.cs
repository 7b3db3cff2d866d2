using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
//lt_comp_doc_hide_start
namespace StorageCenterAPI.Ports
{
    /// <summary>
    /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr.
    /// </summary>
    public class QLA40xxRemoteDeviceObject : GenericDeviceObject
    {
        #region internal constants
        /// <summary>
        /// This type key is the same as in QLA40xxLocalDeviceObject, so only the subtype separates
        /// remote-port objects from local-port ones in a query.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "QLA40XX";
        /// <summary>
        /// The subtype selects the remote-port interface objects and also serves as the XML key
        /// below.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = "iScsiRemotePortIntr";
        /// <summary>
        /// Reply elements are keyed by the subtype, so this key must always equal OBJECT_SUBTYPE.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;
        #endregion

        #region public QLA40xxRemoteDeviceObject attributes

        /// <summary>
        /// Each ATTRIBUTE_ value is the exact attribute name used in requests, filters and replies.
        /// Properties read values by these strings, so a renamed value no longer matches what the
        /// system returns.
        /// </summary>
        public static readonly String ATTRIBUTE_ExeIorpInitIdMismatch = "ExeIorpInitIdMismatch";
        public static readonly String ATTRIBUTE_ExeIorpRPortArrayMismatch = "ExeIorpRPortArrayMismatch";
        /// <summary>
        /// The ImmNot names group the immediate-notify event counters; each is read as a UInt32.
        /// </summary>
        public static readonly String ATTRIBUTE_ImmNotAbTsk = "ImmNotAbTsk";
        public static readonly String ATTRIBUTE_ImmNotAuthF = "ImmNotAuthF";
        public static readonly String ATTRIBUTE_ImmNotAuthS = "ImmNotAuthS";
        public static readonly String ATTRIBUTE_ImmNotBiDirFail = "ImmNotBiDirFail";
        public static readonly String ATTRIBUTE_ImmNotChapIReq = "ImmNotChapIReq";
        public static readonly String ATTRIBUTE_ImmNotChapSReq = "ImmNotChapSReq";
        public static readonly String ATTRIBUTE_ImmNotLggedOut = "ImmNotLggedOut";
        public static readonly String ATTRIBUTE_ImmNotLgoutRcvd = "ImmNotLgoutRcvd";
        public static readonly String ATTRIBUTE_ImmNotLoginRcvd = "ImmNotLoginRcvd";
        public static readonly String ATTRIBUTE_ImmNotMessgRcvd = "ImmNotMessgRcvd";
        public static readonly String ATTRIBUTE_ImmNotRstrtRcvd = "ImmNotRstrtRcvd";
        public static readonly String ATTRIBUTE_ImmNotTaskRAssn = "ImmNotTaskRAssn";
        public static readonly String ATTRIBUTE_ImmNotTmAbortTaskSet = "ImmNotTmAbortTaskSet";
        public static readonly String ATTRIBUTE_ImmNotTmClearAca = "ImmNotTmClearAca";
        public static readonly String ATTRIBUTE_ImmNotTmClearTaskSet = "ImmNotTmClearTaskSet";
        public static readonly String ATTRIBUTE_ImmNotTmLunReset = "ImmNotTmLunReset";
        public static readonly String ATTRIBUTE_ImmNotTmTrgtReset = "ImmNotTmTrgtReset";
        public static readonly String ATTRIBUTE_ImmNotUnknn = "ImmNotUnknn";
        /// <summary>
        /// The Intr names group the initiator-side counters.
        /// </summary>
        public static readonly String ATTRIBUTE_IntrCfgChg = "IntrCfgChg";
        public static readonly String ATTRIBUTE_IntrDMAErrorDurXfer = "IntrDMAErrorDurXfer";
        public static readonly String ATTRIBUTE_IntrHostAbrtdIocbCmd = "IntrHostAbrtdIocbCmd";
        public static readonly String ATTRIBUTE_IntrLinkResetAbrtdXfer = "IntrLinkResetAbrtdXfer";
        public static readonly String ATTRIBUTE_IntrTranspError = "IntrTranspError";
        public static readonly String ATTRIBUTE_IntrTrgtPortLo = "IntrTrgtPortLo";
        public static readonly String ATTRIBUTE_IntrTrgtPortNotLi = "IntrTrgtPortNotLi";
        public static readonly String ATTRIBUTE_IntrTrgtQFull = "IntrTrgtQFull";
        public static readonly String ATTRIBUTE_IntrUnRepOverrun = "IntrUnRepOverrun";
        public static readonly String ATTRIBUTE_IntrUnRepUnderrun = "IntrUnRepUnderrun";
        public static readonly String ATTRIBUTE_IntrXferOverrun = "IntrXferOverrun";
        public static readonly String ATTRIBUTE_IntrXferSuccess = "IntrXferSuccess";
        public static readonly String ATTRIBUTE_IntrXferTimeout = "IntrXferTimeout";
        public static readonly String ATTRIBUTE_IntrXferUnderrun = "IntrXferUnderrun";
        /// <summary>
        /// The Trgt names group the target-side counters.
        /// </summary>
        public static readonly String ATTRIBUTE_TrgtDMAErrorDurXfer = "TrgtDMAErrorDurXfer";
        public static readonly String ATTRIBUTE_TrgtDataOverrun = "TrgtDataOverrun";
        public static readonly String ATTRIBUTE_TrgtDataUnderrun = "TrgtDataUnderrun";
        public static readonly String ATTRIBUTE_TrgtDiffPortAtLoopId = "TrgtDiffPortAtLoopId";
        public static readonly String ATTRIBUTE_TrgtDriverRespPortNotBound = "TrgtDriverRespPortNotBound";
        public static readonly String ATTRIBUTE_TrgtHostAbortedXfer = "TrgtHostAbortedXfer";
        public static readonly String ATTRIBUTE_TrgtInvalidRxId = "TrgtInvalidRxId";
        public static readonly String ATTRIBUTE_TrgtLunResetRcvd = "TrgtLunResetRcvd";
        public static readonly String ATTRIBUTE_TrgtNotAckWaitIocbRcvd = "TrgtNotAckWaitIocbRcvd";
        public static readonly String ATTRIBUTE_TrgtPortLoDurXfer = "TrgtPortLoDurXfer";
        public static readonly String ATTRIBUTE_TrgtPortNotLi = "TrgtPortNotLi";
        public static readonly String ATTRIBUTE_TrgtReselTimeout = "TrgtReselTimeout";
        public static readonly String ATTRIBUTE_TrgtTrgtResetDurXfer = "TrgtTrgtResetDurXfer";
        public static readonly String ATTRIBUTE_TrgtXferCmpltWError = "TrgtXferCmpltWError";
        public static readonly String ATTRIBUTE_TrgtXferSuccess = "TrgtXferSuccess";
        public static readonly String ATTRIBUTE_TrgtXferTimeout = "TrgtXferTimeout";

        #endregion

        #region protected overrides

        /// <summary>
        /// The base class takes the type from this override, so it must match the constant passed
        /// to GetBulkInternal.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// This must agree with the subtype used in the query so the base class and the request
        /// describe the same objects.
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        #endregion

        #region constructor

        /// <summary>
        /// The constructor is private, so instances come only from GetBulk. Each one wraps the XML
        /// nodes of one remote-port object.
        /// </summary>
        private QLA40xxRemoteDeviceObject(XmlNodeList iNodes)
            : base(iNodes)
        { }

        #endregion

        #region Get functions

        /// <summary>
        /// Get a specific QLA40xxRemoteDeviceObject by controller index and object index.
        /// </summary>
        /// <param name="iSystemCom">Connection to the system containing the target QLA40xxRemoteDeviceObject.</param>
        /// <param name="iControllerIndex">Target's controller index.</param>
        /// <param name="iObjectIndex">Target's object index.</param>
        /// <returns>The matching QLA40xxRemoteDeviceObject.</returns>
        public static QLA40xxRemoteDeviceObject Get(StorageCenter iSystemCom, UInt32 iControllerIndex, UInt32 iObjectIndex)
        {
            // The filter selects one controller and one object index, sent as decimal strings, for
            // example 0 and 12 become "0" and "12".
            Dictionary<String, String> filter = new Dictionary<string, string>(2);
            filter.Add(ATTRIBUTE_ControllerIndex, Convert.ToString(iControllerIndex));
            filter.Add(ATTRIBUTE_ObjIndex, Convert.ToString(iObjectIndex));
            // The default attribute list is requested and the call runs without the async flag.
            List<QLA40xxRemoteDeviceObject> local = GetBulk(iSystemCom, null, filter, false);
            QLA40xxRemoteDeviceObject o = null;
            // No match yields null. When several objects match, only the first one returned is
            // kept.
            if (local != null && local.Count > 0)
            {
                o = local[0];
            }
            return o;
        }

        /// <summary>
        /// Get a group of QLA40xxRemoteDeviceObject filtered by the Dictionary.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <remarks>This function is not listed in the help files.</remarks>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxRemoteDeviceObject.</param>
        /// <param name="iAttributes">The list of attributes to retrieve for these QLA40xxRemoteDeviceObject. If null a default list is assumed. See Storage Center API documentation for QLA40xxRemoteDeviceObject for a list of attributes, indicators, and associations.</param>
        /// <param name="iFilter">The list of attributes, filtered by, when retrieving the QLA40xxRemoteDeviceObjects from the Storage Center.  A null list indicates no filtering.</param>
        /// <param name="iDoAsync">A virtual flag used for demonstration purposes, does nothing in this release.</param>
        /// <returns>A List of QLA40xxRemoteDeviceObject least a non null List reference.</returns>
        public static List<QLA40xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoAsync)
        {
            // The list is created before the query, so an empty reply produces an empty list, not
            // null.
            List<QLA40xxRemoteDeviceObject> retVal = new List<QLA40xxRemoteDeviceObject>();
            // The query is fixed to this class's type, subtype and XML key, so only remote-port
            // interface objects come back.
            List<XmlNodeList> nodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // One object is built per XmlNodeList, in the order GetBulkInternal returns them.
            foreach (XmlNodeList node in nodes)
            {
                retVal.Add(new QLA40xxRemoteDeviceObject(node));
            }
            return retVal;
        }

        /// <summary>
        /// Get a group of QLA40xxRemoteDeviceObject filtered by the Attribute List.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxRemoteDeviceObject.</param>
        /// <param name="iDoAsync">A virtual flag used for demonstration purposes, does nothing in this release.</param>
        /// <returns>A List of QLA40xxRemoteDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
        {
            // This passes null attributes and a null filter, meaning the default attribute list
            // and no filtering.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Get a group of QLA40xxRemoteDeviceObject filtered by the Dictionary.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxRemoteDeviceObject.</param>
        /// <param name="iFilter">The list of attributes, filtered by, when retrieving the QLA40xxRemoteDeviceObjects from the Storage Center.  
        /// A null list indicates no filtering. See Storage Center API documentation for QLA40xxRemoteDeviceObject for a list of
        /// attributes, indicators, and associations that can be used in the filter.</param>
        /// <returns>A List of QLA40xxRemoteDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This uses the default attribute list and passes false for the async flag.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Get a group of QLA40xxRemoteDeviceObject filtered by the Attribute List.
        /// Only attributes matching those listed in the iAttributes list will be retrieved from storage center.
        /// Unless displayed attributes are required it is better programming to use another GetBulk function.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxRemoteDeviceObject.</param>
        /// <param name="iAttributes">The list of attributes to retrieve for these QLA40xxRemoteDeviceObject. If null a default list is assumed. 
        /// See Storage Center API documentation for QLA40xxRemoteDeviceObject for a list of attributes, indicators, and associations.</param> 
        /// <returns>A List of QLA40xxRemoteDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            // Without a filter, every remote-port object is returned, carrying only the requested
            // attributes.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Get a group of QLA40xxRemoteDeviceObject all the attributes specified in the default list for
        /// QLA40xxRemoteDeviceObject will be retrieved. Unless displayed attributes are required it is
        /// better programming to use another GetBulk function. See Storage Center API documentation for QLA40xxRemoteDeviceObject for a
        /// list of attributes, indicators, and associations.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center connection for these QLA40xxRemoteDeviceObject.</param>
        /// <returns>A List of QLA40xxRemoteDeviceObject at least a non null List reference.</returns>
        public static List<QLA40xxRemoteDeviceObject> GetBulk(StorageCenter iSystemCom)
        {
            // This fetches all objects with the default attributes.
            return GetBulk(iSystemCom, null, null, false);
        }

        #endregion

        #region public GenericDeviceObject attribute functions

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ExeIorpInitIdMismatch.
        /// </summary>
        public UInt32 ExeIORPInitIDMismatch
        {
            get
            {
                // Every counter here returns the value captured when the object was fetched.
                // Re-query with Get or GetBulk to see changes.
                return GetAttributeUInt(ATTRIBUTE_ExeIorpInitIdMismatch);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ExeIorpRPortArrayMismatch.
        /// </summary>
        public UInt32 ExeIORPRemotePortArrayMismatch
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ExeIorpRPortArrayMismatch);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotAbTsk.
        /// </summary>
        public UInt32 ImmediateNotifyAbortTask
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotAbTsk);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotAuthF.
        /// </summary>
        public UInt32 ImmediateNotifyAuthFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotAuthF);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotAuthS.
        /// </summary>
        public UInt32 ImmediateNotifyAuthSuccess
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotAuthS);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotBiDirFail.
        /// </summary>
        public UInt32 ImmediateNotifyBiDirectionalFail
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotBiDirFail);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotChapIReq.
        /// </summary>
        public UInt32 ImmediateNotifyCHAPIReq
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotChapIReq);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotChapSReq.
        /// </summary>
        public UInt32 ImmediateNotifyCHAPSReq
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotChapSReq);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotLggedOut.
        /// </summary>
        public UInt32 ImmediateNotifyLoggedOut
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotLggedOut);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotLgoutRcvd.
        /// </summary>
        public UInt32 ImmediateNotifyLogoutReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotLgoutRcvd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotLoginRcvd.
        /// </summary>
        public UInt32 ImmediateNotifyLoginReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotLoginRcvd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotMessgRcvd.
        /// </summary>
        public UInt32 ImmediateNotifyMessageReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotMessgRcvd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotRstrtRcvd.
        /// </summary>
        public UInt32 ImmediateNotifyRestartReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotRstrtRcvd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotTaskRAssn.
        /// </summary>
        public UInt32 ImmediateNotifyTaskReassign
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTaskRAssn);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotTmAbortTaskSet.
        /// </summary>
        public UInt32 ImmediateNotifyTaskManagementAbortTaskSet
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmAbortTaskSet);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotTmClearAca.
        /// </summary>
        public UInt32 ImmediateNotifyTaskManagementClearAca
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmClearAca);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotTmClearTaskSet.
        /// </summary>
        public UInt32 ImmediateNotifyTaskManagementClearTaskSet
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmClearTaskSet);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotTmLunReset.
        /// </summary>
        public UInt32 ImmediateNotifyTaskManagementLUNReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmLunReset);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotTmTrgtReset.
        /// </summary>
        public UInt32 ImmediateNotifyTaskManagementTargetReset
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotTmTrgtReset);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - ImmNotUnknn.
        /// </summary>
        public UInt32 ImmediateNotifyUnknown
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ImmNotUnknn);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrCfgChg.
        /// </summary>
        public UInt32 InitiatorConfigChange
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrCfgChg);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrDMAErrorDurXfer.
        /// </summary>
        public UInt32 InitiatorDMAErrorDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrDMAErrorDurXfer);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrHostAbrtdIocbCmd.
        /// </summary>
        public UInt32 InitiatorHostAbortedIOCBCommand
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrHostAbrtdIocbCmd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrLinkResetAbrtdXfer.
        /// </summary>
        public UInt32 InitiatorLinkResetAbortedTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrLinkResetAbrtdXfer);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrTranspError.
        /// </summary>
        public UInt32 InitiatorTransportError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrTranspError);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrTrgtPortLo.
        /// </summary>
        public UInt32 InitiatorTargetPortLoggedOut
        {
            get
            {
                // The property name expands the attribute abbreviation; only the attribute string
                // is sent and matched.
                return GetAttributeUInt(ATTRIBUTE_IntrTrgtPortLo);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrTrgtPortNotLi.
        /// </summary>
        public UInt32 InitiatorTargetPortNotLoggedIn
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrTrgtPortNotLi);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrTrgtQFull.
        /// </summary>
        public UInt32 InitiatorTargetQueueFull
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrTrgtQFull);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrUnRepOverrun.
        /// </summary>
        public UInt32 InitiatorUnreportedOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrUnRepOverrun);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrUnRepUnderrun.
        /// </summary>
        public UInt32 InitiatorUnreportedUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrUnRepUnderrun);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrXferOverrun.
        /// </summary>
        public UInt32 InitiatorTransferOverrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrXferOverrun);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - IntrXferUnderrun.
        /// </summary>
        public UInt32 InitiatorTransferUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_IntrXferUnderrun);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtDataOverrun.
        /// </summary>
        public UInt32 TargetDataOverrun
        {
            get
            {
                // Target counters are read the same way as initiator counters, as UInt32 values
                // from the fetched snapshot.
                return GetAttributeUInt(ATTRIBUTE_TrgtDataOverrun);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtDataUnderrun.
        /// </summary>
        public UInt32 TargetDataUnderrun
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDataUnderrun);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtDiffPortAtLoopId.
        /// </summary>
        public UInt32 TargetDifferentPortAtLoopID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDiffPortAtLoopId);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtDMAErrorDurXfer.
        /// </summary>
        public UInt32 TargetDMAErrorDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDMAErrorDurXfer);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtDriverRespPortNotBound.
        /// </summary>
        public UInt32 TargetDriverResponsePortNotBound
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtDriverRespPortNotBound);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtHostAbortedXfer.
        /// </summary>
        public UInt32 TargetHostAbortedTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtHostAbortedXfer);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtInvalidRxId.
        /// </summary>
        public UInt32 TargetInvalidRxID
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtInvalidRxId);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtLunResetRcvd.
        /// </summary>
        public UInt32 TargetLUNResetReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtLunResetRcvd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtNotAckWaitIocbRcvd.
        /// </summary>
        public UInt32 TargetNotAckWaitIOCBReceived
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtNotAckWaitIocbRcvd);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtPortLoDurXfer.
        /// </summary>
        public UInt32 TargetPortLogoutDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtPortLoDurXfer);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtPortNotLi.
        /// </summary>
        public UInt32 TargetPortNotLoggedin
        {
            // The property name's casing differs from its neighbours; callers must use the name
            // exactly as declared.
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtPortNotLi);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtReselTimeout.
        /// </summary>
        public UInt32 TargetReselTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtReselTimeout);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtTrgtResetDurXfer.
        /// </summary>
        public UInt32 TargetTargetResetDuringTransfer
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtTrgtResetDurXfer);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtXferCmpltWError.
        /// </summary>
        public UInt32 TargetTransferCompleteWithError
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtXferCmpltWError);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtXferSuccess.
        /// </summary>
        public UInt32 TargetTransferSucces
        {
            get
            {
                // The property name is spelled as declared and differs from the attribute name;
                // the attribute string is what is read.
                return GetAttributeUInt(ATTRIBUTE_TrgtXferSuccess);
            }
        }

        /// <summary>
        /// This class represents a QLogicQLA40xx - iSCSI - iScsiRemotePortIntr - TrgtXferTimeout.
        /// </summary>
        public UInt32 TargetTransferTimeout
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_TrgtXferTimeout);
            }
        }

        #endregion
    }
}
//lt_comp_doc_hide_end
