using System;
using System.Collections.Generic;
using System.Linq;
using StorageCenterAPI.Virtualization;
using StorageCenterAPI.Ports;

namespace StorageCenterAPI.SCSI
{
    #region SCSI Authorized Initiator
    /// <summary>
    /// Represents an StorageCenter authorized SCSI initiator port connected to the storage system.
    /// <para></para>
    /// Host port objects are used to create associations between objects.
    /// </summary>
    public class SCSIAuthInitiatorObject : GalnorenObject
    {
        #region Static Agent Object Information
        /// <summary>
        /// Type and subtype together select authorized initiators, and both are sent with every
        /// bulk query.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "SCSIT";
        protected static readonly String OBJECT_SUBTYPE = "SCSIT_AINIT";
        /// <summary>
        /// Each initiator in a reply is found under this element name; a mismatch yields empty
        /// lists.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = "AuthInitiators";
        #endregion

        #region MIB Attributes
        public static readonly String ATTRIBUTE_AuthIndex = "AuthIndex";
        public static readonly String ATTRIBUTE_AvgIOLatency = "AvgIOLatency";
        public static readonly String ATTRIBUTE_AvgReadLatency = "AvgReadLatency";
        public static readonly String ATTRIBUTE_AvgSCSICmdLatency = "AvgSCSICmdLatency";
        public static readonly String ATTRIBUTE_AvgWriteLatency = "AvgWriteLatency";
        public static readonly String ATTRIBUTE_AvgXferRdyLatency = "AvgXferRdyLatency";
        public static readonly String ATTRIBUTE_Busy = "Busy";
        public static readonly String ATTRIBUTE_ChkCond = "ChkCond";
        public static readonly String ATTRIBUTE_CmdCmpltErrors = "CmdCmpltErrors";
        public static readonly String ATTRIBUTE_Debug = "Debug";
        public static readonly String ATTRIBUTE_Discards = "Discards";
        public static readonly String ATTRIBUTE_ExchTerm = "ExchTerm";
        public static readonly String ATTRIBUTE_HSRcvdCommands = "HSRcvdCommands";
        public static readonly String ATTRIBUTE_IORPTraceUserArg = "IORPTraceUserArg";
        public static readonly String ATTRIBUTE_Instance = "Instance";
        public static readonly String ATTRIBUTE_LocalPort = "LocalPort";
        public static readonly String ATTRIBUTE_LocalPortWWN = "LocalPortWWN";
        public static readonly String ATTRIBUTE_MaxIOLatency = "MaxIOLatency";
        public static readonly String ATTRIBUTE_MaxReadLatency = "MaxReadLatency";
        public static readonly String ATTRIBUTE_MaxSCSICmdLatency = "MaxSCSICmdLatency";
        public static readonly String ATTRIBUTE_MaxWriteLatency = "MaxWriteLatency";
        public static readonly String ATTRIBUTE_MaxXferRdyLatency = "MaxXferRdyLatency";
        public static readonly String ATTRIBUTE_MibDevice = "MibDevice";
        public static readonly String ATTRIBUTE_MinIOLatency = "MinIOLatency";
        public static readonly String ATTRIBUTE_MinReadLatency = "MinReadLatency";
        public static readonly String ATTRIBUTE_MinSCSICmdLatency = "MinSCSICmdLatency";
        public static readonly String ATTRIBUTE_MinWriteLatency = "MinWriteLatency";
        public static readonly String ATTRIBUTE_MinXferRdyLatency = "MinXferRdyLatency";
        public static readonly String ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly String ATTRIBUTE_RcvdCommands = "RcvdCommands";
        public static readonly String ATTRIBUTE_ReadErrors = "ReadErrors";
        public static readonly String ATTRIBUTE_ReadIOPS = "ReadIOPS";
        public static readonly String ATTRIBUTE_ReadKBPS = "ReadKBPS";
        public static readonly String ATTRIBUTE_ReadMBytes = "ReadMBytes";
        public static readonly String ATTRIBUTE_RemoteNodeWWN = "RemoteNodeWWN";
        public static readonly String ATTRIBUTE_RemotePortId = "RemotePortId";
        public static readonly String ATTRIBUTE_RemotePortRole = "RemotePortRole";
        public static readonly String ATTRIBUTE_RemotePortWWN = "RemotePortWWN";
        public static readonly String ATTRIBUTE_ServerIndex = "ServerIndex";
        public static readonly String ATTRIBUTE_TSetFull = "TSetFull";
        public static readonly String ATTRIBUTE_WriteBufErrors = "WriteBufErrors";
        public static readonly String ATTRIBUTE_WriteErrors = "WriteErrors";
        public static readonly String ATTRIBUTE_WriteIOPS = "WriteIOPS";
        public static readonly String ATTRIBUTE_WriteKBPS = "WriteKBPS";
        public static readonly String ATTRIBUTE_WrittenMBytes = "WrittenMBytes";
        public static readonly String ATTRIBUTE_XferRdyErrors = "XferRdyErrors";

