using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// This object represents a JBODSCSIPort.
    /// </summary>
    public class JBODSCSIPortObject : GalnorenObject
    {
        #region Constants
        /// <summary>
        /// Object Type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";

        /// <summary>
        /// Object subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "ScsiPort";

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
        public static readonly string ATTRIBUTE_Disabled = "Disabled";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_ElementSpecificInfo = "ElementSpecificInfo";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Jbod = "Jbod";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_LossOfLink = "LossOfLink";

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
        public static readonly string ATTRIBUTE_PortXEvr = "PortXEvr";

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
        public static readonly string ATTRIBUTE_RequestDisable = "RequestDisable";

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
        public static readonly string ATTRIBUTE_VisualIndicator = "VisualIndicator";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_XmitterFail = "XmitterFail";
        #endregion


        #endregion


        #region Readonly Properties (Get Methods)
        /// <summary>
        /// Gets the object type.
        /// </summary>
        /// <returns>The object type.</returns>
        protected override string GetObjectType()
        {
            // All JBOD classes share this type; the subtype below selects SCSI ports.
            return OBJECT_TYPE;
        }


        /// <summary>
        /// Gets the object subtype.
        /// </summary>
        /// <returns>The object subtype.</returns>
        protected override string GetObjectSubtype()
        {
            // Used as both the request subtype and the XML element key; this exact casing must be
            // kept.
            return OBJECT_SUBTYPE;
        }


        /// <summary>
        /// Gets the key attributes to search on.
        /// </summary>
        /// <returns>Names of the key attributes.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // The second key is PortXEvr, the same name Get filters on; the two must stay aligned.
            List<string> _ls = new List<string>(2);
            _ls.Add(ATTRIBUTE_Jbod);
            _ls.Add(ATTRIBUTE_PortXEvr);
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
        /// Gets the Disabled attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool Disabled { get { return GetAttributeBool(ATTRIBUTE_Disabled, 1, 0, false); } }

        /// <summary>
        /// Gets the ElementSpecificInfo attribute.
        /// </summary>
        /// <value>The string.</value>
        public string ElementSpecificInfo { get { return GetAttributeString(ATTRIBUTE_ElementSpecificInfo); } }

        /// <summary>
        /// Gets the JBOD attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint JBOD { get { return GetAttributeUInt(ATTRIBUTE_Jbod); } }

        /// <summary>
        /// Gets the LossOfLink attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool LossOfLink { get { return GetAttributeBool(ATTRIBUTE_LossOfLink, 1, 0, false); } }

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
        /// Gets the PortXEvr attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint PortXEvr { get { return GetAttributeUInt(ATTRIBUTE_PortXEvr); } }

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
        /// Gets and Sets the RequestDisable attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestDisable 
        {
            // Defaults to false when absent, so an unfetched flag cannot be told apart from a
            // cleared one.
            get { return GetAttributeBool(ATTRIBUTE_RequestDisable, 1, 0, false); }
            // This changes only the local attribute; this class has no write method that sends it.
            set { SetAttributeBool(ATTRIBUTE_RequestDisable, value, 1, 0); }
        }

        /// <summary>
        /// Gets and Sets the RequestPredictFailure attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool RequestPredictFailure 
        {
            // Defaults to false when absent.
            get { return GetAttributeBool(ATTRIBUTE_RequestPredictFailure, 1, 0, false); }
            // Uses the same encoding as the getter, so a value written here reads back unchanged.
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
            // Uses the same boolean encoding as the other request flags.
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
            // Sets only the request; the read-only VisualIndicator is a separate attribute.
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
        /// Gets the VisualIndicator attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool VisualIndicator { get { return GetAttributeBool(ATTRIBUTE_VisualIndicator, 1, 0, false); } }

        /// <summary>
        /// Gets the XmitterFail attribute.
        /// </summary>
        /// <value>The bool.</value>
        public bool XmitterFail { get { return GetAttributeBool(ATTRIBUTE_XmitterFail, 1, 0, false); } }
        #endregion


        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="JBODSCSIPortObject" /> class.
        /// </summary>
        /// <param name="iNodes">The nodes to initialize the object with.</param>
        private JBODSCSIPortObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion


        #region Static Get Methods

        /// <summary>
        /// Gets the JBODSCSIPortObject based on the key parameters specified.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iJBOD">The attribute's value.</param>
        /// <param name="iPortXEvr">The attribute's value.</param>
        /// <returns>The JBODSCSIPortObject matching the specified parameters.</returns>
        public static JBODSCSIPortObject Get(StorageCenter iSystemCom, uint iJBOD, uint iPortXEvr)
        {
            // Keys are turned into decimal strings, for example Jbod="0", PortXEvr="1".
            Dictionary<string, string> _filter = new Dictionary<string, string>(2);
            _filter.Add(ATTRIBUTE_Jbod, Convert.ToString(iJBOD));
            _filter.Add(ATTRIBUTE_PortXEvr, Convert.ToString(iPortXEvr));

            // This is a synchronous fetch of all attributes, narrowed only by the two keys.
            List<JBODSCSIPortObject> _retVal = GetBulk(iSystemCom, null, _filter, false);

            JBODSCSIPortObject _JBODSCSIPort = null;

            // Returns null when nothing matches, and the first element when several match.
            if (_retVal != null && _retVal.Count > 0)
            {
                _JBODSCSIPort = _retVal[0];
            }

            return _JBODSCSIPort;
        }


        /// <summary>
        /// Gets all of the JBODSCSIPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <param name="iFilter">Value to filter out.</param>
        /// <param name="iDoAsync">if set to <c>true</c> if gets the data asynchonously.</param>
        /// <returns>All of the JBODSCSIPortObjects matching the specified filter.</returns>
        public static List<JBODSCSIPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODSCSIPortObject> _retVal = new List<JBODSCSIPortObject>();
            // Type, subtype and XML key all come from this class's constants, so the base method
            // reads the ScsiPort elements.
            List<XmlNodeList> _NodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList _n in _NodeList)
            {
                // Each node list becomes one port object, in reply order.
                _retVal.Add(new JBODSCSIPortObject(_n));
            }

            return _retVal;
        }


        /// <summary>
        /// Gets all of the JBODSCSIPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iDoAsync">if set to <c>true</c> data is gathered asynchonously.</param>
        /// <returns>All of the JBODSCSIPortObjects in the StorageCenter.</returns>
        public static List<JBODSCSIPortObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // With no filter, this covers SCSI ports across all enclosures.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all of the JBODSCSIPortObjects matching the filter.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iFilter">The filter to apply.</param>
        /// <returns>All of the JBODSCSIPortObjects matching the specified filter.</returns>
        public static List<JBODSCSIPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }


        /// <summary>
        /// Gets all of the JBODSCSIPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <returns>All of the JBODSCSIPortObjects in the StorageCenter.</returns>
        public static List<JBODSCSIPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }


        /// <summary>
        /// Gets all of the JBODSCSIPortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <returns>All of the JBODSCSIPortObjects in the StorageCenter.</returns>
        public static List<JBODSCSIPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion


        #region Write Methods

        #endregion
    }
}
