using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /** @cond SHOW_DESCENDANTS */
    public class JBODDiskObject : GalnorenObject
    /** @endcond */
    {
        /// <summary>
        /// The type string is passed to GetBulkInternal as OBJECT_TYPE, so it must match what the
        /// array uses for disk objects or every lookup returns nothing.
        /// </summary>
        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Disks are a subtype of the JBOD object type, unlike displays and door locks, which sit
        /// under the JBOD manager type.
        /// </summary>
        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// A disk is identified by the pair of JBOD index and disk index, and neither one alone is
        /// unique across the system.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            // The capacity of two matches the two key attributes added below.
            List<String> keys = new List<string>(2);
            // The order here is JBOD first, then disk, the same order Get uses when it builds its
            // filter.
            keys.Add(ATTRIBUTE_Jbod);
            keys.Add(ATTRIBUTE_Disk);
            return keys;
        }
        
        /// <summary>
        /// The constructor is private so callers obtain instances only through Get or GetBulk,
        /// which wrap each node list returned for one object.
        /// </summary>
        private JBODDiskObject(XmlNodeList iNodes) : base(iNodes)
        {

        }

        /// <summary>
        /// Retrieve the JBODDisk with the specified JBOD and Disk number.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iJBOD"> Number of JBOD the disk is in. </param>
        /// <param name="iDisk"> Disk number within JBOD. </param>
        /// <returns> The JBODDisk with the specified JBOD and Disk number. </returns>
        public static JBODDiskObject Get(StorageCenter iSystemCom, UInt32 iJBOD, UInt32 iDisk)
        {
            // The filter uses the same two key attributes that GetKeyAttributes lists, so at most
            // one disk is expected to match.
            Dictionary<String, String> filter = new Dictionary<String, String>(2);
            // Filter values are strings, so the unsigned indexes are converted with their plain
            // decimal form; for example, JBOD 3 becomes "3".
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_Disk, Convert.ToString(iDisk));
            // A null attribute list asks for all attributes, and the request is made sequentially
            // because only one object is wanted.
            List<JBODDiskObject> objList = GetBulk(iSystemCom, null, filter, false);
            JBODDiskObject obj = null;
            // When no disk matches, Get returns null rather than throwing, so callers must check
            // the result.
            if (objList != null && objList.Count > 0)
            {
                // If the filter ever matched more than one object, only the first one is kept and
                // the rest are dropped.
                obj = objList[0];
            }
            return obj;
        }

        /// <summary>
        /// Retrieve the specified attributes of the specified JBODDisks.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iAttributes"> Attributes to retrieve or null for all attributes. </param>
        /// <param name="iFilter"> Attributes to filter by. Return will only contain objects that match all given filter attributes.
        ///                        If empty or null, will return all objects. </param>
        /// <param name="iDoAsync"> True if should do requests in parallel, false if should do sequentially. </param>
        /// <returns> A list of JBODDiskObject with the specified attributes. </returns>
        public static List<JBODDiskObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
                                                  Dictionary<String, String> iFilter, bool iDoAsync)
        {
            // The list is created empty, so a query with no matches returns an empty list and not
            // null.
            List<JBODDiskObject> objList = new List<JBODDiskObject>();
            // The type, subtype and XML key tell GetBulkInternal which kind of object to fetch and
            // where its nodes sit in the reply; each entry in the result holds the nodes of one
            // disk.
            List<XmlNodeList> beansData = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                                                          OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList beanData in beansData)
            {
                // Each disk wraps only its own node list, and the attribute getters read from
                // those nodes.
                objList.Add(new JBODDiskObject(beanData));
            }

            return objList;
        }

        /// <summary>
        /// Retrieve all JBODDisks from the System.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iDoAsync"> True if should do requests in parallel, false if should do sequentially. </param>
        /// <returns> A list of all JBODDisks in the system. </returns>
        public static List<JBODDiskObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // This overload passes no attribute list and no filter, so it fetches every disk with
            // all of its attributes.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Retrieve the all attributes of the specified JBODDisks.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iFilter"> Attributes to filter by. Return will only contain objects that match all given filter attributes.
        ///                        If empty or null, will return all objects. </param>
        /// <returns> A list of JBODDiskObject with all attributes. </returns>
        public static List<JBODDiskObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This overload always runs sequentially; use the four-argument overload to fetch in
            // parallel.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieve the specified attributes of the specified JBODDisks.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iAttributes"> Attributes to retrieve or null for all attributes. </param>
        /// <returns> A list of JBODDiskObject with the specified attributes. </returns>
        public static List<JBODDiskObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            // A null filter returns every disk, but only the requested attributes are filled in;
            // getters for attributes that were not requested read from nodes that were never
            // fetched.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieve all JBODDisks from the System.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <returns> A list of all JBODDisks in the system. </returns>
        public static List<JBODDiskObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #region ATTRIBUTE_* constants
        /// <summary>
        /// These three values identify disk objects in requests and replies and are shared by every
        /// GetBulk call in this class.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "JBOD";
        protected static readonly String OBJECT_SUBTYPE = "JBOD_DISK";
        /// <summary>
        /// This is the element name under which disk entries appear in the reply XML.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = "Disks";

        /// <summary>
        /// The Application Enabled flag of bypass A
        /// </summary>
        public static readonly String ATTRIBUTE_AppEnabledBypassA = "AppEnabledBypassA";

        /// <summary>
        /// The Application Enabled flag of bypass B
        /// </summary>
        public static readonly String ATTRIBUTE_AppEnabledBypassB = "AppEnabledBypassB";
        
        /// <summary>
        /// The disk index within the disk array containing this disk
        /// </summary>
        public static readonly String ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        
        /// <summary>
        /// If this disk is part of a dual porting array this will be the index within the back-end array
        /// </summary>
        public static readonly String ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        
        /// <summary>
        /// The bypass enabled flag of bypass A
        /// </summary>
        public static readonly String ATTRIBUTE_BypassEnabledA = "BypassEnabledA";

        /// <summary>
        /// The bypass enabled flag of bypass B
        /// </summary>
        public static readonly String ATTRIBUTE_BypassEnabledB = "BypassEnabledB";

        /// <summary>
        /// The Device enabled flag of bypass A
        /// </summary>
        public static readonly String ATTRIBUTE_DevEnabledBypassA = "DevEnabledBypassA";

        /// <summary>
        /// The Device enabled flag of bypass B
        /// </summary>
        public static readonly String ATTRIBUTE_DevEnabledBypassB = "DevEnabledBypassB";
        
        /// <summary>
        /// Indicates that the device is powered off
        /// </summary>
        public static readonly String ATTRIBUTE_DeviceOff = "DeviceOff";

        /// <summary>
        /// Index of the disk within the JBOD.
        /// </summary>
        public static readonly String ATTRIBUTE_Disk = "Disk";
        
        /// <summary>
        /// The Do Not Remove flag
        /// </summary>
        public static readonly String ATTRIBUTE_DoNotRemove = "DoNotRemove";
        
        /// <summary>
        /// Element Specific Information
        /// </summary>
        public static readonly String ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";
        
        /// <summary>
        /// The Enclosure Enabled flag of bypass A
        /// </summary>
        public static readonly String ATTRIBUTE_EncEnabledBypassA = "EncEnabledBypassA";
        
        /// <summary>
        /// The Enclosure Enabled flag of bypass B
        /// </summary>
        public static readonly String ATTRIBUTE_EncEnabledBypassB = "EncEnabledBypassB";
        
        /// <summary>
        /// Indicates that the disk is faulty
        /// </summary>
        public static readonly String ATTRIBUTE_FaultSensed = "FaultSensed";
        
        /// <summary>
        /// Index of the JBOD containing the disk.
        /// </summary>
        public static readonly String ATTRIBUTE_Jbod = "Jbod";
        
        /// <summary>
        /// Overall Information
        /// </summary>
        public static readonly String ATTRIBUTE_OverallInfo = "OverallInfo";
        
        /// <summary>
        /// Indicates that the disk is predicted to fail by the device
        /// </summary>
        public static readonly String ATTRIBUTE_OvPredictFail = "OvPredictFail";
        
        /// <summary>
        /// Set when SES detects a disk swap
        /// Use the "Clear Swap Flag" to clear
        /// </summary>
        public static readonly String ATTRIBUTE_OvSwapDetect = "OvSwapDetect";
        
        /// <summary>
        /// The Port ID
        /// </summary>
        public static readonly String ATTRIBUTE_PortId = "PortId";
        
        /// <summary>
        /// Corresponds to InitStat in the controller code
        /// </summary>
        public static readonly String ATTRIBUTE_Position = "Position";
        
        /// <summary>
        /// Indicates that the disk is predicted to fail
        /// </summary>
        public static readonly String ATTRIBUTE_PredictFail = "PredictFail";
        
        /// <summary>
        /// True if the disk may be inserted
        /// </summary>
        public static readonly String ATTRIBUTE_ReadyToInsert = "ReadyToInsert";
        
        /// <summary>
        /// True if the disk may be removed
        /// </summary>
        public static readonly String ATTRIBUTE_ReadyToRemove = "ReadyToRemove";
        
        /// <summary>
        /// True if a report is pending
        /// </summary>
        public static readonly String ATTRIBUTE_Report = "Report";
        
        /// <summary>
        /// After the disk yearly write limit is exceeded the OFF is
        /// requested
        /// </summary>
        public static readonly String ATTRIBUTE_RequestDiskOff = "RequestDiskOff";
        
        /// <summary>
        /// Requests that the disk is not removed
        /// </summary>
        public static readonly String ATTRIBUTE_RequestDoNotRemove = "RequestDoNotRemove";
        
        /// <summary>
        /// Requests that one of the bypass ports be enabled
        /// </summary>
        public static readonly String ATTRIBUTE_RequestEnableBypassA = "RequestEnableBypassA";
        
        /// <summary>
        /// Requests that one of the bypass ports be enabled
        /// </summary>
        public static readonly String ATTRIBUTE_RequestEnableBypassB = "RequestEnableBypassB";

        /// <summary>
        /// Requests that the disk be faulted
        /// </summary>
        public static readonly String ATTRIBUTE_RequestFault = "RequestFault";
        
        /// <summary>
        /// Read By An Application
        /// </summary>
        public static readonly String ATTRIBUTE_RequestInsert = "RequestInsert";
        
        /// <summary>
        /// Forces the disk into a predict fail state
        /// </summary>
        public static readonly String ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";

        /// <summary>
        /// Clears the action that is preventing the disk from being
        /// addressed. For example, clears the RFR bit
        /// </summary>
        public static readonly String ATTRIBUTE_RequestRemove = "RequestRemove";

        /// <summary>
        /// Allows the swap condition to be cleared
        /// </summary>
        public static readonly String ATTRIBUTE_RequestSwapClear = "RequestSwapClear";
        
        /// <summary>
        /// Requests that the visual indicator be turned on
        /// </summary>
        public static readonly String ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        
        /// <summary>
        /// Index of the disk slot bay within the enclosure.
        /// </summary>
        public static readonly String ATTRIBUTE_Slot = "Slot";
        
        /// <summary>
        /// The disk status as previously retrieved
        /// </summary>
        public static readonly String ATTRIBUTE_Status = "Status";
        
        /// <summary>
        /// The Sub ID
        /// </summary>
        public static readonly String ATTRIBUTE_SubId = "SubId";

        /// <summary>
        /// TRUE if a disk swap has been detected
        /// Use the "Clear Swap Flag" to clear
        /// </summary>
        public static readonly String ATTRIBUTE_SwapDetected = "SwapDetected";
        
        /// <summary>
        /// Vendor Information
        /// </summary>
        public static readonly String ATTRIBUTE_VendorInfo = "VendorInfo";

        /// <summary>
        /// Forces the disk into fault state
        /// If the fault sense bit is asserted the fault-sense LED will blink
        /// otherwise it will not blink
        /// </summary>
        public static readonly String ATTRIBUTE_VisualFault = "VisualFault";

        /// <summary>
        /// TRUE if the disk INSERT/REMOVE visual should be turned on
        /// </summary>
        public static readonly String ATTRIBUTE_VisualIndicator = "VisualIndicator";
        #endregion

        #region Attributes

        /// <summary>
        /// The Application Enabled flag of bypass A<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool AppEnabledBypassA
        {
            // Boolean attributes are read with 1 as true and 0 as false, the same values the
            // setters use, so a get after a set reads back the same field.
            get { return GetAttributeBool(ATTRIBUTE_AppEnabledBypassA, 1, 0, false); }
        }

        /// <summary>
        /// The Application Enabled flag of bypass B<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool AppEnabledBypassB
        {
            get { return GetAttributeBool(ATTRIBUTE_AppEnabledBypassB, 1, 0, false); }
        }

        /// <summary>
        /// The disk index within the disk array containing this disk<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 ArrayIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); }
        }

        /// <summary>
        /// If this disk is part of a dual porting array this will be the index within the back-end array<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 ArrayIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); }
        }

        /// <summary>
        /// The bypass enabled flag of bypass A<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool BypassEnabledA
        {
            get { return GetAttributeBool(ATTRIBUTE_BypassEnabledA, 1, 0, false); }
        }

        /// <summary>
        /// The bypass enabled flag of bypass B<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool BypassEnabledB
        {
            get { return GetAttributeBool(ATTRIBUTE_BypassEnabledB, 1, 0, false); }
        }
        
        /// <summary>
        /// The Device enabled flag of bypass A<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool DevEnabledBypassA
        {
            get { return GetAttributeBool(ATTRIBUTE_DevEnabledBypassA, 1, 0, false); }
        }

        /// <summary>
        /// The Device enabled flag of bypass B<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool DevEnabledBypassB
        {
            get { return GetAttributeBool(ATTRIBUTE_DevEnabledBypassB, 1, 0, false); }
        }

        /// <summary>
        /// Indicates that the device is powered off<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool DeviceOff
        {
            get { return GetAttributeBool(ATTRIBUTE_DeviceOff, 1, 0, false); }
        }

        /// <summary>
        /// Index of the disk within the JBOD.<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 Disk
        {
            get { return GetAttributeUInt(ATTRIBUTE_Disk); }
        }

        /// <summary>
        /// The Do Not Remove flag<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool DoNotRemove
        {
            get { return GetAttributeBool(ATTRIBUTE_DoNotRemove, 1, 0, false); }
        }

        /// <summary>
        /// Element Specific Information<br />
        /// <b>Read-only.</b>
        /// </summary>
        public String ElementSpecificInfo
        {
            get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); }
        }

        /// <summary>
        /// The Enclosure Enabled flag of bypass A<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool EnclosureEnabledBypassA
        {
            get { return GetAttributeBool(ATTRIBUTE_EncEnabledBypassA, 1, 0, false); }
        }

        /// <summary>
        /// The Enclosure Enabled flag of bypass B<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool EnclosureEnabledBypassB
        {
            get { return GetAttributeBool(ATTRIBUTE_EncEnabledBypassB, 1, 0, false); }
        }

        /// <summary>
        /// Indicates that the disk is faulty<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool FaultSensed
        {
            get { return GetAttributeBool(ATTRIBUTE_FaultSensed, 1, 0, false); }
        }

        /// <summary>
        /// Index of the JBOD containing the disk.<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 JBOD
        {
            get { return GetAttributeUInt(ATTRIBUTE_Jbod); }
        }

        /// <summary>
        /// Overall Information<br />
        /// <b>Read-only.</b>
        /// </summary>
        public String OverallInfo
        {
            get { return GetAttributeString(ATTRIBUTE_OverallInfo); }
        }

        /// <summary>
        /// Indicates that the disk is predicted to fail by the device<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool OvPredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false); }
        }

        /// <summary>
        /// Set when SES detects a disk swap Use the "Clear Swap Flag" to clear<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool OvSwapDetect
        {
            get { return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false); }
        }

        /// <summary>
        /// The Port ID<br />
        /// <b>Read-only.</b>
        /// </summary>
        public String PortID
        {
            get { return GetAttributeString(ATTRIBUTE_PortId); }
        }

        /// <summary>
        /// Corresponds to InitStat in the controller code<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 Position
        {
            get { return GetAttributeUInt(ATTRIBUTE_Position); }
        }

        /// <summary>
        /// Indicates that the disk is predicted to fail<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool PredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); }
        }

        /// <summary>
        /// True if the disk may be inserted<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool ReadyToInsert
        {
            get { return GetAttributeBool(ATTRIBUTE_ReadyToInsert, 1, 0, false); }
        }

        /// <summary>
        /// True if the disk may be removed<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool ReadyToRemove
        {
            get { return GetAttributeBool(ATTRIBUTE_ReadyToRemove, 1, 0, false); }
        }

        /// <summary>
        /// True if a report is pending<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool Report
        {
            get { return GetAttributeBool(ATTRIBUTE_Report, 1, 0, false); }
        }

        /// <summary>
        /// After the disk yearly write limit is exceeded the OFF is requested<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestDiskOff
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDiskOff, 1, 0, false); }
            // Setting this value writes 1 or 0, and the same arguments are used by every writable
            // flag in this class.
            set { SetAttributeBool(ATTRIBUTE_RequestDiskOff, value, 1, 0); }
        }

        /// <summary>
        /// Requests that the disk is not removed<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestDoNotRemove
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDoNotRemove, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDoNotRemove, value, 1, 0); }
        }

        /// <summary>
        /// Requests that one of the bypass ports be enabled<br />
        /// <b>If set it must be explicitly cleared for A and B.</b>
        /// </summary>
        public bool RequestEnableBypassA
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestEnableBypassA, 1, 0, false); }
            // Bypass A and bypass B are separate attributes, so clearing one request leaves the
            // other one set.
            set { SetAttributeBool(ATTRIBUTE_RequestEnableBypassA, value, 1, 0); }
        }

        /// <summary>
        /// Requests that one of the bypass ports be enabled<br />
        /// <b>If set it must be explicitly cleared for A and B.</b>
        /// </summary>
        public bool RequestEnableBypassB
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestEnableBypassB, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestEnableBypassB, value, 1, 0); }
        }

        /// <summary>
        /// Requests that the disk be faulted<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestFault
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestFault, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestFault, value, 1, 0); }
        }

        /// <summary>
        /// Read By An Application<br />
        /// </summary>
        public bool RequestInsert
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestInsert, 1, 0, false); }
            // This is the only writable flag here without a note saying it must be cleared
            // explicitly.
            set { SetAttributeBool(ATTRIBUTE_RequestInsert, value, 1, 0); }
        }

        /// <summary>
        /// Forces the disk into a predicted fail state<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }

        /// <summary>
        /// Allows the swap condition to be cleared<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestSwapClear
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0); }
        }

        /// <summary>
        /// Requests that the visual indicator be turned on<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestVisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0); }
        }

        /// <summary>
        /// Index of the disk slot bay within the enclosure.<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 Slot
        {
            get { return GetAttributeUInt(ATTRIBUTE_Slot); }
        }

        /// <summary>
        /// The disk status as previously retrieved<br />
        /// <b>Read-only.</b>
        /// </summary>
        public JBODStatus Status
        {
            // The raw integer is cast to JBODStatus without any range check, so a code that the
            // enum does not define passes through unchanged.
            get { return (JBODStatus)(GetAttributeInt(ATTRIBUTE_Status)); }
        }

        /// <summary>
        /// The Sub ID<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 SubID
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubId); }
        }

        /// <summary>
        /// TRUE if a disk swap has been detected<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool SwapDetected
        {
            get { return GetAttributeBool(ATTRIBUTE_SwapDetected, 1, 0, false); }
        }

        /// <summary>
        /// Vendor Information<br />
        /// <b>Read-only.</b>
        /// </summary>
        public String VendorInfo
        {
            get { return GetAttributeString(ATTRIBUTE_VendorInfo); }
        }

        /// <summary>
        /// Forces the disk into fault state If the fault sense bit is asserted the fault-sense LED will blink otherwise it will not blink<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool VisualFault
        {
            get { return GetAttributeBool(ATTRIBUTE_VisualFault, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_VisualFault, value, 1, 0); }
        }

        /// <summary>
        /// TRUE if the disk INSERT/REMOVE visual should be turned on<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool VisualIndicator
        {
            get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); }
        }

        #endregion

    }
}
