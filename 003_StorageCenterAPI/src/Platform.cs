/*
 * Wraps two kinds of sensor records read through a StorageCenter connection: per-fan readings and
 * per-power-supply status flags. Both classes share the object type "eCos" and differ only in
 * their subtype string. The static GetBulk passes the type, subtype and XML key strings to the
 * inherited GetBulkInternal and turns each returned XmlNodeList into one instance through a
 * private constructor, so callers can only get instances from Get or GetBulk. Get narrows the
 * request with a one-entry filter on the index attribute and keeps the first match. The typed
 * properties then read attribute values by their key constants from the node data handed to the
 * base class.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace StorageCenterAPI
{
    namespace Platform
    {
        /// <summary>
        /// Fan sensor record: six fan slots named One to Six, each with the same nine attributes,
        /// plus a controller id, a fan count and the FanIndex key. Instances are read-only views;
        /// no setters are declared.
        /// </summary>
        public class PlatformFanSensorObject : GalnorenObject
        {
            /// Attributes
            protected static readonly String OBJECT_TYPE = "eCos";
            /// <summary>
            /// The subtype, not the shared "eCos" type, is what separates this class from
            /// PlatformPowerSupplyObject in the GetBulkInternal call.
            /// </summary>
            protected static readonly String OBJECT_SUBTYPE = "PlatformFanSensors";
            /// <summary>
            /// Static field initializers run in textual order, so OBJECT_SUBTYPE is already set
            /// when this line copies it. Declaring this field above OBJECT_SUBTYPE would leave it
            /// null.
            /// </summary>
            protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;

            /// <summary>
            /// The attribute key constants are public so callers can name them in the iAttributes
            /// array or as filter keys of GetBulk. Their string values are what goes to
            /// GetBulkInternal and what the property getters look up, so changing a value changes
            /// which attribute is requested and read.
            /// </summary>
            public static readonly String ATTRIBUTE_FanControllerID = "FanControllerID";
            public static readonly String ATTRIBUTE_FanCount = "FanCount";
            /// <summary>
            /// The keys are listed alphabetically, so the slots appear as Five, Four, Index, One,
            /// Six, Three, Two rather than in slot order. Each slot has the same nine suffixes:
            /// none, CurrentValue, LowerCrit, LowerNonCrit, NormalMax, NormalMin, Present,
            /// UpperCrit and UpperNonCrit, giving 6 × 9 = 54 keys plus the three shared ones.
            /// </summary>
            public static readonly String ATTRIBUTE_FanFive = "FanFive";
            public static readonly String ATTRIBUTE_FanFiveCurrentValue = "FanFiveCurrentValue";
            public static readonly String ATTRIBUTE_FanFiveLowerCrit = "FanFiveLowerCrit";
            public static readonly String ATTRIBUTE_FanFiveLowerNonCrit = "FanFiveLowerNonCrit";
            public static readonly String ATTRIBUTE_FanFiveNormalMax = "FanFiveNormalMax";
            public static readonly String ATTRIBUTE_FanFiveNormalMin = "FanFiveNormalMin";
            public static readonly String ATTRIBUTE_FanFivePresent = "FanFivePresent";
            public static readonly String ATTRIBUTE_FanFiveUpperCrit = "FanFiveUpperCrit";
            public static readonly String ATTRIBUTE_FanFiveUpperNonCrit = "FanFiveUpperNonCrit";
            public static readonly String ATTRIBUTE_FanFour = "FanFour";
            public static readonly String ATTRIBUTE_FanFourCurrentValue = "FanFourCurrentValue";
            public static readonly String ATTRIBUTE_FanFourLowerCrit = "FanFourLowerCrit";
            public static readonly String ATTRIBUTE_FanFourLowerNonCrit = "FanFourLowerNonCrit";
            public static readonly String ATTRIBUTE_FanFourNormalMax = "FanFourNormalMax";
            public static readonly String ATTRIBUTE_FanFourNormalMin = "FanFourNormalMin";
            public static readonly String ATTRIBUTE_FanFourPresent = "FanFourPresent";
            public static readonly String ATTRIBUTE_FanFourUpperCrit = "FanFourUpperCrit";
            public static readonly String ATTRIBUTE_FanFourUpperNonCrit = "FanFourUpperNonCrit";
            /// <summary>
            /// FanIndex is the only key attribute returned by GetKeyAttributes, and it is the
            /// attribute that Get filters on.
            /// </summary>
            public static readonly String ATTRIBUTE_FanIndex = "FanIndex";
            public static readonly String ATTRIBUTE_FanOne = "FanOne";
            public static readonly String ATTRIBUTE_FanOneCurrentValue = "FanOneCurrentValue";
            public static readonly String ATTRIBUTE_FanOneLowerCrit = "FanOneLowerCrit";
            public static readonly String ATTRIBUTE_FanOneLowerNonCrit = "FanOneLowerNonCrit";
            public static readonly String ATTRIBUTE_FanOneNormalMax = "FanOneNormalMax";
            public static readonly String ATTRIBUTE_FanOneNormalMin = "FanOneNormalMin";
            public static readonly String ATTRIBUTE_FanOnePresent = "FanOnePresent";
            public static readonly String ATTRIBUTE_FanOneUpperCrit = "FanOneUpperCrit";
            public static readonly String ATTRIBUTE_FanOneUpperNonCrit = "FanOneUpperNonCrit";
            public static readonly String ATTRIBUTE_FanSix = "FanSix";
            public static readonly String ATTRIBUTE_FanSixCurrentValue = "FanSixCurrentValue";
            public static readonly String ATTRIBUTE_FanSixLowerCrit = "FanSixLowerCrit";
            public static readonly String ATTRIBUTE_FanSixLowerNonCrit = "FanSixLowerNonCrit";
            public static readonly String ATTRIBUTE_FanSixNormalMax = "FanSixNormalMax";
            public static readonly String ATTRIBUTE_FanSixNormalMin = "FanSixNormalMin";
            public static readonly String ATTRIBUTE_FanSixPresent = "FanSixPresent";
            public static readonly String ATTRIBUTE_FanSixUpperCrit = "FanSixUpperCrit";
            public static readonly String ATTRIBUTE_FanSixUpperNonCrit = "FanSixUpperNonCrit";
            public static readonly String ATTRIBUTE_FanThree = "FanThree";
            public static readonly String ATTRIBUTE_FanThreeCurrentValue = "FanThreeCurrentValue";
            public static readonly String ATTRIBUTE_FanThreeLowerCrit = "FanThreeLowerCrit";
            public static readonly String ATTRIBUTE_FanThreeLowerNonCrit = "FanThreeLowerNonCrit";
            public static readonly String ATTRIBUTE_FanThreeNormalMax = "FanThreeNormalMax";
            public static readonly String ATTRIBUTE_FanThreeNormalMin = "FanThreeNormalMin";
            public static readonly String ATTRIBUTE_FanThreePresent = "FanThreePresent";
            public static readonly String ATTRIBUTE_FanThreeUpperCrit = "FanThreeUpperCrit";
            public static readonly String ATTRIBUTE_FanThreeUpperNonCrit = "FanThreeUpperNonCrit";
            public static readonly String ATTRIBUTE_FanTwo = "FanTwo";
            public static readonly String ATTRIBUTE_FanTwoCurrentValue = "FanTwoCurrentValue";
            public static readonly String ATTRIBUTE_FanTwoLowerCrit = "FanTwoLowerCrit";
            public static readonly String ATTRIBUTE_FanTwoLowerNonCrit = "FanTwoLowerNonCrit";
            public static readonly String ATTRIBUTE_FanTwoNormalMax = "FanTwoNormalMax";
            public static readonly String ATTRIBUTE_FanTwoNormalMin = "FanTwoNormalMin";
            public static readonly String ATTRIBUTE_FanTwoPresent = "FanTwoPresent";
            public static readonly String ATTRIBUTE_FanTwoUpperCrit = "FanTwoUpperCrit";
            public static readonly String ATTRIBUTE_FanTwoUpperNonCrit = "FanTwoUpperNonCrit";

            /// <summary>
            /// Hands the inherited code the type string. The subtype override below carries the
            /// string that tells the two classes apart.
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
            /// A new list is built on every call, so a caller that changes the returned list does
            /// not affect later calls. The capacity of 1 matches the single key.
            /// </summary>
            protected override List<String> GetKeyAttributes()
            {
                List<String> oKeyAttributes = new List<String>(1);
                oKeyAttributes.Add(ATTRIBUTE_FanIndex);
                return oKeyAttributes;
            }

            /// <summary>
            /// Private, so the only way to create instances is GetBulk in this class. The node list
            /// is passed unchanged to the base constructor, and every property getter reads from
            /// it.
            /// </summary>
            private PlatformFanSensorObject(XmlNodeList iNodes) : base(iNodes) { }

            /// Static Functions for accessing Object through the API
            public static PlatformFanSensorObject Get(StorageCenter iSystemCom, UInt32 iFanIndex)
            {
                // The filter key must match the attribute name exactly, which is why it uses the
                // constant rather than a literal.
                Dictionary<String, String> oFilter = new Dictionary<string, string>(1);
                // The index is sent as decimal text. For example, iFanIndex 3 gives the filter
                // {"FanIndex": "3"}.
                oFilter.Add(ATTRIBUTE_FanIndex, Convert.ToString(iFanIndex));

                // No attribute list, so the full record is requested. Get always runs
                // synchronously because iDoAsync is passed as false.
                List<PlatformFanSensorObject> oFoundObjects = GetBulk(iSystemCom, null, oFilter, false);
                PlatformFanSensorObject oFoundObject = null;
                // When several records match, the first is returned in the order GetBulkInternal
                // produced them. When none match, the result is null rather than an exception, so
                // callers must check for null.
                if (oFoundObjects != null && oFoundObjects.Count > 0)
                {
                    oFoundObject = oFoundObjects[0];
                }

                return oFoundObject;
            }

            /// <summary>
            /// The full overload that every other GetBulk overload forwards to. A null iAttributes
            /// or iFilter is passed on unchanged to GetBulkInternal, and the overloads rely on that
            /// to mean an unrestricted request.
            /// </summary>
            public static List<PlatformFanSensorObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
                                                                Dictionary<String, String> iFilter, Boolean iDoAsync)
            {
                List<PlatformFanSensorObject> oFoundObjects = new List<PlatformFanSensorObject>();
                // Passing OBJECT_XML_KEY alongside the type and subtype ties this query to the fan
                // subtype. The result holds one XmlNodeList per found record.
                List<XmlNodeList> oFoundResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
                // One instance per node list, in the same order. With zero results the returned
                // list is empty, not null.
                foreach (XmlNodeList oNodes in oFoundResults)
                {
                    oFoundObjects.Add(new PlatformFanSensorObject(oNodes));
                }

                return oFoundObjects;
            }

            /// <summary>
            /// The only short overload that exposes iDoAsync. Attributes and filter are both null.
            /// </summary>
            public static List<PlatformFanSensorObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
            {
                return GetBulk(iSystemCom, null, null, iDoAsync);
            }

            /// <summary>
            /// Filter-only form, run synchronously. For example, {"FanControllerID": "1"} as
            /// iFilter requests the records whose controller id attribute is "1".
            /// </summary>
            public static List<PlatformFanSensorObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
            {
                return GetBulk(iSystemCom, null, iFilter, false);
            }

            /// <summary>
            /// Requests only the named attributes, run synchronously. Properties whose attribute
            /// was not requested read whatever the inherited getters give for an absent attribute.
            /// </summary>
            public static List<PlatformFanSensorObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
            {
                return GetBulk(iSystemCom, iAttributes, null, false);
            }

            /// <summary>
            /// Fetches every fan record with all attributes, synchronously. It equals
            /// GetBulk(iSystemCom, null, null, false).
            /// </summary>
            public static List<PlatformFanSensorObject> GetBulk(StorageCenter iSystemCom)
            {
                return GetBulk(iSystemCom, null, null, false);
            }

            /// Attribute Accessor Functions
            public UInt32 FanControllerID
            {
                // All numeric properties use the inherited UInt32 reader; how it handles a missing
                // or non-numeric value is defined there.
                get { return GetAttributeUInt(ATTRIBUTE_FanControllerID); }
            }

            public UInt32 FanCount
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanCount); }
            }

            /// <summary>
            /// The unsuffixed slot attribute is the only per-fan value read as a String; the other
            /// eight are read as UInt32 or Boolean.
            /// </summary>
            public String FanFive
            {
                get { return GetAttributeString(ATTRIBUTE_FanFive); }
            }

            public UInt32 FanFiveCurrentValue
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveCurrentValue); }
            }

            /// <summary>
            /// The property names spell out Critical and NonCritical, while the keys keep the
            /// abbreviated Crit form. Searching for the key string finds the constant, not the
            /// property.
            /// </summary>
            public UInt32 FanFiveLowerCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveLowerCrit); }
            }

            public UInt32 FanFiveLowerNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveLowerNonCrit); }
            }

            public UInt32 FanFiveNormalMax
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveNormalMax); }
            }

            public UInt32 FanFiveNormalMin
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveNormalMin); }
            }

            /// <summary>
            /// Every Boolean property in both classes calls GetAttributeBool with the same trailing
            /// arguments 1, 0 and false. A change to how these flags are read should be applied to
            /// all twelve of them alike.
            /// </summary>
            public Boolean FanFivePresent
            {
                get { return GetAttributeBool(ATTRIBUTE_FanFivePresent, 1, 0, false); }
            }

            public UInt32 FanFiveUpperCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveUpperCrit); }
            }

            public UInt32 FanFiveUpperNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFiveUpperNonCrit); }
            }

            public String FanFour
            {
                get { return GetAttributeString(ATTRIBUTE_FanFour); }
            }

            public UInt32 FanFourCurrentValue
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourCurrentValue); }
            }

            public UInt32 FanFourLowerCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourLowerCrit); }
            }

            public UInt32 FanFourLowerNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourLowerNonCrit); }
            }

            public UInt32 FanFourNormalMax
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourNormalMax); }
            }

            public UInt32 FanFourNormalMin
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourNormalMin); }
            }

            public Boolean FanFourPresent
            {
                get { return GetAttributeBool(ATTRIBUTE_FanFourPresent, 1, 0, false); }
            }

            public UInt32 FanFourUpperCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourUpperCrit); }
            }

            public UInt32 FanFourUpperNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanFourUpperNonCrit); }
            }

            /// <summary>
            /// Same value that Get filtered on. A record fetched with Get(x, 3) reports 3 here when
            /// the filter matched.
            /// </summary>
            public UInt32 FanIndex
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanIndex); }
            }

            /// <summary>
            /// Slot One's block repeats the pattern of slot Five: a String, seven UInt32 readings
            /// and thresholds, and a Boolean presence flag.
            /// </summary>
            public String FanOne
            {
                get { return GetAttributeString(ATTRIBUTE_FanOne); }
            }

            public UInt32 FanOneCurrentValue
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneCurrentValue); }
            }

            public UInt32 FanOneLowerCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneLowerCrit); }
            }

            public UInt32 FanOneLowerNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneLowerNonCrit); }
            }

            public UInt32 FanOneNormalMax
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneNormalMax); }
            }

            public UInt32 FanOneNormalMin
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneNormalMin); }
            }

            public Boolean FanOnePresent
            {
                get { return GetAttributeBool(ATTRIBUTE_FanOnePresent, 1, 0, false); }
            }

            public UInt32 FanOneUpperCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneUpperCrit); }
            }

            public UInt32 FanOneUpperNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanOneUpperNonCrit); }
            }

            /// <summary>
            /// Slot Six follows the same nine-property layout. Adding a property for a new suffix
            /// means adding it to all six slots, with a matching key constant.
            /// </summary>
            public String FanSix
            {
                get { return GetAttributeString(ATTRIBUTE_FanSix); }
            }

            public UInt32 FanSixCurrentValue
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixCurrentValue); }
            }

            public UInt32 FanSixLowerCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixLowerCrit); }
            }

            public UInt32 FanSixLowerNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixLowerNonCrit); }
            }

            public UInt32 FanSixNormalMax
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixNormalMax); }
            }

            public UInt32 FanSixNormalMin
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixNormalMin); }
            }

            public Boolean FanSixPresent
            {
                get { return GetAttributeBool(ATTRIBUTE_FanSixPresent, 1, 0, false); }
            }

            public UInt32 FanSixUpperCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixUpperCrit); }
            }

            public UInt32 FanSixUpperNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanSixUpperNonCrit); }
            }

            /// <summary>
            /// Slot Three, same layout; each getter reads its own key, so a copy-paste slip in a
            /// key constant would silently read another slot's value.
            /// </summary>
            public String FanThree
            {
                get { return GetAttributeString(ATTRIBUTE_FanThree); }
            }

            public UInt32 FanThreeCurrentValue
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeCurrentValue); }
            }

            public UInt32 FanThreeLowerCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeLowerCrit); }
            }

            public UInt32 FanThreeLowerNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeLowerNonCrit); }
            }

            public UInt32 FanThreeNormalMax
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeNormalMax); }
            }

            public UInt32 FanThreeNormalMin
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeNormalMin); }
            }

            public Boolean FanThreePresent
            {
                get { return GetAttributeBool(ATTRIBUTE_FanThreePresent, 1, 0, false); }
            }

            public UInt32 FanThreeUpperCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeUpperCrit); }
            }

            public UInt32 FanThreeUpperNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanThreeUpperNonCrit); }
            }

            /// <summary>
            /// Slot Two, the last in alphabetical order, with the same layout as the others.
            /// </summary>
            public String FanTwo
            {
                get { return GetAttributeString(ATTRIBUTE_FanTwo); }
            }

            public UInt32 FanTwoCurrentValue
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoCurrentValue); }
            }

            public UInt32 FanTwoLowerCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoLowerCrit); }
            }

            public UInt32 FanTwoLowerNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoLowerNonCrit); }
            }

            public UInt32 FanTwoNormalMax
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoNormalMax); }
            }

            public UInt32 FanTwoNormalMin
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoNormalMin); }
            }

            public Boolean FanTwoPresent
            {
                get { return GetAttributeBool(ATTRIBUTE_FanTwoPresent, 1, 0, false); }
            }

            public UInt32 FanTwoUpperCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoUpperCrit); }
            }

            /// <summary>
            /// The last fan getter. The class has 57 properties in all, one per key constant
            /// declared above.
            /// </summary>
            public UInt32 FanTwoUpperNonCritical
            {
                get { return GetAttributeUInt(ATTRIBUTE_FanTwoUpperNonCrit); }
            }
        }
        /// <summary>
        /// Power supply status record: three supply slots named One to Three plus a controller id,
        /// a count and the PowerSupplyIndex key. Apart from its keys and properties, it mirrors
        /// PlatformFanSensorObject line for line.
        /// </summary>
        public class PlatformPowerSupplyObject : GalnorenObject
        {
            /// Attributes
            protected static readonly String OBJECT_TYPE = "eCos";
            /// <summary>
            /// This subtype is what makes GetBulkInternal return power-supply records instead of
            /// fan records under the same "eCos" type.
            /// </summary>
            protected static readonly String OBJECT_SUBTYPE = "PlatformPowerSupplySensors";
            /// <summary>
            /// Same textual-order rule as in the fan class: OBJECT_SUBTYPE must be declared first,
            /// or this field would be null.
            /// </summary>
            protected static readonly String OBJECT_XML_KEY = OBJECT_SUBTYPE;

            /// <summary>
            /// Each supply slot has five keys (the unsuffixed one, ACLost, Failure, PredFail and
            /// Present), giving 3 × 5 = 15 keys plus the three shared ones. They are listed
            /// alphabetically, so Three comes before Two.
            /// </summary>
            public static readonly String ATTRIBUTE_PowerSupplyControllerID = "PowerSupplyControllerID";
            public static readonly String ATTRIBUTE_PowerSupplyCount = "PowerSupplyCount";
            public static readonly String ATTRIBUTE_PowerSupplyIndex = "PowerSupplyIndex";
            public static readonly String ATTRIBUTE_PowerSupplyOne = "PowerSupplyOne";
            public static readonly String ATTRIBUTE_PowerSupplyOneACLost = "PowerSupplyOneACLost";
            public static readonly String ATTRIBUTE_PowerSupplyOneFailure = "PowerSupplyOneFailure";
            /// <summary>
            /// PredFail is exposed as the property PowerSupply…PredictFailure. As with the fan
            /// thresholds, the abbreviated key is what is sent and looked up.
            /// </summary>
            public static readonly String ATTRIBUTE_PowerSupplyOnePredFail = "PowerSupplyOnePredFail";
            public static readonly String ATTRIBUTE_PowerSupplyOnePresent = "PowerSupplyOnePresent";
            public static readonly String ATTRIBUTE_PowerSupplyThree = "PowerSupplyThree";
            public static readonly String ATTRIBUTE_PowerSupplyThreeACLost = "PowerSupplyThreeACLost";
            public static readonly String ATTRIBUTE_PowerSupplyThreeFailure = "PowerSupplyThreeFailure";
            public static readonly String ATTRIBUTE_PowerSupplyThreePredFail = "PowerSupplyThreePredFail";
            public static readonly String ATTRIBUTE_PowerSupplyThreePresent = "PowerSupplyThreePresent";
            public static readonly String ATTRIBUTE_PowerSupplyTwo = "PowerSupplyTwo";
            public static readonly String ATTRIBUTE_PowerSupplyTwoACLost = "PowerSupplyTwoACLost";
            public static readonly String ATTRIBUTE_PowerSupplyTwoFailure = "PowerSupplyTwoFailure";
            public static readonly String ATTRIBUTE_PowerSupplyTwoPredFail = "PowerSupplyTwoPredFail";
            public static readonly String ATTRIBUTE_PowerSupplyTwoPresent = "PowerSupplyTwoPresent";

            /// <summary>
            /// Supplies the shared type string. Only the subtype override differs from the fan
            /// class.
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
            /// PowerSupplyIndex is the single key, and it is the same attribute that Get filters
            /// on.
            /// </summary>
            protected override List<String> GetKeyAttributes()
            {
                List<String> oKeyAttributes = new List<String>(1);
                oKeyAttributes.Add(ATTRIBUTE_PowerSupplyIndex);
                return oKeyAttributes;
            }

            /// <summary>
            /// Private for the same reason as in the fan class: instances come only from GetBulk
            /// wrapping each returned node list.
            /// </summary>
            private PlatformPowerSupplyObject(XmlNodeList iNodes) : base(iNodes) { }

            /// Static Functions for accessing Object through the API
            public static PlatformPowerSupplyObject Get(StorageCenter iSystemCom, UInt32 iSupplyIndex)
            {
                // One-entry filter keyed by the index constant. For example, iSupplyIndex 2
                // becomes {"PowerSupplyIndex": "2"}.
                Dictionary<String, String> oFilter = new Dictionary<string, string>(1);
                oFilter.Add(ATTRIBUTE_PowerSupplyIndex, Convert.ToString(iSupplyIndex));

                // Full attribute set, synchronous. Any further narrowing by controller must go
                // through GetBulk with a larger filter.
                List<PlatformPowerSupplyObject> oFoundObjects = GetBulk(iSystemCom, null, oFilter, false);
                PlatformPowerSupplyObject oFoundObject = null;
                // Returns the first match, or null when nothing matched.
                if (oFoundObjects != null && oFoundObjects.Count > 0)
                {
                    oFoundObject = oFoundObjects[0];
                }

                return oFoundObject;
            }

            /// <summary>
            /// The core overload. Null attributes or filter are forwarded as given, and each
            /// returned XmlNodeList becomes one instance.
            /// </summary>
            public static List<PlatformPowerSupplyObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes,
                                                                Dictionary<String, String> iFilter, Boolean iDoAsync)
            {
                List<PlatformPowerSupplyObject> oFoundObjects = new List<PlatformPowerSupplyObject>();
                // The XML key equals the subtype string, as in the fan class.
                List<XmlNodeList> oFoundResults = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
                // Result order follows GetBulkInternal. An empty result gives an empty list.
                foreach (XmlNodeList oNodes in oFoundResults)
                {
                    oFoundObjects.Add(new PlatformPowerSupplyObject(oNodes));
                }

                return oFoundObjects;
            }

            /// <summary>
            /// The only short overload that lets the caller choose iDoAsync. The others fix it at
            /// false.
            /// </summary>
            public static List<PlatformPowerSupplyObject> GetBulk(StorageCenter iSystemCom, Boolean iDoAsync)
            {
                return GetBulk(iSystemCom, null, null, iDoAsync);
            }

            /// <summary>
            /// Filter only; keys should be the public attribute constants, so a key that names no
            /// attribute is passed to GetBulkInternal unchanged.
            /// </summary>
            public static List<PlatformPowerSupplyObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
            {
                return GetBulk(iSystemCom, null, iFilter, false);
            }

            /// <summary>
            /// Attribute subset, synchronous, with no filter.
            /// </summary>
            public static List<PlatformPowerSupplyObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
            {
                return GetBulk(iSystemCom, iAttributes, null, false);
            }

            /// <summary>
            /// Everything, synchronously; equivalent to GetBulk(iSystemCom, null, null, false).
            /// </summary>
            public static List<PlatformPowerSupplyObject> GetBulk(StorageCenter iSystemCom)
            {
                return GetBulk(iSystemCom, null, null, false);
            }

            /// Attribute Accessor Functions
            public UInt32 PowerSupplyControllerID
            {
                // Numeric values come from the inherited UInt32 reader, just as in the fan class.
                get { return GetAttributeUInt(ATTRIBUTE_PowerSupplyControllerID); }
            }

            public UInt32 PowerSupplyCount
            {
                get { return GetAttributeUInt(ATTRIBUTE_PowerSupplyCount); }
            }

            public UInt32 PowerSupplyIndex
            {
                get { return GetAttributeUInt(ATTRIBUTE_PowerSupplyIndex); }
            }

            /// <summary>
            /// The unsuffixed slot attribute is the only per-supply value read as a String. The
            /// other four are Booleans.
            /// </summary>
            public String PowerSupplyOne
            {
                get { return GetAttributeString(ATTRIBUTE_PowerSupplyOne); }
            }

            /// <summary>
            /// All four per-supply Booleans pass the same 1, 0 and false arguments, matching the
            /// fan presence flags.
            /// </summary>
            public Boolean PowerSupplyOneACLost
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyOneACLost, 1, 0, false); }
            }

            public Boolean PowerSupplyOneFailure
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyOneFailure, 1, 0, false); }
            }

            public Boolean PowerSupplyOnePredictFailure
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyOnePredFail, 1, 0, false); }
            }

            public Boolean PowerSupplyOnePresent
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyOnePresent, 1, 0, false); }
            }

            public String PowerSupplyThree
            {
                get { return GetAttributeString(ATTRIBUTE_PowerSupplyThree); }
            }

            public Boolean PowerSupplyThreeACLost
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyThreeACLost, 1, 0, false); }
            }

            public Boolean PowerSupplyThreeFailure
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyThreeFailure, 1, 0, false); }
            }

            public Boolean PowerSupplyThreePredictFailure
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyThreePredFail, 1, 0, false); }
            }

            public Boolean PowerSupplyThreePresent
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyThreePresent, 1, 0, false); }
            }

            public String PowerSupplyTwo
            {
                get { return GetAttributeString(ATTRIBUTE_PowerSupplyTwo); }
            }

            public Boolean PowerSupplyTwoACLost
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyTwoACLost, 1, 0, false); }
            }

            public Boolean PowerSupplyTwoFailure
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyTwoFailure, 1, 0, false); }
            }

            public Boolean PowerSupplyTwoPredictFailure
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyTwoPredFail, 1, 0, false); }
            }

            /// <summary>
            /// The last getter. Each supply slot yields five properties, for 18 in all, matching
            /// the 18 key constants.
            /// </summary>
            public Boolean PowerSupplyTwoPresent
            {
                get { return GetAttributeBool(ATTRIBUTE_PowerSupplyTwoPresent, 1, 0, false); }
            }
        }

    }
}
