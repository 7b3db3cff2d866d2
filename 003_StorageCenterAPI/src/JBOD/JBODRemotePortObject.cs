using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// This object represents a JBODRemotePort.
    /// </summary>
    public class JBODRemotePortObject : GalnorenObject
    {
        #region Constants
        /// <summary>
        /// Object Type.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "JBOD_MANAGER";

        /// <summary>
        /// Object subtype.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "RemotePorts";

        /// <summary>
        /// The key to extract from the XML.
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = OBJECT_SUBTYPE;


        #region Attributes
        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Controller = "Controller";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Index = "Index";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_RemPortAddr = "RemPortAddr";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_Status = "Status";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_lport = "lport";

        /// <summary>
        /// Attribute Constant.
        /// </summary>
        public static readonly string ATTRIBUTE_rport = "rport";
        #endregion


        #endregion


        #region Readonly Properties (Get Methods)
        /// <summary>
        /// Gets the object type.
        /// </summary>
        /// <returns>The object type.</returns>
        protected override string GetObjectType()
        {
            // This is the same object type as the other JBOD classes; the subtype is what picks
            // remote ports.
            return OBJECT_TYPE;
        }


        /// <summary>
        /// Gets the object subtype.
        /// </summary>
        /// <returns>The object subtype.</returns>
        protected override string GetObjectSubtype()
        {
            // This subtype is plural, unlike the power supply subtype, and it is also used as the
            // XML key, so it must match the element name in the reply exactly.
            return OBJECT_SUBTYPE;
        }


        /// <summary>
        /// Gets the key attributes to search on.
        /// </summary>
        /// <returns>Names of the key attributes.</returns>
        protected override List<string> GetKeyAttributes()
        {
            // Remote ports are keyed by controller and index rather than by enclosure, unlike the
            // other three JBOD classes.
            List<string> _ls = new List<string>(2);
            _ls.Add(ATTRIBUTE_Controller);
            _ls.Add(ATTRIBUTE_Index);
            return _ls;
        }

        /// <summary>
        /// Gets the Controller attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint Controller { get { return GetAttributeUInt(ATTRIBUTE_Controller); } }

        /// <summary>
        /// Gets the Index attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint Index { get { return GetAttributeUInt(ATTRIBUTE_Index); } }

        /// <summary>
        /// Gets the RemotePortAddress attribute.
        /// </summary>
        /// <value>The string.</value>
        public string RemotePortAddress { get { return GetAttributeString(ATTRIBUTE_RemPortAddr); } }

        /// <summary>
        /// Gets the Status attribute.
        /// </summary>
        /// <value>The JBODStatus.</value>
        public JBODStatus Status { get { return (JBODStatus)GetAttributeInt(ATTRIBUTE_Status); } }

        /// <summary>
        /// Gets the LocalPort attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint LocalPort { get { return GetAttributeUInt(ATTRIBUTE_lport); } }

        /// <summary>
        /// Gets the RemotePort attribute.
        /// </summary>
        /// <value>The uint.</value>
        public uint RemotePort { get { return GetAttributeUInt(ATTRIBUTE_rport); } }
        #endregion


        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="JBODRemotePortObject" /> class.
        /// </summary>
        /// <param name="iNodes">The nodes to initialize the object with.</param>
        private JBODRemotePortObject(XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion


        #region Static Get Methods

        /// <summary>
        /// Gets the JBODRemotePortObject based on the key parameters specified.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iController">The attribute's value.</param>
        /// <param name="iRemotePortIndex">The attribute's value.</param>
        /// <returns>The JBODRemotePortObject matching the specified parameters.</returns>
        public static JBODRemotePortObject Get(StorageCenter iSystemCom, uint iController, uint iRemotePortIndex)
        {
            // Keys go out as decimal strings; controller 2, index 0 becomes Controller="2",
            // Index="0".
            Dictionary<string, string> _filter = new Dictionary<string, string>(2);
            _filter.Add(ATTRIBUTE_Controller, Convert.ToString(iController));
            _filter.Add(ATTRIBUTE_Index, Convert.ToString(iRemotePortIndex));

            // This is a synchronous request for all attributes.
            List<JBODRemotePortObject> _retVal = GetBulk(iSystemCom, null, _filter, false);

            JBODRemotePortObject _JBODRemotePort = null;

            // An empty result gives null, and only the first of several matches is returned.
            if (_retVal != null && _retVal.Count > 0)
            {
                _JBODRemotePort = _retVal[0];
            }

            return _JBODRemotePort;
        }


        /// <summary>
        /// Gets all of the JBODRemotePortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <param name="iFilter">Value to filter out.</param>
        /// <param name="iDoAsync">if set to <c>true</c> if gets the data asynchonously.</param>
        /// <returns>All of the JBODRemotePortObjects matching the specified filter.</returns>
        public static List<JBODRemotePortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<JBODRemotePortObject> _retVal = new List<JBODRemotePortObject>();
            // Nodes are wrapped in reply order, one object per XmlNodeList.
            List<XmlNodeList> _NodeList = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList _n in _NodeList)
            {
                _retVal.Add(new JBODRemotePortObject(_n));
            }

            return _retVal;
        }


        /// <summary>
        /// Gets all of the JBODRemotePortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iDoAsync">if set to <c>true</c> data is gathered asynchonously.</param>
        /// <returns>All of the JBODRemotePortObjects in the StorageCenter.</returns>
        public static List<JBODRemotePortObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            // With no filter, every remote port on every controller is returned.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }


        /// <summary>
        /// Gets all of the JBODRemotePortObjects matching the filter.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iFilter">The filter to apply.</param>
        /// <returns>All of the JBODRemotePortObjects matching the specified filter.</returns>
        public static List<JBODRemotePortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }


        /// <summary>
        /// Gets all of the JBODRemotePortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <param name="iAttributes">Attributes to return on.</param>
        /// <returns>All of the JBODRemotePortObjects in the StorageCenter.</returns>
        public static List<JBODRemotePortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }


        /// <summary>
        /// Gets all of the JBODRemotePortObjects.
        /// </summary>
        /// <param name="iSystemCom">The system communication.</param>
        /// <returns>All of the JBODRemotePortObjects in the StorageCenter.</returns>
        public static List<JBODRemotePortObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion


        #region Write Methods

        #endregion
    }
}
