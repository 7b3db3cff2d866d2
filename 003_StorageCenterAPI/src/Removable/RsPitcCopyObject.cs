using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI.Logging;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Removable {
    public class RsPitcCopyObject : GalnorenObject {

        #region Class Members

        /// <summary>
        /// This is the object type name sent with fetch and create requests.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "RSPITCCOPY";
        /// <summary>
        /// A null subtype is passed through to every bulk fetch and create call for this type.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE =  null;
        /// <summary>
        /// This is the element name used to pick this type's nodes out of an XML reply. It differs
        /// in case from OBJECT_TYPE, so the two are not interchangeable.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "RSPitcCopy";

        public static readonly string ATTRIBUTE_ActivateEnd = "ActivateEnd";
        public static readonly string ATTRIBUTE_ActivateStart = "ActivateStart";
        public static readonly string ATTRIBUTE_ActivateState = "ActivateState";
        public static readonly string ATTRIBUTE_AdminStatus = "AdminStatus";
        public static readonly string ATTRIBUTE_AutoRestore = "AutoRestore";
        public static readonly string ATTRIBUTE_CompressionType = "CompressionType";
        public static readonly string ATTRIBUTE_CopyFailure = "CopyFailure";
        public static readonly string ATTRIBUTE_CopySource = "CopySource";
        public static readonly string ATTRIBUTE_CopyType = "CopyType";
        public static readonly string ATTRIBUTE_CopyUID = "CopyUID";
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        public static readonly string ATTRIBUTE_DeactivateEnd = "DeactivateEnd";
        public static readonly string ATTRIBUTE_DeactivateStart = "DeactivateStart";
        public static readonly string ATTRIBUTE_DeDupeVolumeIndex = "DeDupeVolumeIndex";
        public static readonly string ATTRIBUTE_DestinationAutoClear = "DestinationAutoClear";
        public static readonly string ATTRIBUTE_DestinationSystemIndex = "DestinationSystemIndex";
        public static readonly string ATTRIBUTE_DeviceLBACurrent = "DeviceLBACurrent";
        public static readonly string ATTRIBUTE_DeviceLBAEnd = "DeviceLBAEnd";
        public static readonly string ATTRIBUTE_DeviceLBAStart = "DeviceLBAStart";
        public static readonly string ATTRIBUTE_DifferentialPITCIndex = "DifferentialPITCIndex";
        public static readonly string ATTRIBUTE_DiskAlert = "DiskAlert";
        public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";
        public static readonly string ATTRIBUTE_EncryptionOriginalSystemIndex = "EncryptionOriginalSystemIndex";
        public static readonly string ATTRIBUTE_EncryptionType = "EncryptionType";
        public static readonly string ATTRIBUTE_EncryptionUID = "EncryptionUID";
        public static readonly string ATTRIBUTE_GUIScratch = "GUIScratch";
        public static readonly string ATTRIBUTE_HistoryIndex = "HistoryIndex";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_JobInfo = "JobInfo";
        public static readonly string ATTRIBUTE_JobLaunchErrorCount = "JobLaunchErrorCount";
        public static readonly string ATTRIBUTE_JobReady = "JobReady";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_OriginalHistoryIndex = "OriginalHistoryIndex";
        public static readonly string ATTRIBUTE_OriginalPITCIndex = "OriginalPITCIndex";
        public static readonly string ATTRIBUTE_OriginalSystemIndex = "OriginalSystemIndex";
        public static readonly string ATTRIBUTE_ParentLink = "ParentLink";
        public static readonly string ATTRIBUTE_ParentOriginalHistoryIndex = "ParentOriginalHistoryIndex";
        public static readonly string ATTRIBUTE_ParentOriginalPITCIndex = "ParentOriginalPITCIndex";
        public static readonly string ATTRIBUTE_ParentOriginalSystemIndex = "ParentOriginalSystemIndex";
        public static readonly string ATTRIBUTE_PercentComplete = "PercentComplete";
        public static readonly string ATTRIBUTE_PITCIndex = "PITCIndex";
        public static readonly string ATTRIBUTE_PitcOwnedBlockCount = "PitcOwnedBlockCount";
        public static readonly string ATTRIBUTE_PostCreateParentIndex = "PostCreateParentIndex";
        public static readonly string ATTRIBUTE_Profile = "Profile";
        public static readonly string ATTRIBUTE_Purpose = "Purpose";
        public static readonly string ATTRIBUTE_RecentReadRate = "RecentReadRate";
        public static readonly string ATTRIBUTE_RecentWriteRate = "RecentWriteRate";
        public static readonly string ATTRIBUTE_RestoreHistoryProfileIndex = "RestoreHistoryProfileIndex";
        public static readonly string ATTRIBUTE_RestorePagePoolIndex = "RestorePagePoolIndex";
        public static readonly string ATTRIBUTE_SegmentIndex = "SegmentIndex";
        public static readonly string ATTRIBUTE_SkipReadError = "SkipReadError";
        public static readonly string ATTRIBUTE_SourceDataBlockCount = "SourceDataBlockCount";
        public static readonly string ATTRIBUTE_State = "State";
        public static readonly string ATTRIBUTE_StatsBlocksExpected = "StatsBlocksExpected";
        public static readonly string ATTRIBUTE_StatsBlocksRead = "StatsBlocksRead";
        public static readonly string ATTRIBUTE_StatsBlocksWrite = "StatsBlocksWrite";
        public static readonly string ATTRIBUTE_StatsVolumeBlocksOwned = "StatsVolumeBlocksOwned";
        public static readonly string ATTRIBUTE_StatsVolumeBlocksRead = "StatsVolumeBlocksRead";
        public static readonly string ATTRIBUTE_StatusAlert = "StatusAlert";
        public static readonly string ATTRIBUTE_VolumeIndex = "VolumeIndex";
        public static readonly string ATTRIBUTE_VolumeLBA = "VolumeLBA";
        public static readonly string ATTRIBUTE_VolumeSegmentLBAStart = "VolumeSegmentLBAStart";

        public static readonly string METHOD_Copy = "Copy";
        public static readonly string METHOD_JobCheck = "JobCheck";
        public static readonly string METHOD_Resume = "Resume";
        public static readonly string METHOD_Stop = "Stop";

        #endregion Class Members

        #region Overridden Methods

        protected override string GetObjectType() {

            return (OBJECT_TYPE);
        }

        protected override string GetObjectSubtype() {

            return (OBJECT_SUBTYPE);
        }

        /// <summary>
        /// Index is the only key attribute, so it alone identifies a job for lookups and for
        /// DeleteObject.
        /// </summary>
        protected override List<string> GetKeyAttributes() {

            // The capacity of 1 matches the single key attribute added below.
            List<string> keyAttributes = new List<string>(1);

            keyAttributes.Add(RsPitcCopyObject.ATTRIBUTE_Index);

            return (keyAttributes);
        }

        /// <summary>
        /// Constructor which accepts an XmlNodeList object which will contain one to many XmlNode objects used to define a single instance of a
        /// Galnoren object.
        /// </summary>
        /// <param name="iNodes">XmlNodeList object containing the XML structure to be converted into the object.</param>
        private RsPitcCopyObject(XmlNodeList iNodes)
            : base(iNodes) {
        }

        #endregion Overridden Methods

        #region Class Methods

        /// <summary>
        /// Method used to get a specific instance of the RsPitcCopyObject object from the Storage Center represented by
        /// the provided StorageCenter object.  The instance of the object is found using the value
        /// in the RsPitcCopyObject.ATTRIBUTE_Index.  The instance value in RsPitcCopyObject.ATTRIBUTE_Index
        /// is required to be set.  The appropriate RsPitcCopyObject
        /// object will be returned.  If there is an error getting the XmlDocument from the Storage Center, or the
        /// XmlDocument does not contain the appropriate information, the return value will be null.
        /// <br /><br />
        /// The method will always executed synchronously.
        /// </summary>
        /// <param name="iSystemCom">The active Storage Center object to use when communicating with the Storage Center.</param>
        /// <param name="iIndex">The Instance ID for the object being retrieved.</param>
        /// <returns>Null if the object or system cannot be retrieved.  A populated object if the return XML contains the object.</returns>
        public static RsPitcCopyObject Get(StorageCenter iSystemCom, UInt32 iIndex) {


            // The lookup is a filter on Index alone, sent as its decimal text. For example, 42 is
            // sent as "42".
            Dictionary<String, String> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            // Passing null attributes uses the default key attributes. The call always runs
            // synchronously, whatever the bulk overloads allow.
            List<RsPitcCopyObject> objects = GetBulk(iSystemCom, null, filter, false);

            RsPitcCopyObject obj = null;

            // GetBulk never returns null, so a null result here only comes from an empty list.
            // When several jobs match, the first one in reply order wins.
            if ((objects != null) && (objects.Count > 0)) {
                obj = objects[0];
            }
            return (obj);
        }

        /// <summary>
        /// Method to be used to retrieve "bulk" amounts of RsPitcCopyObject objects from a single Storage Center.  The method will initiate the retrieval of the objects
        /// from the Storage Center represented by the StorageCenter object which is used as an input parameter.  The method retrieves the specific
        /// attributes of the object as determined by the input parameter iAttributes.  The specific instances returned by this method can be filtered by
        /// use of the iFilter input parameter.  The returned value will be of type List RsPitcCopyObject.  If there are any errors getting the
        /// XmlDocument object from the Storage Center, the return value will contain NO entries (will not be null pointer).
        /// </summary>
        /// <param name="iSystemCom">The active Storage Center object to use when communicating with the Storage Center.</param>
        /// <param name="iAttributes">The specific attributes of the RsPitcCopyObject object to retrieve from the Storage Center. When using RsPitcCopyObject.KEY_ATTRIBUTES it will get key attributes for each object on the Storage Center. When using RsPitcCopyObject.ALL_ATTRIBUTES it will get ALL attributes for each object on the Storage Center. When using null it will use the default key attributes for the XML call.</param>
        /// <param name="iFilter">The filter to be used to retrieve a subset of the objects from the Storage Center.</param>
        /// <param name="iDoAsync">Boolean value which signals for the method to execute asynchronously, or synchronously.</param>
        /// <returns>Always returns a List of RsPitcCopyObject objects.  If the XmlDocumenct cannot be retrieved from the Storage Center, the List will have zero entries.</returns>
        public static List<RsPitcCopyObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync) {

            List<RsPitcCopyObject> objList = new List<RsPitcCopyObject>();

            // The shared bulk fetch does the request and parsing. Each XmlNodeList in the result
            // describes exactly one job.
            List<XmlNodeList> objNodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // A null node list is logged and turned into an empty list. Callers can therefore
            // iterate without a null check, but they cannot tell a failed request from zero jobs.
            if (objNodeList == null) {
                Logger.WriteVerbose("XmlNodeList returned list value (null)");
            } else {

                foreach (XmlNodeList objNodes in objNodeList) {
                    // Objects are added in the order the reply lists them.
                    objList.Add(new RsPitcCopyObject(objNodes));
                }
            }

            return (objList);
        }

        /// <summary>
        /// Method to be used to retrieve "bulk" amounts of RsPitcCopyObject objects from a single Storage Center using all default/key attributes and no
        /// filter.  The method will initiate the retrieval of the objects from the Storage Center represented by the StorageCenter object being
        /// used as an input parameter.
        /// The returned value will be of type List RsPitcCopyObject. If there are any errors getting the XmlDocument object from
        /// the Storage Center, the return value will contain NO entries (will not be null pointer).
        /// </summary>
        /// <param name="iSystemCom">The active Storage Center object to use when communicating with the Storage Center.</param>
        /// <param name="iDoAsync">Boolean value which signals for the method to execute asynchronously, or synchronously.</param>
        /// <returns>Always returns a List of RsPitcCopyObject objects. If the XmlDocumenct cannot be retrieved from the Storage Center, the List will have zero entries.</returns>
        public static List<RsPitcCopyObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync) {

            // With no attributes and no filter, this returns every job with default key
            // attributes, optionally asynchronously.
            return (GetBulk(iSystemCom, null, null, iDoAsync));
        }

        /// <summary>
        /// Method to be used to retrieve "bulk" amounts of RsPitcCopyObject objects from a single Storage Center using all default/key attributes and a specific
        /// filter. The method will initiate the retrieval of the objects from the Storage Center represented by the StorageCenter object being
        /// used as an input parameter.  The specific instances returned by this method can be filtered by use of the iFilter input parameter.
        /// The returned value will be of type List RsPitcCopyObject. If there are any errors getting the XmlDocument object from
        /// the Storage Center, the return value will contain NO entries (will not be null pointer).  The method will always execute synchronously.
        /// </summary>
        /// <param name="iSystemCom">The active Storage Center object to use when communicating with the Storage Center.</param>
        /// <param name="iFilter">The filter to be used to retrieve a subset of the objects from the Storage Center.</param>
        /// <returns>Always returns a List of RsPitcCopyObject objects. If the XmlDocumenct cannot be retrieved from the Storage Center, the List will have zero entries.</returns>
        public static List<RsPitcCopyObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter) {

            // Filter keys are attribute names such as ATTRIBUTE_Index, and values are their text
            // forms.
            return (GetBulk(iSystemCom, null, iFilter, false));
        }

        /// <summary>
        /// Method to be used to retrieve "bulk" amounts of RsPitcCopyObject objects from a single Storage Center using a specific sub-set of attributes and
        /// no filter. The method will initiate the retrieval of the objects from the Storage Center represented by the StorageCenter object being
        /// used as an input parameter.
        /// The method retrieves the specific attributes of the object as determined by the input parameter iAttributes.  The returned value
        /// will be of type List RsPitcCopyObject. If there are any errors getting the XmlDocument object from the Storage Center, the
        /// return value will contain NO entries (will not be null pointer).  The method will always execute synchronously.
        /// </summary>
        /// <param name="iSystemCom">The active Storage Center object to use when communicating with the Storage Center.</param>
        /// <param name="iAttributes">The specific attributes of the RsPitcCopyObject object to retrieve from the Storage Center. When using RsPitcCopyObject.KEY_ATTRIBUTES it will get key attributes for each object on the Storage Center. When using RsPitcCopyObject.ALL_ATTRIBUTES it will get ALL attributes for each object on the Storage Center. When using null it will use the default key attributes for the XML call.</param>
        /// <returns>Always returns a List of RsPitcCopyObject objects. If the XmlDocumenct cannot be retrieved from the Storage Center, the List will have zero entries.</returns>
        public static List<RsPitcCopyObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes) {

            return (GetBulk(iSystemCom, iAttributes, null, false));
        }

        /// <summary>
        /// Method to be used to retrieve "bulk" amounts of RsPitcCopyObject objects from a single Storage Center using all default/key attributes and no
        /// filter.  The method will initiate the retrieval of the objects from the Storage Center represented by the StorageCenter object being
        /// used as an input parameter.
        /// The returned value will be of type List RsPitcCopyObject. If there are any errors getting the XmlDocument object from
        /// the Storage Center, the return value will contain NO entries (will not be null pointer).  The method will always execute synchronously.
        /// </summary>
        /// <param name="iSystemCom">The active Storage Center object to use when communicating with the Storage Center.</param>
        /// <returns>Always returns a List of RsPitcCopyObject objects. If the XmlDocumenct cannot be retrieved from the Storage Center, the List will have zero entries.</returns>
        public static List<RsPitcCopyObject> GetBulk(StorageCenter iSystemCom) {

            return (GetBulk(iSystemCom, null, null, false));
        }

        /// <summary>
        /// The delete is keyed on this object's Index value, so the object must have been loaded
        /// with that attribute.
        /// </summary>
        public bool DeleteObject(StorageCenter iSystemObj) {

            return(DeleteObjectGeneric(iSystemObj));
        }

        /// <summary>
        /// Creates a copy job on the system and returns it as built from the create reply. Returns
        /// null when the request fails or the reply holds no object of this type.
        /// </summary>
        public static RsPitcCopyObject Create(
            StorageCenter iSystemObj
            , Int32 history
            , Int32 pitc
            , CopyType copyType
            , Int32 copyProfile
            , Int32 destinationSystemIndex
            , string guiScratch
            , Int32 destPagepool
            , Int32 destHistoryProfile) {

            // Each attribute key is added once. Dictionary.Add throws on a duplicate key, so a
            // second entry for the same attribute would fail before any request is sent.
            Dictionary<String, String> createParams = new Dictionary<String, String>();
            createParams.Add(ATTRIBUTE_HistoryIndex, Convert.ToString(history));
            createParams.Add(ATTRIBUTE_PITCIndex, Convert.ToString(pitc));
            // The copy type is sent as its numeric enum value, not its name. For example, a member
            // with value 2 is sent as "2".
            createParams.Add(ATTRIBUTE_CopyType, Convert.ToString((int)copyType));
            createParams.Add(ATTRIBUTE_Profile, Convert.ToString(copyProfile));
            createParams.Add(ATTRIBUTE_DestinationSystemIndex, Convert.ToString(destinationSystemIndex));
            // A null guiScratch stays null after Convert.ToString, so the entry is added with no
            // value rather than being skipped.
            createParams.Add(ATTRIBUTE_GUIScratch, Convert.ToString(guiScratch));
            // The destination history profile and page pool are stored under the Restore*
            // attribute names. These are the same keys that the RestoreHistoryProfileIndex and
            // RestorePagePoolIndex properties read back.
            createParams.Add(ATTRIBUTE_RestoreHistoryProfileIndex, Convert.ToString(destHistoryProfile));
            createParams.Add(ATTRIBUTE_RestorePagePoolIndex, Convert.ToString(destPagepool));

            XMLResult objResult = CompObjectFactory.CreateObject(iSystemObj, OBJECT_TYPE, OBJECT_SUBTYPE, createParams);

            RsPitcCopyObject obj = null;

            // Only a reply with error code zero is accepted; any other code, or no reply at all,
            // makes Create return null without raising.
            if ((objResult != null) && ((int) objResult.ErrorCode == 0)) {

                // The reply is searched for nodes under the "RSPitcCopy" key. Only the first match
                // becomes the returned object, and any further matches are ignored.
                List<XmlNodeList> objNodes = objResult.GetChildNodes(OBJECT_XML_KEY);

                if ((objNodes != null) && (objNodes.Count > 0)) {
                    obj = new RsPitcCopyObject(objNodes[0]);
                }
            }

            return (obj);
        }

        #endregion Class Methods

        #region Class Properties

        /// <summary>
        /// Returns the value from the "ActivateEnd" attribute on the Storage Center.  If the value
        /// cannot be retrieved the value null will be returned.  This value is only set if the
        /// Restore AutoRestore has been set to Manual.
        /// </summary>
        public string ActivateEnd {

            get {

                return (GetAttributeString(ATTRIBUTE_ActivateEnd));
            }
        }

        /// <summary>
        /// Returns the value from the "ActivateStart" attribute on the Storage Center.  If the value
        /// cannot be retrieved the value null will be returned.  This value is only set if the
        /// Restore AutoRestore has been set to Manual.
        /// </summary>
        public string ActivateStart {

            get {

                return (GetAttributeString(ATTRIBUTE_ActivateStart));
            }
        }

        /// <summary>
        /// Returns the value from the "ActivateState" attribute on the Storage Center.  If the value
        /// cannot be retrieved UInt32.MaxValue will be returned.  This value is only set if the
        /// Restore AutoRestore has been set to Manual.
        /// </summary>
        public uint ActivateState {

            get {

                return (GetAttributeUInt(ATTRIBUTE_ActivateState));
            }
        }

        /// <summary>
        /// Returns the value within the "AdminStatus" attribute on the Storage Center.  If the value
        /// cannot be retrieved AdminStatus.enUndefined will be returned, which covers invalid, null,
        /// and other cast errors.
        /// </summary>
        public StorageCenterAPI.AdminStatus AdminStatus {

            get {

                // AdminStatus is read as a signed int, unlike most enum properties here, which
                // read unsigned values.
                return ((AdminStatus)GetAttributeInt(ATTRIBUTE_AdminStatus));
            }

            set {

                // The value is written as a signed int to match how the getter reads it.
                SetAttributeInt(ATTRIBUTE_AdminStatus, (int)value);
            }
        }

        /// <summary>
        /// Returns the value within the "AutoRestore" attribute on the Storage Center.  If
        /// the value cannot be retrieved the enum RestoreAutoType.enUndefined will be returned,
        /// which covers invalid, null, and other cast errors.
        /// </summary>
        public RestoreAutoType AutoRestore {

            get {

                // The raw unsigned value is cast straight to the enum. A number with no matching
                // member still casts without error.
                return ((RestoreAutoType)GetAttributeUInt(ATTRIBUTE_AutoRestore));
            }
        }

        /// <summary>
        /// Returns the value in the "CompressionType" attribute on the Storage Center. If
        /// the value cannot be retrieved the enum CompressionType.enUndefined will be returned,
        /// which covers invalid, null, and other cast errors.
        /// </summary>
        public CompressionType CompressionType {

            get {

                // The getter and setter both use the unsigned form, so a value set here reads back
                // as the same member.
                return ((CompressionType)GetAttributeUInt(ATTRIBUTE_CompressionType));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_CompressionType, (uint)value);
            }
        }

        /// <summary>
        /// Returns the value in the "CopyFailure" attribute on the Storage Center. If
        /// the value cannot be retrieved the value null will be returned.
        /// </summary>
        public string CopyFailure {

            get {

                return (GetAttributeString(ATTRIBUTE_CopyFailure));
            }

            set {

                SetAttributeString(ATTRIBUTE_CopyFailure, value);
            }
        }

        /// <summary>
        /// Returns the value in the "CopySource" attribute on the Storage Center. If the
        /// value cannot be retrieved the enum CopySource.enUndefined will be returned,
        /// which covers invalid, null, and other cast errors.
        /// </summary>
        public CopySource CopySource {

            get {

                return ((CopySource)GetAttributeUInt(ATTRIBUTE_CopySource));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_CopySource, (uint)value);
            }
        }

        /// <summary>
        /// Returns the value within the "CopyType" attribute on the Storage Center.  If the
        /// value cannot be retrieved the enum CopyType.enUndefined will be returned, which
        /// covers invalid, null, and other cast errors.
        /// </summary>
        public CopyType CopyType {

            get {

                return ((CopyType)GetAttributeUInt(ATTRIBUTE_CopyType));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_CopyType, (uint)value);
            }
        }

        /// <summary>
        /// Returns the value within the "CopyUID" attribute on the Storage Center.  If the value
        /// cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint CopyUID {

            get {

                return (GetAttributeUInt(ATTRIBUTE_CopyUID));
            }
        }

        /// <summary>
        /// Returns the value within the "CountValue" attribute on the Storage Center.  If the value
        /// cannot be retrieved UInt32.MaxValue will be returned.  This attribute is for internal
        /// use only.
        /// </summary>
        public uint CountValue {

            get {

                return (GetAttributeUInt(ATTRIBUTE_CountValue));
            }
        }

        /// <summary>
        /// Returns the value within the "DeactivateEnd" attribute on the Storage Center.  If
        /// the value cannot be retrieved the value null will be returned.  This value is only
        /// set if the Restore AutoRestore has been set to Manual.
        /// </summary>
        public string DeactivateEnd {

            get {

                return (GetAttributeString(ATTRIBUTE_DeactivateEnd));
            }
        }

        /// <summary>
        /// Returns the value in the "DeactivateStart" attribute on the Storage Center.  If
        /// the value cannot be retrieved the value null will be returned.  This value is only
        /// set if the Restore AutoRestore has been set to Manual.
        /// </summary>
        public string DeactivateStart {

            get {

                return (GetAttributeString(ATTRIBUTE_DeactivateStart));
            }
        }

        /// <summary>
        /// Returns the value from the "DeDupeVolumeIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint DeDupeVolumeIndex {

            get {

                return GetAttributeUInt(ATTRIBUTE_DeDupeVolumeIndex);
            }
        }

        /// <summary>
        /// Returns the value in the "DestinationAutoClear" attribute on the Storage Center. If
        /// the value cannot be retrieved the enum AutoClear.enUndefined will be returned,
        /// which covers invalid, null, and other cast errors.
        /// </summary>
        public AutoClear DestinationAutoClear {

            get {

                return ((AutoClear)GetAttributeUInt(ATTRIBUTE_DestinationAutoClear));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_DestinationAutoClear, (uint)value);
            }
        }

        /// <summary>
        /// Returns the value from the "DestinationSystemIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public UInt32 DestinationSystemIndex {

            get {

                return GetAttributeUInt(ATTRIBUTE_DestinationSystemIndex);
            }

            set {

                SetAttributeUInt(ATTRIBUTE_DestinationSystemIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "DeviceLBACurrent" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong DeviceLBACurrent {

            get {

                // The LBA values are 64-bit, and UInt64.MaxValue marks a missing value rather than
                // a real address.
                return (GetAttributeULong(ATTRIBUTE_DeviceLBACurrent));
            }
        }

        /// <summary>
        /// Returns the value stored in the "DeviceLBAEnd" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong DeviceLBAEnd {

            get {

                return (GetAttributeULong(ATTRIBUTE_DeviceLBAEnd));
            }
        }

        /// <summary>
        /// Returns the value stored in the "DeviceLBAStart" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong DeviceLBAStart {

            get {

                return (GetAttributeULong(ATTRIBUTE_DeviceLBAStart));
            }
        }

        /// <summary>
        /// Returns the value stored in the "DifferentialPITCIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.  The value returned is of
        /// type XML2Object.RSDifferentialInfo.
        /// </summary>
        public UInt32 DifferentialPITCIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_DifferentialPITCIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_DifferentialPITCIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "DiskAlert" attribute on the Storage Center. If the
        /// value cannot be retrieved the value null will be returned.
        /// </summary>
        public string DiskAlert {

            get {

                return (GetAttributeString(ATTRIBUTE_DiskAlert));
            }
        }

        /// <summary>
        /// Returns the value stored in the "DiskIndex" attribute on the Storage Center. If the
        /// value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint DiskIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_DiskIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "EncryptionOriginalSystemIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public UInt32 EncryptionOriginalSystemIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_EncryptionOriginalSystemIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_EncryptionOriginalSystemIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "EncryptionType" attribute on the Storage Center. If
        /// the value cannot be retrieved the enum EncryptionType.enUndefined will be returned,
        /// which covers invalid, null, and other cast errors.
        /// </summary>
        public EncryptionType EncryptionType {

            get {

                return ((EncryptionType) GetAttributeUInt(ATTRIBUTE_EncryptionType));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_EncryptionType, (uint)value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "EncryptionUID" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public UInt32 EncryptionUID {

            get {

                return (GetAttributeUInt(ATTRIBUTE_EncryptionUID));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_EncryptionUID, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "GUIScratch" attribute on the Storage
        /// Center. If the value cannot be retrieved the value null will be returned.
        /// </summary>
        public string GUIScratch {

            get {

                return (GetAttributeString(ATTRIBUTE_GUIScratch));
            }

            set {

                SetAttributeString(ATTRIBUTE_GUIScratch, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "HistoryIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.  The value returned
        /// is of type XML2Object.RSReplayHistory.
        /// </summary>
        public uint HistoryIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_HistoryIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_HistoryIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "Index" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.  This attribute
        /// is the instance ID for the XML objects.
        /// </summary>
        public uint Index {

            get {

                // This is the key attribute used by Get and DeleteObject. A missing value reads as
                // UInt32.MaxValue.
                return (GetAttributeUInt(ATTRIBUTE_Index));
            }
        }

        /// <summary>
        /// Returns the value stored in the "JobInfo" attribute on the Storage Center. If
        /// the value cannot be retrieved the value null will be returned.
        /// </summary>
        public string JobInfo {

            get {

                return (GetAttributeString(ATTRIBUTE_JobInfo));
            }
        }

        /// <summary>
        /// Returns the value stored in the "JobLaunchErrorCount" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint JobLaunchErrorCount {

            get {

                return (GetAttributeUInt(ATTRIBUTE_JobLaunchErrorCount));
            }
        }

        /// <summary>
        /// Returns the value stored in the "JobReady" attribute on the Storage Center. If
        /// the value cannot be retrieved the value false will be returned.
        /// </summary>
        public bool JobReady {

            get {

                // A stored 1 maps to true and 0 maps to false. A missing or unreadable value
                // yields false, so a false result cannot tell "not ready" from "unknown".
                return (GetAttributeBool(ATTRIBUTE_JobReady, 1, 0, false));
            }
        }

        /// <summary>
        /// Returns the value stored in the "Name" attribute on the Storage Center. If the
        /// value cannot be retrieved the value null will be returned.
        /// </summary>
        public string Name {

            get {

                return (GetAttributeString(ATTRIBUTE_Name));
            }

            set {

                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "Notes" attribute on the Storage Center. If the
        /// value cannot be retrieved the value null will be returned.
        /// </summary>
        public string Notes {

            get {

                return (GetAttributeString(ATTRIBUTE_Notes));
            }

            set {

                SetAttributeString(ATTRIBUTE_Notes, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "OriginalHistoryIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong OriginalHistoryIndex {

            get {

                // The Original* and ParentOriginal* indexes are read as 64-bit values, while most
                // other indexes here are 32-bit. The missing-value result is therefore
                // UInt64.MaxValue rather than UInt32.MaxValue.
                return (GetAttributeULong(ATTRIBUTE_OriginalHistoryIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "OriginalPITCIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong OriginalPITCIndex {

            get {

                return (GetAttributeULong(ATTRIBUTE_OriginalPITCIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "OriginalSystemIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong OriginalSystemIndex {

            get {

                return (GetAttributeULong(ATTRIBUTE_OriginalSystemIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "ParentLink" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint ParentLink {

            get {

                return (GetAttributeUInt(ATTRIBUTE_ParentLink));
            }
        }

        /// <summary>
        /// Returns the value stored in the "ParentOriginalHistoryIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong ParentOriginalHistoryIndex {

            get {

                return (GetAttributeULong(ATTRIBUTE_ParentOriginalHistoryIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "ParentOriginalPITCIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong ParentOriginalPITCIndex {

            get {

                return (GetAttributeULong(ATTRIBUTE_ParentOriginalPITCIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "ParentOriginalSystemIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong ParentOriginalSystemIndex {

            get {

                return (GetAttributeULong(ATTRIBUTE_ParentOriginalSystemIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "PercentComplete" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint PercentComplete {

            get {

                // A missing value comes back as UInt32.MaxValue, which callers must not treat as a
                // percentage.
                return (GetAttributeUInt(ATTRIBUTE_PercentComplete));
            }
        }

        /// <summary>
        /// Returns the value stored in the "PITCIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.  The value returned
        /// is of type XML2Object.RSPitcObject.
        /// </summary>
        public uint PITCIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_PITCIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_PITCIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "PitcOwnedBlockCount" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong PitcOwnedBlockCount {

            get {

                return (GetAttributeULong(ATTRIBUTE_PitcOwnedBlockCount));
            }
        }

        /// <summary>
        /// Returns the value stored in the "PostCreateParentIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint PostCreateParentIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_PostCreateParentIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_PostCreateParentIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "Profile" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.  The value
        /// returned is of type XML2Object.RSCopyProfile.
        /// </summary>
        public uint Profile {

            get {

                return (GetAttributeUInt(ATTRIBUTE_Profile));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_Profile, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "Purpose" attribute on the Storage Center. If
        /// the value cannot be retrieved the enum Purose.enUndefined will be returned,
        /// which covers invalid, null, and other cast errors.
        /// </summary>
        public StorageCenterAPI.Removable.Purpose Purpose {

            get {

                return ((Purpose)GetAttributeUInt(ATTRIBUTE_Purpose));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_Purpose, (uint)value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "RecentReadRate" attribute on the Storage Center. If
        /// the value cannot be retrieved the value null will be returned.
        /// </summary>
        public string RecentReadRate {

            get {

                // The rate is returned as the raw attribute text with no numeric parsing.
                return(GetAttributeString(ATTRIBUTE_RecentReadRate));
            }
        }

        /// <summary>
        /// Returns the value stored in the "RecentWriteRate" attribute on the Storage Center. If
        /// the value cannot be retrieved the value null will be returned.
        /// </summary>
        public string RecentWriteRate {

            get {

                return (GetAttributeString(ATTRIBUTE_RecentWriteRate));
            }
        }

        /// <summary>
        /// Returns the value stored in the "RestoreHistoryProfileIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public UInt32 RestoreHistoryProfileIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_RestoreHistoryProfileIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_RestoreHistoryProfileIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "RestorePagePoolIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public UInt32 RestorePagePoolIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_RestorePagePoolIndex));
            }

            set {

                SetAttributeUInt(ATTRIBUTE_RestorePagePoolIndex, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "SegmentIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.
        /// </summary>
        public uint SegmentIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_SegmentIndex));
            }
        }

        /// <summary>
        /// Returns the value within the "SkipReadError" attribute on the Storage Center.  If the
        /// value cannot be retrieved AdminStatus.enUndefined will be returned.
        /// </summary>
        public StorageCenterAPI.AdminStatus SkipReadError {

            get {

                // This is read as a signed int into the AdminStatus enum, the same way AdminStatus
                // itself is read.
                return ((AdminStatus)GetAttributeInt(ATTRIBUTE_SkipReadError));
            }

            set {

                SetAttributeInt(ATTRIBUTE_SkipReadError, (int)value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "SourceDataBlockCount" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong SourceDataBlockCount {

            get {

                return (GetAttributeULong(ATTRIBUTE_SourceDataBlockCount));
            }
        }

        /// <summary>
        /// Returns the value within the "State" attribute on the Storage Center.  If the value
        /// cannot be retrieved CopyRestoreState.enUndefined will be returned.
        /// </summary>
        public StorageCenterAPI.Removable.CopyRestoreState State {

            get {

                // The raw unsigned value is cast straight to the enum, so callers comparing states
                // should allow for values with no named member.
                return ((CopyRestoreState)GetAttributeUInt(ATTRIBUTE_State));
            }
        }

        /// <summary>
        /// Returns the value stored in the "StatsBlocksExpected" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong StatsBlocksExpected {

            get {

                // A missing count reads as UInt64.MaxValue. Any ratio against this value must
                // check for that first. For example, a read of 50 against a missing expected count
                // would give a near-zero ratio instead of an error.
                return (GetAttributeULong(ATTRIBUTE_StatsBlocksExpected));
            }
        }

        /// <summary>
        /// Returns the value stored in the "StatsBlocksRead" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong StatsBlocksRead {

            get {

                return (GetAttributeULong(ATTRIBUTE_StatsBlocksRead));
            }
        }

        /// <summary>
        /// Returns the value stored in the "StatsBlocksWrite" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong StatsBlocksWrite {

            get {

                return (GetAttributeULong(ATTRIBUTE_StatsBlocksWrite));
            }
        }

        /// <summary>
        /// Returns the value stored in the "StatsVolumeBlocksOwned" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong StatsVolumeBlocksOwned {

            get {

                return (GetAttributeULong(ATTRIBUTE_StatsVolumeBlocksOwned));
            }
        }

        /// <summary>
        /// Returns the value stored in the "StatsVolumeBlocksRead" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong StatsVolumeBlocksRead {

            get {

                return (GetAttributeULong(ATTRIBUTE_StatsVolumeBlocksRead));
            }

            set {

                // This is one of the few statistics with a setter. The other block counters are
                // read-only here.
                SetAttributeULong(ATTRIBUTE_StatsVolumeBlocksRead, value);
            }
        }

        /// <summary>
        /// Returns the value stored in the "StatusAlert" attribute on the Storage Center. If the
        /// value cannot be retrieved the value null will be returned.
        /// </summary>
        public string StatusAlert {

            get {

                return (GetAttributeString(ATTRIBUTE_StatusAlert));
            }
        }

        /// <summary>
        /// Returns the value stored in the "VolumeIndex" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt32.MaxValue will be returned.  The value
        /// returned is of type XML2Object.RsVolume.
        /// </summary>
        public uint VolumeIndex {

            get {

                return (GetAttributeUInt(ATTRIBUTE_VolumeIndex));
            }
        }

        /// <summary>
        /// Returns the value stored in the "VolumeLBA" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong VolumeLBA {

            get {

                return (GetAttributeULong(ATTRIBUTE_VolumeLBA));
            }
        }

        /// <summary>
        /// Returns the value stored in the "VolumeSegmentLBAStart" attribute on the Storage Center. If
        /// the value cannot be retrieved UInt64.MaxValue will be returned.
        /// </summary>
        public ulong VolumeSegmentLBAStart {

            get {

                return (GetAttributeULong(ATTRIBUTE_VolumeSegmentLBAStart));
            }
        }

        #endregion Class Properties
    }
}
