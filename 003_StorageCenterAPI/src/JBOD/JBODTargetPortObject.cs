using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// This object represents a JBODTargetPort.
    /// </summary>
    public class JBODTargetPortObject : GalnorenObject
    {
        #region Constants
        /// <summary>
        /// Object Type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";

        /// <summary>
        /// Object subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "JBODTargetPorts";

        /// <summary>
        /// The key to extract from the XML.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;


        #region Attributes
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
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Enabled = "Enabled";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Jbod = "Jbod";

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
        public static readonly string ATTRIBUTE_PredictFail = "PredictFail";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Reporting = "Reporting";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RequestEnable = "RequestEnable";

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
        public static readonly string ATTRIBUTE_TgtPort = "TgtPort";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_VendorInfo = "VendorInfo";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";
        #endregion


        #endregion


        #region Readonly Properties (Get Methods)
        /// <summary>
        /// Gets the object type.
        /// </summary>
        /// <returns>The object type.</returns>
        protected override string GetObjectType()
        {
            // The type is shared with the other JBOD classes.
            return OBJECT_TYPE;
        }


        /// <summary>
        /// Gets the object subtype.
        /// </summary>
        /// <returns>The object subtype.</returns>
        protected override string GetObjectSubtype()
        {
            // This subtype is also the XML key; it must match the reply's element name.
            return OBJECT_SUBTYPE;
        }


        /// <summary>
        /// Gets the key attributes to search on.
        /// </summary>
        /// <returns>Names of the key attributes.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // The second key is TgtPort, whose property is named TargetPort; filters must use the
            // attribute name, not the property name.
            List<string> _ls = new List<string>(2);
            _ls.Add(ATTRIBUTE_Jbod);
            _ls.Add(ATTRIBUTE_TgtPort);
            return _ls;
        }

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
        /// Gets the ElementSpecificInfo attribute.
        /// </summary>
        /// <value>The string.</value>
        public string ElementSpecificInfo { get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); } }

        /// <summary>
        /// Gets the Enabled attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool Enabled { get { return GetAttributeBool(ATTRIBUTE_Enabled, 1, 0, false); } }

        /// <summary>
        /// Gets the JBOD attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint JBOD { get { return GetAttributeUInt(ATTRIBUTE_Jbod); } }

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
        /// Gets the PredictFail attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool PredictFail { get { return GetAttributeBool(ATTRIBUTE_PredictFail, 1, 0, false); } }

        /// <summary>
        /// Gets the Reporting attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool Reporting { get { return GetAttributeBool(ATTRIBUTE_Reporting, 1, 0, false); } }

        /// <summary>
        /// Gets and Sets the RequestEnable attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestEnable 
        {
            // Defaults to false when absent, which is not proof that the port is disabled.
            get { return GetAttributeBool(ATTRIBUTE_RequestEnable, 1, 0, false); }
            // This changes only the local attribute; this class has no write method that sends it.
            set { SetAttributeBool(ATTRIBUTE_RequestEnable, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestPredictFailure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestPredictFailure 
        {
            // Defaults to false when absent.
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            // Uses the same encoding as the getter.
            set { SetAttributeBool(ATTRIBUTE_RequestPredictFailure, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestSwapClear attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestSwapClear 
        {
            // Defaults to false when absent.
            get { return GetAttributeBool(ATTRIBUTE_RequestSwapClear, 1, 0, false); }
            // Uses the same encoding as the getter.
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
            // Sets only the request flag, not the read-only VisualIndicator attribute.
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
        /// Gets the TargetPort attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint TargetPort { get { return GetAttributeUInt(ATTRIBUTE_TgtPort); } }

        /// <summary>
        /// Gets the VendorInfo attribute.
        /// </summary>
        /// <value>The string.</value>
        public string VendorInfo { get { return GetAttributeString(ATTRIBUTE_VendorInfo); } }

        /// <summary>
        /// Gets the VisualIndicator attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool VisualIndicator { get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); } }
        #endregion


        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="JBODTargetPortObject" /> class.
        /// </summary>
        /// <param name="iNodes">The nodes to initialize the object with.</param>
        private JBODTargetPortObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion


        #region Static Get Methods

        /// <summary>
        /// Gets the JBODTargetPortObject based on the key parameters specified.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iJBOD">The attribute's value.</param>
        /// <param name="iTargetPort">The attribute's value.</param>
        /// <returns>The JBODTargetPortObject matching the specified parameters.</returns>
        public static JBODTargetPortObject Get(StorageCenter iSystemCom, uint iJBOD, uint iTargetPort)
        {
            // Keys become decimal strings, for example Jbod="1", TgtPort="4".
            Dictionary<string, string> _filter = new Dictionary<string, string>(2);
            _filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            _filter.Add(ATTRIBUTE_TgtPort, Convert.ToString(iTargetPort));

            // This is a synchronous request with all attributes.
            List<JBODTargetPortObject> _retVal = GetBulk(iSystemCom, null, _filter, false);

            JBODTargetPortObject _JBODTargetPort = null;

            // Returns null when there is no match, and the first element when there are several.
            if (_retVal != null && _retVal.Count > 0)
            {
                _JBODTargetPort = _retVal[0];
            }

            return _JBODTargetPort;
        }


        /// <summary>
        /// Gets all of the JBODTargetPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <param name="iFilter">Value to filter out.</param>
        /// <param name="iDoAsync">if set to <c>true</c> if gets the data asynchonously.</param>
        /// <returns>All of the JBODTargetPortObjects matching the specified filter.</returns>
        public static List<JBODTargetPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODTargetPortObject> _retVal = new List<JBODTargetPortObject>();
            // One object is built for each returned XmlNodeList, so an empty reply gives an empty
            // list rather than null.
            List<XmlNodeList> _NodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList _n in _NodeList)
            {
                _retVal.Add(new JBODTargetPortObject(_n));
            }

            return _retVal;
        }


        /// <summary>
        /// Gets all of the JBODTargetPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iDoAsync">if set to <c>true</c> data is gathered asynchonously.</param>
        /// <returns>All of the JBODTargetPortObjects in the StorageCenter.</returns>
        public static List<JBODTargetPortObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // With no filter, this returns every target port.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all of the JBODTargetPortObjects matching the filter.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iFilter">The filter to apply.</param>
        /// <returns>All of the JBODTargetPortObjects matching the specified filter.</returns>
        public static List<JBODTargetPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }


        /// <summary>
        /// Gets all of the JBODTargetPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <returns>All of the JBODTargetPortObjects in the StorageCenter.</returns>
        public static List<JBODTargetPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }


        /// <summary>
        /// Gets all of the JBODTargetPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <returns>All of the JBODTargetPortObjects in the StorageCenter.</returns>
        public static List<JBODTargetPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion


        #region Write Methods

        #endregion
    }
}
