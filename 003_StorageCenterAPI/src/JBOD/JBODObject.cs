/*
 * Represents one JBOD enclosure record read from a StorageCenter, exposing each of its attributes
 * as a typed property. The static Get, GetBulk and GetBulkRegEx methods pass this class's type,
 * subtype and XML key to the shared GalnorenObject fetch helpers. They wrap each returned
 * XmlNodeList in a new instance, and because the constructor is private, those fetch methods are
 * the only way to obtain one. Properties then read values by attribute name through the base-class
 * helpers, and a few of them also write through setters. ReInit relies on the Index already held
 * by a fetched instance to name the target of the "reinit" method, so an object must be fetched
 * before it is used.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Thin typed wrapper over GalnorenObject: this class holds no fields of its own beyond the
    /// static name constants, and every property reads or writes through the base-class attribute
    /// helpers using those names.
    /// </summary>
    public class JBODObject : GalnorenObject
    {
        #region Constants

        /// <summary>
        /// Object type sent with every fetch through GetBulkInternal or GetBulkInternalRegEx, and
        /// also returned by GetObjectType.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD";
        /// <summary>
        /// No subtype is used; null is passed through unchanged to the fetch helpers and returned
        /// by GetObjectSubtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// XML element key handed to the bulk fetch helpers together with the type and subtype on
        /// every query.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "Control";

        /// <summary>
        /// Attribute names as they appear in the record; the trailing comment gives each value's
        /// type, which decides which getter helper reads it. Boolean values use GetAttributeBool,
        /// UInt values use GetAttributeUInt, String values use GetAttributeString, and enum8 values
        /// use GetAttributeInt followed by a cast.
        /// </summary>
        public static readonly string ATTRIBUTE_A1Good = "A1Good";  // Boolean
        public static readonly string ATTRIBUTE_A1Present = "A1Present";  // Boolean
        public static readonly string ATTRIBUTE_A2Good = "A2Good";  // Boolean
        public static readonly string ATTRIBUTE_A2Present = "A2Present";  // Boolean
        public static readonly string ATTRIBUTE_A3Good = "A3Good";  // Boolean
        public static readonly string ATTRIBUTE_A3Present = "A3Present";  // Boolean
        public static readonly string ATTRIBUTE_A4Good = "A4Good";  // Boolean
        public static readonly string ATTRIBUTE_A4Present = "A4Present";  // Boolean
        /// <summary>
        /// Each of the "...Index" attributes here and below is exposed only as a raw uint by its
        /// property; this class does not resolve any of them into another object.
        /// </summary>
        public static readonly string ATTRIBUTE_AudibleAlarmIndex = "AudibleAlarmIndex";  // UInt
        public static readonly string ATTRIBUTE_B1Good = "B1Good";  // Boolean
        public static readonly string ATTRIBUTE_B1Present = "B1Present";  // Boolean
        public static readonly string ATTRIBUTE_B2Good = "B2Good";  // Boolean
        public static readonly string ATTRIBUTE_B2Present = "B2Present";  // Boolean
        public static readonly string ATTRIBUTE_B3Good = "B3Good";  // Boolean
        public static readonly string ATTRIBUTE_B3Present = "B3Present";  // Boolean
        public static readonly string ATTRIBUTE_B4Good = "B4Good";  // Boolean
        public static readonly string ATTRIBUTE_B4Present = "B4Present";  // Boolean
        public static readonly string ATTRIBUTE_CommPortIndex = "CommPortIndex";  // UInt
        public static readonly string ATTRIBUTE_Connected = "Connected";  // Boolean
        public static readonly string ATTRIBUTE_CoolingIndex = "CoolingIndex";  // UInt
        public static readonly string ATTRIBUTE_CriticalCondition = "CriticalCondition";  // Boolean
        public static readonly string ATTRIBUTE_CurrentSensorIndex = "CurrentSensorIndex";  // UInt
        public static readonly string ATTRIBUTE_DiskIndex = "DiskIndex";  // UInt
        public static readonly string ATTRIBUTE_DisplayIndex = "DisplayIndex";  // UInt
        public static readonly string ATTRIBUTE_DoorLockIndex = "DoorLockIndex";  // UInt
        public static readonly string ATTRIBUTE_DuplicateShelfId = "DuplicateShelfId";  // Boolean
        public static readonly string ATTRIBUTE_EnclosureIndex = "EnclosureIndex";  // UInt
        public static readonly string ATTRIBUTE_EsceIndex = "EsceIndex";  // UInt
        public static readonly string ATTRIBUTE_EsiIndex1 = "EsiIndex1";  // UInt
        public static readonly string ATTRIBUTE_EsiIndex2 = "EsiIndex2";  // UInt
        public static readonly string ATTRIBUTE_FirmwareAside = "FirmwareAside";  // String
        public static readonly string ATTRIBUTE_FirmwareBside = "FirmwareBside";  // String
        public static readonly string ATTRIBUTE_FirmwareState = "FirmwareState";  // enum8
        public static readonly string ATTRIBUTE_GenerationCode = "GenerationCode";  // UInt
        public static readonly string ATTRIBUTE_HardAddress = "HardAddress";  // Boolean
        public static readonly string ATTRIBUTE_HelpText = "HelpText";  // String
        /// <summary>
        /// The single key attribute of this object. Get filters on it, GetKeyAttributes returns it,
        /// and ReInit sends it as the method argument.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";  // UInt
        public static readonly string ATTRIBUTE_InfoCondition = "InfoCondition";  // Boolean
        public static readonly string ATTRIBUTE_InternalState = "InternalState";  // enum8
        public static readonly string ATTRIBUTE_LogicalId = "LogicalId";  // String
        public static readonly string ATTRIBUTE_Name = "Name";  // String
        public static readonly string ATTRIBUTE_NbrElmTypes = "NbrElmTypes";  // UInt
        public static readonly string ATTRIBUTE_NbrSubEnclosures = "NbrSubEnclosures";  // UInt
        public static readonly string ATTRIBUTE_NonCritCondition = "NonCritCondition";  // Boolean
        public static readonly string ATTRIBUTE_NumQueued = "NumQueued";  // UInt
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";  // enum8
        public static readonly string ATTRIBUTE_Owned = "Owned";  // Boolean
        public static readonly string ATTRIBUTE_PortANum = "PortANum";  // UInt
        public static readonly string ATTRIBUTE_PortAPos = "PortAPos";  // UInt
        public static readonly string ATTRIBUTE_PortBNum = "PortBNum";  // UInt
        public static readonly string ATTRIBUTE_PortBPos = "PortBPos";  // UInt
        public static readonly string ATTRIBUTE_PowerSupplyIndex = "PowerSupplyIndex";  // UInt
        public static readonly string ATTRIBUTE_ProductId = "ProductId";  // String
        public static readonly string ATTRIBUTE_RequestDisksDoNotRemove = "RequestDisksDoNotRemove";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksEnableBypassA = "RequestDisksEnableBypassA";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksEnableBypassB = "RequestDisksEnableBypassB";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksFaultIdentifier = "RequestDisksFaultIdentifier";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksOff = "RequestDisksOff";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksPredictFailure = "RequestDisksPredictFailure";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksReadyForInsert = "RequestDisksReadyForInsert";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksReadyForRemoval = "RequestDisksReadyForRemoval";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksSwapClear = "RequestDisksSwapClear";  // Boolean
        public static readonly string ATTRIBUTE_RequestDisksVisualIdentifier = "RequestDisksVisualIdentifier";  // Boolean
        public static readonly string ATTRIBUTE_RequestLocation1 = "RequestLocation1";  // String
        public static readonly string ATTRIBUTE_RequestLocation2 = "RequestLocation2";  // String
        public static readonly string ATTRIBUTE_RequestLocation3 = "RequestLocation3";  // String
        public static readonly string ATTRIBUTE_RequestLocation4 = "RequestLocation4";  // String
        public static readonly string ATTRIBUTE_Rev = "Rev";  // String
        public static readonly string ATTRIBUTE_ScsiPortIndex = "ScsiPortIndex";  // UInt
        public static readonly string ATTRIBUTE_ScsiPortIntrIndex = "ScsiPortIntrIndex";  // UInt
        public static readonly string ATTRIBUTE_ScsiPortTrgtIndex = "ScsiPortTrgtIndex";  // UInt
        public static readonly string ATTRIBUTE_ShelfId = "ShelfId";  // UInt
        public static readonly string ATTRIBUTE_SplitMode = "SplitMode";  // enum8
        public static readonly string ATTRIBUTE_SubEnclosureId = "SubEnclosureId";  // UInt
        public static readonly string ATTRIBUTE_TempSensorIndex = "TempSensorIndex";  // UInt
        /// <summary>
        /// Marked UInt rather than enum8, so its property reads it through GetAttributeUInt before
        /// casting to JBODType.
        /// </summary>
        public static readonly string ATTRIBUTE_Type = "Type";  // UInt
        public static readonly string ATTRIBUTE_UPSIndex = "UPSIndex";  // UInt
        public static readonly string ATTRIBUTE_UnrecoverableCondition = "UnrecoverableCondition";  // Boolean
        public static readonly string ATTRIBUTE_Vendor = "Vendor";  // UInt
        public static readonly string ATTRIBUTE_VendorId = "VendorId";  // String
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";  // String
        public static readonly string ATTRIBUTE_VendorString = "VendorString";  // String
        public static readonly string ATTRIBUTE_VoltageSensorIndex = "VoltageSensorIndex";  // UInt

        /// <summary>
        /// Method name passed to RunMethod by ReInit.
        /// </summary>
        public static readonly string METHOD_reinit = "reinit";

        #endregion

        #region Private Methods

        /// <summary>
        /// Supplies OBJECT_TYPE to the base class so that base-class operations use the same type
        /// string as the static fetches.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns the null subtype, matching what the fetch methods pass.
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Builds a new list on each call; it holds exactly one entry, Index, so Index alone is
        /// what this override reports as the key.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> keys = new List<string>(1);
            keys.Add(ATTRIBUTE_Index);

            return keys;
        }

        /// <summary>
        /// Private, so instances exist only as the result of GetBulk or GetBulkRegEx, each built
        /// from one XmlNodeList returned by the base fetch.
        /// </summary>
        private JBODObject(XmlNodeList iNodes) : base(iNodes){}

        #endregion

        #region Public Methods

        /// <summary>
        /// Looks up a single enclosure by Index. It builds an equality filter and runs a
        /// synchronous GetBulk with no attribute list, then returns the first match, or null when
        /// nothing matches.
        /// </summary>
        public static JBODObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            // The index is sent as its decimal text, so for example iIndex 3 becomes the filter
            // entry "Index" → "3".
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<JBODObject> results = JBODObject.GetBulk(iSystemCom, null, filter, false);
            JBODObject obj = null;

            // An empty result (no enclosure with that Index) leaves obj null. If several records
            // come back, only the first is returned and the rest are dropped.
            if (results != null && results.Count > 0)
            {
                obj = results[0];
            }

            return obj;
        }

        /// <summary>
        /// Main fetch overload, which the other GetBulk overloads delegate to. It forwards the
        /// attribute list, filter and async flag unchanged along with this class's type constants,
        /// then wraps the results.
        /// </summary>
        public static List<JBODObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODObject> objects = new List<JBODObject>();

            // Each element of bulkResults is the node list for one record. The order of that list
            // is the order of the returned objects.
            List<XmlNodeList> bulkResults = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            // One JBODObject per node list. An empty bulkResults yields an empty list rather than
            // null, so callers can iterate the result directly.
            foreach (XmlNodeList nodes in bulkResults)
            {
                objects.Add(new JBODObject(nodes));
            }

            return objects;
        }

        /// <summary>
        /// Fetches all enclosures with no filter and no attribute list, letting the caller choose
        /// synchronous or asynchronous mode.
        /// </summary>
        public static List<JBODObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return JBODObject.GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Filtered fetch that is always synchronous. The filter dictionary maps attribute names to
        /// the text values to match, in the same form Get uses for Index.
        /// </summary>
        public static List<JBODObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {

            return JBODObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Fetch restricted to the named attributes, with no filter and always synchronous.
        /// Properties whose attributes were not requested read whatever the base helpers return for
        /// an absent value.
        /// </summary>
        public static List<JBODObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return JBODObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Fetches every enclosure with all defaults: no attribute list, no filter, synchronous.
        /// </summary>
        public static List<JBODObject> GetBulk(StorageCenter iSystemCom)
        {
            return JBODObject.GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Variant that filters with a list of XMLFilter entries through GetBulkInternalRegEx. It
        /// always passes no attribute list and synchronous mode, and wraps results the same way
        /// GetBulk does.
        /// </summary>
        public static List<JBODObject> GetBulkRegEx(StorageCenter iSystemCom, List<XMLFilter> iFilter)
        {
            List<JBODObject> objects = new List<JBODObject>();

            List<XmlNodeList> bulkResults = GalnorenObject.GetBulkInternalRegEx(iSystemCom, null, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodes in bulkResults)
            {
                objects.Add(new JBODObject(nodes));
            }

            return objects;
        }

        /// <summary>
        /// Asks the StorageCenter to run the "reinit" method on this enclosure. The only argument
        /// is this instance's Index, read from its fetched data, and the bool from RunMethod is
        /// returned as is.
        /// </summary>
        public bool ReInit(StorageCenter iSystemCom)
        {
            Dictionary<string, string> methodArgs = new Dictionary<string, string>(1);
            // this.Index goes through GetAttributeUInt, so the enclosure targeted is whichever
            // Index the fetched record carried. An object fetched with an attribute list that
            // leaves out Index depends on how that helper treats a missing value.
            methodArgs.Add(ATTRIBUTE_Index, Convert.ToString(this.Index));

            return RunMethod(iSystemCom, METHOD_reinit, methodArgs);
        }

        #endregion

        #region Public Attributes

        /// <summary>
        /// Every boolean getter in this class passes the same 1, 0, false arguments to
        /// GetAttributeBool, and every boolean setter passes 1, 0 to SetAttributeBool. This keeps
        /// reads and writes of flags in one consistent encoding.
        /// </summary>
        public bool A1Good
        {
            get { return GetAttributeBool(ATTRIBUTE_A1Good, 1, 0, false); }
        }
        public bool A1Present
        {
            get { return GetAttributeBool(ATTRIBUTE_A1Present, 1, 0, false); }
        }
        public bool A2Good
        {
            get { return GetAttributeBool(ATTRIBUTE_A2Good, 1, 0, false); }
        }
        public bool A2Present
        {
            get { return GetAttributeBool(ATTRIBUTE_A2Present, 1, 0, false); }
        }
        public bool A3Good
        {
            get { return GetAttributeBool(ATTRIBUTE_A3Good, 1, 0, false); }
        }
        public bool A3Present
        {
            get { return GetAttributeBool(ATTRIBUTE_A3Present, 1, 0, false); }
        }
        public bool A4Good
        {
            get { return GetAttributeBool(ATTRIBUTE_A4Good, 1, 0, false); }
        }
        public bool A4Present
        {
            get { return GetAttributeBool(ATTRIBUTE_A4Present, 1, 0, false); }
        }
        /// <summary>
        /// Getters with no setter are read-only here. Only Name, the RequestDisks flags and the
        /// RequestLocation strings can be assigned through this class.
        /// </summary>
        public uint AudibleAlarmIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_AudibleAlarmIndex); }
        }
        public bool B1Good
        {
            get { return GetAttributeBool(ATTRIBUTE_B1Good, 1, 0, false); }
        }
        public bool B1Present
        {
            get { return GetAttributeBool(ATTRIBUTE_B1Present, 1, 0, false); }
        }
        public bool B2Good
        {
            get { return GetAttributeBool(ATTRIBUTE_B2Good, 1, 0, false); }
        }
        public bool B2Present
        {
            get { return GetAttributeBool(ATTRIBUTE_B2Present, 1, 0, false); }
        }
        public bool B3Good
        {
            get { return GetAttributeBool(ATTRIBUTE_B3Good, 1, 0, false); }
        }
        public bool B3Present
        {
            get { return GetAttributeBool(ATTRIBUTE_B3Present, 1, 0, false); }
        }
        public bool B4Good
        {
            get { return GetAttributeBool(ATTRIBUTE_B4Good, 1, 0, false); }
        }
        public bool B4Present
        {
            get { return GetAttributeBool(ATTRIBUTE_B4Present, 1, 0, false); }
        }
        /// <summary>
        /// Read from the "Connected" attribute with the same boolean arguments as the slot flags
        /// above.
        /// </summary>
        public bool Connected
        {
            get { return GetAttributeBool(ATTRIBUTE_Connected, 1, 0, false); }
        }
        public uint CoolingIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CoolingIndex); }
        }
        public uint CommPortIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CommPortIndex); }
        }
        /// <summary>
        /// CriticalCondition, NonCriticalCondition, InfoCondition and UnrecoverableCondition are
        /// four separate boolean attributes. No combined severity is derived from them here.
        /// </summary>
        public bool CriticalCondition
        {
            get { return GetAttributeBool(ATTRIBUTE_CriticalCondition, 1, 0, false); }
        }
        public uint CurrentSensorIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_CurrentSensorIndex); }
        }
        public uint DiskIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_DiskIndex); }
        }
        public uint DisplayIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_DisplayIndex); }
        }
        public uint DoorLockIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_DoorLockIndex); }
        }
        /// <summary>
        /// Property name differs in case from its attribute constant ("DuplicateShelfId"). The
        /// constant, not the property name, is what gets looked up.
        /// </summary>
        public bool DuplicateShelfID
        {
            get { return GetAttributeBool(ATTRIBUTE_DuplicateShelfId, 1, 0, false); }
        }
        public uint EnclosureIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_EnclosureIndex); }
        }
        public uint EsceIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_EsceIndex); }
        }
        public uint EsiIndex1
        {
            get { return GetAttributeUInt(ATTRIBUTE_EsiIndex1); }
        }
        public uint EsiIndex2
        {
            get { return GetAttributeUInt(ATTRIBUTE_EsiIndex2); }
        }
        /// <summary>
        /// The A-side and B-side firmware strings are separate attributes, returned exactly as
        /// stored.
        /// </summary>
        public string FirmwareASide
        {
            get { return GetAttributeString(ATTRIBUTE_FirmwareAside); }
        }
        public string FirmwareBSide
        {
            get { return GetAttributeString(ATTRIBUTE_FirmwareBside); }
        }
        /// <summary>
        /// Stored as an enum8 and read as an int, then cast to FirmwareState. A number with no
        /// matching enum member still casts without error, so callers should not assume a named
        /// value.
        /// </summary>
        public FirmwareState FirmwareState
        {
            get { return (FirmwareState)GetAttributeInt(ATTRIBUTE_FirmwareState); }
        }
        public uint GenerationCode
        {
            get { return GetAttributeUInt(ATTRIBUTE_GenerationCode); }
        }
        public bool HardAddress
        {
            get { return GetAttributeBool(ATTRIBUTE_HardAddress, 1, 0, false); }
        }
        public string HelpText
        {
            get { return GetAttributeString(ATTRIBUTE_HelpText); }
        }
        /// <summary>
        /// Key of this enclosure. Get matches on it and ReInit sends it, so it must be present in
        /// the fetched data for ReInit to target the right record.
        /// </summary>
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }
        public bool InfoCondition
        {
            get { return GetAttributeBool(ATTRIBUTE_InfoCondition, 1, 0, false); }
        }
        /// <summary>
        /// Same int-then-cast pattern as FirmwareState, applied to the enum8 InternalState
        /// attribute.
        /// </summary>
        public InternalState InternalState
        {
            get { return (InternalState)GetAttributeInt(ATTRIBUTE_InternalState); }
        }
        public string LogicalID
        {
            get { return GetAttributeString(ATTRIBUTE_LogicalId); }
        }
        /// <summary>
        /// The only writable string attribute outside RequestLocation1 through RequestLocation4.
        /// The setter goes through SetAttributeString with the same attribute name the getter
        /// reads.
        /// </summary>
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }
        /// <summary>
        /// Property names here expand the abbreviated attribute names, such as NbrElmTypes and
        /// NumQueued. The attribute constants are what is looked up.
        /// </summary>
        public uint NumberElementTypes
        {
            get { return GetAttributeUInt(ATTRIBUTE_NbrElmTypes); }
        }
        public uint NumberSubEnclosures
        {
            get { return GetAttributeUInt(ATTRIBUTE_NbrSubEnclosures); }
        }
        public bool NonCriticalCondition
        {
            get { return GetAttributeBool(ATTRIBUTE_NonCritCondition, 1, 0, false); }
        }
        public uint NumberQueued
        {
            get { return GetAttributeUInt(ATTRIBUTE_NumQueued); }
        }
        /// <summary>
        /// Another enum8 attribute read as an int and cast, so unknown numbers pass through as
        /// unnamed OperStatus values.
        /// </summary>
        public OperStatus OperStatus
        {
            get { return (OperStatus)GetAttributeInt(ATTRIBUTE_OperStatus); }
        }
        public bool Owned
        {
            get { return GetAttributeBool(ATTRIBUTE_Owned, 1, 0, false); }
        }
        /// <summary>
        /// PortANumber, PortAPosition, PortBNumber and PortBPosition each read their own UInt
        /// attribute. No relation between them is computed here.
        /// </summary>
        public uint PortANumber
        {
            get { return GetAttributeUInt(ATTRIBUTE_PortANum); }
        }
        public uint PortAPosition
        {
            get { return GetAttributeUInt(ATTRIBUTE_PortAPos); }
        }
        public uint PortBNumber
        {
            get { return GetAttributeUInt(ATTRIBUTE_PortBNum); }
        }
        public uint PortBPosition
        {
            get { return GetAttributeUInt(ATTRIBUTE_PortBPos); }
        }
        public uint PowerSupplyIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_PowerSupplyIndex); }
        }
        public string ProductID
        {
            get { return GetAttributeString(ATTRIBUTE_ProductId); }
        }
        /// <summary>
        /// The RequestDisks flags are the only writable booleans. Each setter writes the same
        /// attribute its getter reads, encoded with the shared 1, 0 arguments.
        /// </summary>
        public bool RequestDisksDoNotRemove
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksDoNotRemove, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksDoNotRemove, value, 1, 0); }
        }
        public bool RequestDisksEnableBypassA
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksEnableBypassA, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksEnableBypassA, value, 1, 0); }
        }
        public bool RequestDisksEnableBypassB
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksEnableBypassB, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksEnableBypassB, value, 1, 0); }
        }
        public bool RequestDisksFaultIdentifier
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksFaultIdentifier, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksFaultIdentifier, value, 1, 0); }
        }
        public bool RequestDisksOff
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksOff, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksOff, value, 1, 0); }
        }
        public bool RequestDisksPredictFailure
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksPredictFailure, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksPredictFailure, value, 1, 0); }
        }
        public bool RequestDisksReadyForInsert
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksReadyForInsert, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksReadyForInsert, value, 1, 0); }
        }
        public bool RequestDisksReadyForRemoval
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksReadyForRemoval, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksReadyForRemoval, value, 1, 0); }
        }
        public bool RequestDisksSwapClear
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksSwapClear, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksSwapClear, value, 1, 0); }
        }
        public bool RequestDisksVisualIdentifier
        {
            get { return GetAttributeBool(ATTRIBUTE_RequestDisksVisualIdentifier, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_RequestDisksVisualIdentifier, value, 1, 0); }
        }
        /// <summary>
        /// RequestLocation1 through RequestLocation4 are writable strings that read and write the
        /// same attribute name through the base string helpers.
        /// </summary>
        public string RequestLocation1
        {
            get { return GetAttributeString(ATTRIBUTE_RequestLocation1); }
            set { SetAttributeString(ATTRIBUTE_RequestLocation1, value); }
        }
        public string RequestLocation2
        {
            get { return GetAttributeString(ATTRIBUTE_RequestLocation2); }
            set { SetAttributeString(ATTRIBUTE_RequestLocation2, value); }
        }
        public string RequestLocation3
        {
            get { return GetAttributeString(ATTRIBUTE_RequestLocation3); }
            set { SetAttributeString(ATTRIBUTE_RequestLocation3, value); }
        }
        public string RequestLocation4
        {
            get { return GetAttributeString(ATTRIBUTE_RequestLocation4); }
            set { SetAttributeString(ATTRIBUTE_RequestLocation4, value); }
        }
        /// <summary>
        /// Exposes the "Rev" attribute unchanged as a string.
        /// </summary>
        public string Revision
        {
            get { return GetAttributeString(ATTRIBUTE_Rev); }
        }
        public uint SCSIPortIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ScsiPortIndex); }
        }
        /// <summary>
        /// Reads the ScsiPortIntrIndex attribute. It is a plain uint like the other SCSI port
        /// indexes.
        /// </summary>
        public uint SCSIPortIntitiatorIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ScsiPortIntrIndex); }
        }
        public uint SCSIPortTargetIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ScsiPortTrgtIndex); }
        }
        public uint ShelfID
        {
            get { return GetAttributeUInt(ATTRIBUTE_ShelfId); }
        }
        /// <summary>
        /// The enum8 SplitMode attribute is read as an int and cast, following the same pattern as
        /// the other enum8 values.
        /// </summary>
        public SplitMode SplitMode
        {
            get { return (SplitMode)GetAttributeInt(ATTRIBUTE_SplitMode); }
        }
        public uint SubEnclosureID
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubEnclosureId); }
        }
        public uint TempSensorIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_TempSensorIndex); }
        }
        /// <summary>
        /// Unlike the enum8 properties, this one reads through GetAttributeUInt before casting to
        /// JBODType, matching the UInt type noted on ATTRIBUTE_Type.
        /// </summary>
        public JBODType Type
        {
            get { return (JBODType)GetAttributeUInt(ATTRIBUTE_Type); }
        }
        public uint UPSIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_UPSIndex); }
        }
        public bool UnrecoverableCondition
        {
            get { return GetAttributeBool(ATTRIBUTE_UnrecoverableCondition, 1, 0, false); }
        }
        /// <summary>
        /// Vendor is a UInt attribute, separate from the string attributes VendorID, VendorInfo and
        /// VendorString. None of them is derived from another.
        /// </summary>
        public uint Vendor
        {
            get { return GetAttributeUInt(ATTRIBUTE_Vendor); }
        }
        public string VendorID
        {
            get { return GetAttributeString(ATTRIBUTE_VendorId); }
        }
        public string VendorInfo
        {
            get { return GetAttributeString(ATTRIBUTE_VendorInfo); }
        }
        public string VendorString
        {
            get { return GetAttributeString(ATTRIBUTE_VendorString); }
        }
        /// <summary>
        /// Last of the sensor index attributes, returned as a raw uint like TempSensorIndex and
        /// CurrentSensorIndex.
        /// </summary>
        public uint VoltageSensorIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_VoltageSensorIndex); }
        }

        #endregion
    }
}