        // RemotePortWWNStr Attribute (string)
        public static readonly String ATTRIBUTE_RemotePortWWNStr = "RemotePortWWNStr";
        #endregion

        #region Object Functions
        /// <summary>
        /// Names of operations the system can run on these objects; nothing in this class invokes
        /// them.
        /// </summary>
        public static readonly String METHOD_ipcMap = "ipcMap";
        public static readonly String METHOD_showActive = "showActive";
        public static readonly String METHOD_termexch = "termexch";
        #endregion

        #region Abstract/Virtual Functions
        /// <summary>
        /// Supplies the type string to the base class for requests issued from an instance.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Unlike the schedule objects, initiators carry a subtype that narrows the type.
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// An initiator is identified only by all four attributes together, so these key attributes
        /// must stay in step with the four-part filter in Get.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<String> lKeyAttributes = new List<string>(4);
            lKeyAttributes.Add(ATTRIBUTE_Instance);
            lKeyAttributes.Add(ATTRIBUTE_MibDevice);
            lKeyAttributes.Add(ATTRIBUTE_LocalPort);
            lKeyAttributes.Add(ATTRIBUTE_AuthIndex);
            return lKeyAttributes;
        }
        #endregion

        #region Object Constructors
        /// <summary>
        /// This is the internal constructor used to create this class from the GalnorenObject class
        /// </summary>
        /// <param name="iNodes">The XML nodes used to define the object.</param>
        private SCSIAuthInitiatorObject(System.Xml.XmlNodeList iNodes)
            : base(iNodes)
        {
        }
        #endregion

        #region Get Object(s)
        /// <summary>
        /// Retrieves one SCSIAuthInitiator object from the system with the specified unique object index.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified object.</param>
        /// <param name="iInstance">The Storage Controller object instance number.</param>
        /// <param name="iMIBDevice">The Storage Controller device number.</param>
        /// <param name="iLocalPort">The local port number.</param>
        /// <param name="iAuthIndex">The authorized initiator index.</param>
        /// <returns>The object with the specified object index, null if the object cannot be found.  This method may also return null if there is an error while getting the object.</returns>
        public static SCSIAuthInitiatorObject Get(StorageCenter iSystemCom, UInt32 iInstance, UInt32 iMIBDevice, UInt32 iLocalPort, UInt32 iAuthIndex)
        {
            // Build the filter and retrieve all the specified SCSIAuthInitiator objects.
            Dictionary<String, String> lFilter = new Dictionary<string, string>(4);
            // All four keys travel as decimal strings; dropping one would let the first match
            // stand for another initiator.
            lFilter.Add(ATTRIBUTE_Instance, Convert.ToString(iInstance));
            lFilter.Add(ATTRIBUTE_MibDevice, Convert.ToString(iMIBDevice));
            lFilter.Add(ATTRIBUTE_LocalPort, Convert.ToString(iLocalPort));
            lFilter.Add(ATTRIBUTE_AuthIndex, Convert.ToString(iAuthIndex));
            // Passing false for iDoSync returns whatever the cache already holds rather than
            // waiting for a fresh update.
            List<SCSIAuthInitiatorObject> lObjects = SCSIAuthInitiatorObject.GetBulk(iSystemCom, null, lFilter, false);

            // Make sure an object was found.
            SCSIAuthInitiatorObject lRetVal = null;
            // An empty result and a null result both end as null here, so callers cannot tell a
            // missing initiator from a failed query.
            if (lObjects != null && lObjects.Count > 0)
            {
                // Only the first match is used; further matches for the same keys are ignored.
                lRetVal = lObjects.ElementAt(0);
            }
            return lRetVal;
        }

