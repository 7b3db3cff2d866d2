using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// This object represents a JBODPowerSupply.
    /// </summary>
    public class JBODPowerSupplyObject : GalnorenObject
    {
        #region Constants
        /// <summary>
        /// Object Type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";

        /// <summary>
        /// Object subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "PowerSupply";

        /// <summary>
        /// The key to extract from the XML.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;


        #region Attributes
        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_AcFailure = "AcFailure";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex1 = "ArrayIndex1";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_ArrayIndex2 = "ArrayIndex2";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_DcFailure = "DcFailure";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_DcOvrCurr = "DcOvrCurr";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_DcOvrVolt = "DcOvrVolt";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_DcUndrVolt = "DcUndrVolt";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Failure = "Failure";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_HiTempFail = "HiTempFail";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_HiTempWarn = "HiTempWarn";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Jbod = "Jbod";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Off = "Off";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_OnRequestd = "OnRequestd";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_OvPredictFail = "OvPredictFail";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_OvSwapDetect = "OvSwapDetect";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_OverallInfo = "OverallInfo";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Position = "Position";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_PowerSupply = "PowerSupply";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestFailureIndicator = "RequestFailureIndicator";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestPowerOn = "RequestPowerOn";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestPredictFailure = "RequestPredictFailure";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestSwapClear = "RequestSwapClear";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestVisualIndicator = "RequestVisualIndicator";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Status = "Status";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_SubId = "SubId";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_SwapDetected = "SwapDetected";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_VisualOn = "VisualOn";
        #endregion


        #endregion


        #region Readonly Properties (Get Methods)
        /// <summary>
        /// Gets the object type.
        /// </summary>
        /// <returns>The object type.</returns>
        protected override string GetObjectType()
        {
            // Every JBOD class in this namespace reports the same object type, so the subtype
            // alone tells power supplies apart from the port classes when the service is queried.
            return OBJECT_TYPE;
        }


        /// <summary>
        /// Gets the object subtype.
        /// </summary>
        /// <returns>The object subtype.</returns>
        protected override string GetObjectSubtype()
        {
            // This subtype is also passed as the XML key in GetBulk, so changing it changes both
            // the request sent and the element read back from the reply.
            return OBJECT_SUBTYPE;
        }


        /// <summary>
        /// Gets the key attributes to search on.
        /// </summary>
        /// <returns>Names of the key attributes.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // The two keys, Jbod then PowerSupply, are the same pair that Get puts into its
            // filter; keep this list and that filter in step so a lookup by key matches what the
            // base class treats as identity.
            List<string> _ls = new List<string>(2);
            _ls.Add(ATTRIBUTE_Jbod);
            _ls.Add(ATTRIBUTE_PowerSupply);
            return _ls;
        }

        /// <summary>
        /// Gets the ACFailure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool ACFailure { get { return GetAttributeBool(ATTRIBUTE_AcFailure, 1, 0, false); } }

        /// <summary>
        /// Gets the ArrayIndex1 attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint ArrayIndex1 { get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex1); } }

        /// <summary>
        /// Gets the ArrayIndex2 attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint ArrayIndex2 { get { return GetAttributeUInt(ATTRIBUTE_ArrayIndex2); } }

        /// <summary>
        /// Gets the DCFailure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool DCFailure { get { return GetAttributeBool(ATTRIBUTE_DcFailure, 1, 0, false); } }

        /// <summary>
        /// Gets the DCOverCurrent attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool DCOverCurrent { get { return GetAttributeBool(ATTRIBUTE_DcOvrCurr, 1, 0, false); } }

        /// <summary>
        /// Gets the DCOverVoltage attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool DCOverVoltage { get { return GetAttributeBool(ATTRIBUTE_DcOvrVolt, 1, 0, false); } }

        /// <summary>
        /// Gets the DCUnderVoltage attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool DCUnderVoltage { get { return GetAttributeBool(ATTRIBUTE_DcUndrVolt, 1, 0, false); } }

        /// <summary>
        /// Gets the ElementSpecificInfo attribute.
        /// </summary>
        /// <value>The string.</value>
        public string ElementSpecificInfo { get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); } }

        /// <summary>
        /// Gets the Failure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool Failure { get { return GetAttributeBool(ATTRIBUTE_Failure, 1, 0, false); } }

        /// <summary>
        /// Gets the HighTempFailure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool HighTempFailure { get { return GetAttributeBool(ATTRIBUTE_HiTempFail, 1, 0, false); } }

        /// <summary>
        /// Gets the HighTempWarning attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool HighTempWarning { get { return GetAttributeBool(ATTRIBUTE_HiTempWarn, 1, 0, false); } }

        /// <summary>
        /// Gets the JBOD attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint JBOD { get { return GetAttributeUInt(ATTRIBUTE_Jbod); } }

        /// <summary>
        /// Gets the Off attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool Off { get { return GetAttributeBool(ATTRIBUTE_Off, 1, 0, false); } }

        /// <summary>
        /// Gets the OnRequested attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool OnRequested { get { return GetAttributeBool(ATTRIBUTE_OnRequestd, 1, 0, false); } }

        /// <summary>
        /// Gets the OverallInfo attribute.
        /// </summary>
        /// <value>The string.</value>
        public string OverallInfo { get { return GetAttributeString(ATTRIBUTE_OverallInfo); } }

        /// <summary>
        /// Gets the OvPredictFail attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool OvPredictFail { get { return GetAttributeBool(ATTRIBUTE_OvPredictFail, 1, 0, false); } }

        /// <summary>
        /// Gets the OvSwapDetect attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool OvSwapDetect { get { return GetAttributeBool(ATTRIBUTE_OvSwapDetect, 1, 0, false); } }

        /// <summary>
        /// Gets the Position attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint Position { get { return GetAttributeUInt(ATTRIBUTE_Position); } }

        /// <summary>
        /// Gets the PowerSupply attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint PowerSupply { get { return GetAttributeUInt(ATTRIBUTE_PowerSupply); } }

        /// <summary>
        /// Gets the PredictFail attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool PredictFail { get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); } }

        /// <summary>
        /// Gets and Sets the RequestFailureIndicator attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestFailureIndicator 
        {
            // A missing or unreadable flag reads as false, because false is the default given to
            // GetAttributeBool.
            get { return GetAttributeBool(ATTRIBUTE_RequestFailureIndicator, 1, 0, false); }
            // Setting this only changes the attribute held on this object; nothing in this class
            // sends it to the array, and the Write Methods region is empty.
            set { SetAttributeBool(ATTRIBUTE_RequestFailureIndicator, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestPowerOn attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestPowerOn 
        {
            // Reads back the value last set here or received from the service, defaulting to false
            // when the attribute is absent.
            get { return GetAttributeBool(ATTRIBUTE_RequestPowerOn, 1, 0, false); }
            // Uses the same boolean type and format as the getter, so a value written here reads
            // back unchanged through the getter.
            set { SetAttributeBool(ATTRIBUTE_RequestPowerOn, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestPredictFailure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestPredictFailure 
        {
            // Defaults to false when the reply did not include this attribute, for example when
            // GetBulk was called with a narrower attribute list.
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            // Written with the same boolean encoding used by every flag on this object.
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestSwapClear attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestSwapClear 
        {
            // Defaults to false when absent, so false can mean either cleared or not fetched.
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            // Written with the same boolean encoding as the read side.
            set { SetAttributeBool(ATTRIBUTE_RequestSwapClear, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestVisualIndicator attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestVisualIndicator
        {
            // Defaults to false when absent.
            get { return GetAttributeBool(ATTRIBUTE_RequestVisualIndicator, 1, 0, false); }
            // Only the request flag is written here; the read-only VisualOn property is a separate
            // attribute and is not changed by this setter.
            set { SetAttributeBool(ATTRIBUTE_RequestVisualIndicator, value, 1, 0); }
        }

        /// <summary>
        /// Gets the Status attribute.
        /// </summary>
        /// <value>The JBODStatus.</value>
        public JBODStatus Status { get { return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status); } }

        /// <summary>
        /// Gets the SubID attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint SubID { get { return GetAttributeUInt(ATTRIBUTE_SubId); } }

        /// <summary>
        /// Gets the SwapDetected attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool SwapDetected { get { return GetAttributeBool(ATTRIBUTE_SwapDetected, 1, 0, false); } }

        /// <summary>
        /// Gets the VendorInfo attribute.
        /// </summary>
        /// <value>The string.</value>
        public string VendorInfo { get { return GetAttributeString(ATTRIBUTE_VendorInfo); } }

        /// <summary>
        /// Gets the VisualOn attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool VisualOn { get { return GetAttributeBool(ATTRIBUTE_VisualOn, 1, 0, false); } }
        #endregion


        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="JBODPowerSupplyObject" /> class.
        /// </summary>
        /// <param name="iNodes">The nodes to initialize the object with.</param>
        private JBODPowerSupplyObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion


        #region Static Get Methods

        /// <summary>
        /// Gets the JBODPowerSupplyObject based on the key parameters specified.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iJBOD">The attribute's value.</param>
        /// <param name="iPowerSupply">The attribute's value.</param>
        /// <returns>The JBODPowerSupplyObject matching the specified parameters.</returns>
        public static JBODPowerSupplyObject Get(StorageCenter iSystemCom, uint iJBOD, uint iPowerSupply)
        {
            // Both key values are sent as decimal strings from Convert.ToString, so key 3 in
            // enclosure 1 becomes Jbod="1" and PowerSupply="3".
            Dictionary<string, string> _filter = new Dictionary<string, string>(2);
            _filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            _filter.Add(ATTRIBUTE_PowerSupply, Convert.ToString(iPowerSupply));

            // The attribute list is null, so every attribute is requested, and the call is
            // synchronous.
            List<JBODPowerSupplyObject> _retVal = GetBulk(iSystemCom, null, _filter, false);

            JBODPowerSupplyObject _JBODPowerSupply = null;

            // GetBulk always returns a list, so the null test never fires; an empty list means no
            // match, and the method then returns null rather than throwing.
            if (_retVal != null && _retVal.Count > 0)
            {
                // If the filter matches more than one element, only the first in reply order is
                // kept and the rest are dropped.
                _JBODPowerSupply = _retVal[0];
            }

            return _JBODPowerSupply;
        }


        /// <summary>
        /// Gets all of the JBODPowerSupplyObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <param name="iFilter">Value to filter out.</param>
        /// <param name="iDoAsync">if set to <c>true</c> if gets the data asynchonously.</param>
        /// <returns>All of the JBODPowerSupplyObjects matching the specified filter.</returns>
        public static List<JBODPowerSupplyObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODPowerSupplyObject> _retVal = new List<JBODPowerSupplyObject>();
            // Each XmlNodeList in the result becomes one object, so the returned list has one
            // entry per matched element, and is empty when nothing matched.
            List<XmlNodeList> _NodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList _n in _NodeList)
            {
                // The constructor is private, so this loop and the other GetBulk overloads are the
                // only way to obtain an instance.
                _retVal.Add(new JBODPowerSupplyObject(_n));
            }

            return _retVal;
        }


        /// <summary>
        /// Gets all of the JBODPowerSupplyObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iDoAsync">if set to <c>true</c> data is gathered asynchonously.</param>
        /// <returns>All of the JBODPowerSupplyObjects in the StorageCenter.</returns>
        public static List<JBODPowerSupplyObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // With a null filter and null attribute list, this returns every power supply with all
            // attributes.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all of the JBODPowerSupplyObjects matching the filter.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iFilter">The filter to apply.</param>
        /// <returns>All of the JBODPowerSupplyObjects matching the specified filter.</returns>
        public static List<JBODPowerSupplyObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            // Attribute names in the filter should come from the ATTRIBUTE_ constants, because
            // they are sent as given.
            return GetBulk(iSystemCom, null, iFilter, false);
        }


        /// <summary>
        /// Gets all of the JBODPowerSupplyObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <returns>All of the JBODPowerSupplyObjects in the StorageCenter.</returns>
        public static List<JBODPowerSupplyObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            // Properties whose attributes were left out of iAttributes fall back to their
            // defaults, for example false for the boolean flags.
            return GetBulk(iSystemCom, iAttributes, null, false);
        }


        /// <summary>
        /// Gets all of the JBODPowerSupplyObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <returns>All of the JBODPowerSupplyObjects in the StorageCenter.</returns>
        public static List<JBODPowerSupplyObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion


        #region Write Methods

        #endregion
    }
}
