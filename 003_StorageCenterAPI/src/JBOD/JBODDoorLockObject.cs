using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /** @cond SHOW_DESCENDANTS */
    public class JBODDoorLockObject : GalnorenObject
	/** @endcond */
    {
        /// <summary>
        /// Door locks share the JBOD manager type with displays and are distinguished only by their
        /// subtype.
        /// </summary>
        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// A door lock is identified by the pair of JBOD index and door-lock index.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            // The order is JBOD first, then door lock, matching the filter that Get builds.
            List<String> keys = new List<string>(2);
            keys.Add(ATTRIBUTE_Jbod);
            keys.Add(ATTRIBUTE_DoorLock);
            return keys;
        }
        
        /// <summary>
        /// The constructor is private, so instances come only from Get and GetBulk.
        /// </summary>
        private JBODDoorLockObject(XmlNodeList iNodes) : base(iNodes)
        {

        }

        /// <summary>
        /// Retrieve the JBODDoorLock with the specified JBOD and DoorLock number.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iJBOD"> Number of JBOD the door-lock is in. </param>
        /// <param name="iDoorLock"> DoorLock number within JBOD. </param>
        /// <returns> The JBODDoorLock with the specified JBOD and DoorLock number. </returns>
        public static JBODDoorLockObject Get(StorageCenter iSystemCom, UInt32 iJBOD, UInt32 iDoorLock)
        {
            // The filter uses both key attributes, so at most one door lock is expected to match.
            Dictionary<String, String> filter = new Dictionary<String, String>(2);
            // Each index is converted to its decimal string form; for example, JBOD 0 becomes "0".
            filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            filter.Add(ATTRIBUTE_DoorLock, Convert.ToString(iDoorLock));
            List<JBODDoorLockObject> objList = GetBulk(iSystemCom, null, filter, false);
            JBODDoorLockObject obj = null;
            // If nothing matches, Get returns null; if several match, only the first is kept.
            if (objList != null && objList.Count > 0)
            {
                obj = objList[0];
            }
            return obj;
        }

        /// <summary>
        /// Retrieve the specified attributes of the specified JBODDoorLocks.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iAttributes"> Attributes to retrieve or null for all attributes. </param>
        /// <param name="iFilter"> Attributes to filter by. Return will only contain objects that match all given filter attributes.
        ///                        If empty or null, will return all objects. </param>
        /// <param name="iDoAsync"> True if should do requests in parallel, false if should do sequentially. </param>
        /// <returns> A list of JBODDoorLockObject with the specified attributes. </returns>
        public static List<JBODDoorLockObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
                                                  Dictionary<String, String> iFilter, bool iDoAsync)
        {
            // A query with no matches returns an empty list, not null.
            List<JBODDoorLockObject> objList = new List<JBODDoorLockObject>();
            // The door-lock type, subtype and XML key select which nodes GetBulkInternal returns,
            // with one node list for each lock.
            List<XmlNodeList> beansData = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE,
                                                          OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList beanData in beansData)
            {
                objList.Add(new JBODDoorLockObject(beanData));
            }

            return objList;
        }

        /// <summary>
        /// Retrieve all JBODDoorLocks from the System.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iDoAsync"> True if should do requests in parallel, false if should do sequentially. </param>
        /// <returns> A list of all JBODDoorLocks in the system. </returns>
        public static List<JBODDoorLockObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // This overload uses no filter and all attributes, so it fetches every door lock.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Retrieve the all attributes of the specified JBODDoorLocks.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iFilter"> Attributes to filter by. Return will only contain objects that match all given filter attributes.
        ///                        If empty or null, will return all objects. </param>
        /// <returns> A list of JBODDoorLockObject with all attributes. </returns>
        public static List<JBODDoorLockObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This overload always fetches sequentially.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieve the specified attributes of the specified JBODDoorLocks.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <param name="iAttributes"> Attributes to retrieve or null for all attributes. </param>
        /// <returns> A list of JBODDoorLockObject with the specified attributes. </returns>
        public static List<JBODDoorLockObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            // When only some attributes are requested, getters for the attributes left out have no
            // fetched data behind them.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieve all JBODDoorLocks from the System.
        /// </summary>
        /// <param name="iSystemCom"> SystemCommunicator for the system. </param>
        /// <returns> A list of all JBODDoorLocks in the system. </returns>
        public static List<JBODDoorLockObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        #region ATTRIBUTE_* constants
        /// <summary>
        /// This type string is the same one displays use, so changing it affects both kinds of
        /// object.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "JBOD_MANAGER";
        protected static readonly String OBJECT_SUBTYPE = "DoorLock";
        /// <summary>
        /// This is the element name of door-lock entries in the reply XML.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = "DoorLock";
        
        /// <summary>
        /// The disk index within the disk array containing this disk
        /// </summary>
        public static readonly String ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";
        
        /// <summary>
        /// If this disk is part of a dual porting array this will be the index within the back-end array
        /// </summary>
        public static readonly String ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";
        
        /// <summary>
        /// Index of the door-lock within the JBOD.
        /// </summary>
        public static readonly String ATTRIBUTE_DoorLock = "DoorLock";
        
        /// <summary>
        /// Element Specific Information
        /// </summary>
        public static readonly String ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";

        /// <summary>
        /// Index of the JBOD containing the door-lock.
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
        /// Indicates that the disk is predicted to fail
        /// </summary>
        public static readonly String ATTRIBUTE_PredictFail = "PredictFail";
        
        /// <summary>
        /// Forces the disk into a predict fail state
        /// </summary>
        public static readonly String ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";

        /// <summary>
        /// Allows the swap condition to be cleared
        /// </summary>
        public static readonly String ATTRIBUTE_RequestSwapClear = "RequestSwapClear";

        /// <summary>
        /// The RequestUnlock flag. Will unlock the next time the locked condition exists.
        /// </summary>
        public static readonly String ATTRIBUTE_RequestUnlock = "RequestUnlock";
        
        /// <summary>
        /// Requests that the visual indicator be turned on
        /// </summary>
        public static readonly String ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";
        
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
        /// The unlocked flag
        /// </summary>
        public static readonly String ATTRIBUTE_Unlocked = "Unlocked";
        
        /// <summary>
        /// Vendor Information
        /// </summary>
        public static readonly String ATTRIBUTE_VendorInfo = "VendorInfo";

        /// <summary>
        /// TRUE if the disk INSERT/REMOVE visual should be turned on
        /// </summary>
        public static readonly String ATTRIBUTE_VisualIndicator = "VisualIndicator";
        #endregion

        #region Attributes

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
        /// Index of the door-lock within the JBOD.<br />
        /// <b>Read-only.</b>
        /// </summary>
        public UInt32 DoorLock
        {
            get { return GetAttributeUInt(ATTRIBUTE_DoorLock); }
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
        /// Index of the JBOD containing the door-lock.<br />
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
        /// Indicates that the door-lock is predicted to fail by the device<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool OvPredictFail
        {
            // Flags are read with 1 as true and 0 as false, the same values the setters use.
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
        /// Indicates that the disk is predicted to fail<br />
        /// <b>Read-only.</b>
        /// </summary>
        public bool PredictFail
        {
            get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); }
        }

        /// <summary>
        /// Forces the disk into a predicted fail state<br />
        /// <b>If set it must be explicitly cleared.</b>
        /// </summary>
        public bool RequestPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            // The setter writes with the same selector and index that the getter reads.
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
        /// The disk status as previously retrieved<br />
        /// <b>Read-only.</b>
        /// </summary>
        public JBODStatus Status
        {
            // The integer is cast to JBODStatus without a range check, so undefined values pass
            // through.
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