        /// <summary>
        /// Retrieves the specified objects from the specified system.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iAttributes">A list of attributes to include in the request from the system.  If the list is null, then ALL attributes are requested.  Note: It is recommended to specify attributes to save time.</param>
        /// <param name="iFilter">Object attributes used to filter objects.  The keys are mapped with the associated values when filtering.  Only object attributes found in the target system are applied to the filter.  Set to null to include all objects.</param>
        /// <param name="iDoSync">If True, the cache will wait for a new update before returning the specified objects.</param>
        /// <returns>The specified list of SCSIAuthInitiator objects from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<SCSIAuthInitiatorObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoSync)
        {
            // Set up the objects for the results.
            List<SCSIAuthInitiatorObject> lObjects = new List<SCSIAuthInitiatorObject>();
            // The list is enumerated directly below, so a null return from GetBulkInternal would
            // throw instead of reaching the caller as null.
            List<System.Xml.XmlNodeList> lObjectsAttributesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            //Create the results
            foreach (System.Xml.XmlNodeList lChildNodes in lObjectsAttributesList)
            {
                // Each node list holds the attributes of one initiator and becomes one object, in
                // the order of the reply.
                lObjects.Add(new SCSIAuthInitiatorObject(lChildNodes));
            }

            // Return the results
            return lObjects;
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iDoSync">If True, the cache will wait for a new update before returning the specified objects.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<SCSIAuthInitiatorObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            // Null attributes and a null filter request every attribute of every authorized
            // initiator.
            return SCSIAuthInitiatorObject.GetBulk(iSystemCom, null, null, iDoSync);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iFilter">Object attributes use to filter objects.  The keys are mapped with the associated values when filtering.  Set to null to disable filtering.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<SCSIAuthInitiatorObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This overload always reads from the cache without waiting for an update.
            return SCSIAuthInitiatorObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iAttributes">A list of attributes to include in the request from the system.  If the list is null, then ALL attributes are requested.  Note: It is recommended to specify attributes to save time.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<SCSIAuthInitiatorObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            // Listing only the counters needed cuts the size of each reply, since these objects
            // carry many statistics.
            return SCSIAuthInitiatorObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<SCSIAuthInitiatorObject> GetBulk(StorageCenter iSystemCom)
        {
            // Every authorized initiator with every attribute, read from the cache without waiting
            // for an update.
            return SCSIAuthInitiatorObject.GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Get Attributes
        /// <summary>
        /// The MIB index of this interface. This index is unique to this operational instance of the Storage Controller, but the value can change with a new instance.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public UInt32 AuthIndex
        {
            // Part of the four-attribute key, so it can change whenever the controller starts a
            // new instance.
            get { return GetAttributeUInt(ATTRIBUTE_AuthIndex); }
        }
        public UInt32 AverageReadLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_AvgReadLatency); }
        }
        public UInt32 AverageSCSICommandLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_AvgSCSICmdLatency); }
        }
        public UInt32 AverageTransferReadyLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_AvgXferRdyLatency); }
        }
        public UInt32 AverageWriteLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_AvgWriteLatency); }
        }
        /// <summary>
        /// Describes whether the port is in a busy state.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public bool Busy
        {
            // Maps the stored value 1 to true and 0 to false, with false as the fallback value
            // passed to the reader.
            get { return GetAttributeBool(ATTRIBUTE_Busy, 1, 0, false); }
        }
        public UInt32 CheckConditions
        {
            get { return GetAttributeUInt(ATTRIBUTE_ChkCond); }
        }
        public UInt32 CommandCompleteErrors
        {
            get { return GetAttributeUInt(ATTRIBUTE_CmdCmpltErrors); }
        }
        public DebugMask Debug
        {
            // The stored value is read as a signed int and cast straight to DebugMask; a value
            // with no named member still comes through as a number.
            get { return (DebugMask)GetAttributeInt(ATTRIBUTE_Debug); }
            // Written back as an int through the same cast, so the stored value matches what the
            // getter reads.
            set { SetAttributeInt(ATTRIBUTE_Debug, (int)value); }
        }
        public UInt32 Discards
        {
            get { return GetAttributeUInt(ATTRIBUTE_Discards); }
        }
        public UInt32 ExchangedTerms
        {
            get { return GetAttributeUInt(ATTRIBUTE_ExchTerm); }
        }
        /// <summary>
        /// The number of High Speed Commands received by this port.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public UInt64 HSReceivedCommands
        {
            // Read as a 64-bit value, unlike the 32-bit command count in ReceivedCommands.
            get { return GetAttributeULong(ATTRIBUTE_HSRcvdCommands); }
        }
        /// <summary>
        /// The Storage Controller object instance number.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public UInt32 Instance
        {
            // Part of the four-attribute key used by Get and by the base class.
            get { return GetAttributeUInt(ATTRIBUTE_Instance); }
        }
        public UInt32 IORPTraceUserArg
        {
            get { return GetAttributeUInt(ATTRIBUTE_IORPTraceUserArg); }
        }
        /// <summary>
        /// The end port number of this authorized SCSI target port.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public UInt32 LocalPort
        {
            // Part of the four-attribute key used by Get and by the base class.
            get { return GetAttributeUInt(ATTRIBUTE_LocalPort); }
        }
        public String LocalPortWWN
        {
            get { return GetAttributeString(ATTRIBUTE_LocalPortWWN); }
        }
        public UInt32 MaxReadLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxReadLatency); }
        }
        public UInt32 MaxSCSICommandLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxSCSICmdLatency); }
        }
        public UInt32 MaxTransferReadyLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxXferRdyLatency); }
        }
        public UInt32 MaxWriteLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MaxWriteLatency); }
        }
        /// <summary>
        /// The Storage Controller device number.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public UInt32 MIBDevice
        {
            // Part of the four-attribute key used by Get and by the base class.
            get { return GetAttributeUInt(ATTRIBUTE_MibDevice); }
        }
        public UInt32 MinReadLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinReadLatency); }
        }
        public UInt32 MinSCSICommandLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinSCSICmdLatency); }
        }
        public UInt32 MinTransferReadyLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinXferRdyLatency); }
        }
        public UInt32 MinWriteLatency
        {
            get { return GetAttributeUInt(ATTRIBUTE_MinWriteLatency); }
        }
        public OperStatus OperStatus
        {
            // The unsigned value is cast straight to OperStatus with no range check, so an unknown
            // status shows up as a bare number.
            get { return (OperStatus)GetAttributeUInt(ATTRIBUTE_OperStatus); }
        }
        public UInt32 ReceivedCommands
        {
            // A 32-bit count; HSReceivedCommands is read as a 64-bit value.
            get { return GetAttributeUInt(ATTRIBUTE_RcvdCommands); }
        }
        public UInt32 ReadErrors
        {
            get { return GetAttributeUInt(ATTRIBUTE_ReadErrors); }
        }
        public UInt32 ReadIOPerSecond
        {
            get { return GetAttributeUInt(ATTRIBUTE_ReadIOPS); }
        }
        public UInt32 ReadKBPerSecond
        {
            get { return GetAttributeUInt(ATTRIBUTE_ReadKBPS); }
        }
        /// <summary>
        /// Read as a 64-bit value so large byte totals fit, while the rate counters stay 32-bit.
        /// </summary>
        public UInt64 ReadMegaBytes
        {
            get { return GetAttributeULong(ATTRIBUTE_ReadMBytes); }
        }
        public String RemoteNodeWWN
        {
            get { return GetAttributeString(ATTRIBUTE_RemoteNodeWWN); }
        }
        public String RemotePortID
        {
            get { return GetAttributeString(ATTRIBUTE_RemotePortId); }
        }
        /// <summary>
        /// The role of the SCSI port being monitored.
        /// <para></para>
        /// Accessible for read-only.
        /// </summary>
        public PortRole RemotePortRole
        {
            // The unsigned value is cast straight to PortRole with no range check, so an unknown
            // role shows up as a bare number.
            get { return (PortRole)GetAttributeUInt(ATTRIBUTE_RemotePortRole); }
        }
        public String RemotePortWWN
        {
            // Returned exactly as the system stores it, with no formatting applied here.
            get { return GetAttributeString(ATTRIBUTE_RemotePortWWN); }
        }
        public UInt32 ServerIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ServerIndex); }
        }
        public UInt32 TaskSetFulls
        {
            get { return GetAttributeUInt(ATTRIBUTE_TSetFull); }
        }
        public UInt32 TransferReadyErrors
        {
            get { return GetAttributeUInt(ATTRIBUTE_XferRdyErrors); }
        }
        public UInt32 WriteBufferErrors
        {
            get { return GetAttributeUInt(ATTRIBUTE_WriteBufErrors); }
        }
        public UInt32 WriteErrors
        {
            get { return GetAttributeUInt(ATTRIBUTE_WriteErrors); }
        }
        public UInt32 WriteIOPerSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_WriteIOPS); }
        }
        public UInt32 WriteKBPerSeconds
        {
            get { return GetAttributeUInt(ATTRIBUTE_WriteKBPS); }
        }
        public UInt64 WrittenMegaBytes
        {
            // Read as a 64-bit value, like ReadMegaBytes, so large totals fit.
            get { return GetAttributeULong(ATTRIBUTE_WrittenMBytes); }
        }
        
        public String RemotePortWWNStr
        {
            // Read from a different attribute than RemotePortWWN, although both are returned as
            // strings.
            get { return GetAttributeString(ATTRIBUTE_RemotePortWWNStr); }
        }
        #endregion
    }
    #endregion
}
