using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.JBOD
{
    /// <summary>
    /// Models the single shelf-wide settings record and the firmware check and load methods that
    /// run against it.
    /// </summary>
    public class JBODGlobalObject : GalnorenObject
    {
        /// <summary>
        /// Returns SCObject Type
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Returns SCObject Subtype
        /// </summary>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Returns Key attributes that can be used to create a unique API Handle for the object
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            // The list is empty because only one global record exists, so no key attribute is
            // needed to tell instances apart.
            List<string> keys = new List<string>(0);
            return keys;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        private JBODGlobalObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        #region GET Methods

        /// <summary>
        /// Gets the requested object
        /// </summary>
        public static JBODGlobalObject Get(StorageCenter iSystemCom)
        {
            // This query is sent with no filter and a null subtype, because the record is not
            // divided by subtype.
            XMLResult XmlResult = CompObjectFactory.Get(iSystemCom, OBJECT_TYPE, new Dictionary<string, string>(0), OBJECT_SUBTYPE);

            JBODGlobalObject obj = null;

            // A null reply or a nonzero error code results in a null return.
            if (XmlResult!=null && (int)XmlResult.ErrorCode == 0)
            {
                List<XmlNodeList> nodes;
                nodes = XmlResult.GetChildNodes(OBJECT_XML_KEY);
                // If more than one node group comes back, the loop keeps only the last one.
                foreach (XmlNodeList node in nodes)
                {
                    obj = new JBODGlobalObject(node);
                }
            }

            return obj;
        }

        #endregion

        /// <summary>
        /// Resets all the default values of Jbod Global
        /// </summary>
        public bool ResetDefaultValues(StorageCenter iSystemCom)
        {
            // All three flags are set locally before a single ModifyObject call, so the server
            // receives them together: updates not allowed, available, not in progress.
            UpdatesAllowed = false;
            UpdatesAvailable = true;
            UpdatesInProgress = false;

            return ModifyObject(iSystemCom);
        }

        public bool CheckFirmware(StorageCenter iSystemCom)
        {
            // Both firmware methods return the base class's success flag for the named method and
            // don't refresh the local attributes.
            return RunMethod(iSystemCom, METHOD_checkfirmware);
        }

        public bool LoadFirmware(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_loadfirmware);
        }

        #region public properties

        public bool UpdatesAllowed
        {
            get { return GetAttributeBool(ATTRIBUTE_UpdatesAllowed, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_UpdatesAllowed, value, 1, 0); }
        }
        public bool UpdatesAvailable
        {
            get { return GetAttributeBool(ATTRIBUTE_UpdatesAvailable, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_UpdatesAvailable, value, 1, 0); }
        }
        public bool UpdatesInProgress
        {
            get { return GetAttributeBool(ATTRIBUTE_UpdatesInProgress, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_UpdatesInProgress, value, 1, 0); }
        }
        #endregion

        #region Static Constants

        /// <summary>
        /// The objecttype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_TYPE = @"JBODGLOBAL";
        /// <summary>
        /// The objectsubtype that is used when sending requests
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The xmlkey to search for when parsing the response for the SCObject
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = @"JbodGlobal";

        public static readonly string ATTRIBUTE_UpdatesAllowed = @"UpdatesAllowed";
        public static readonly string ATTRIBUTE_UpdatesAvailable = @"UpdatesAvailable";
        public static readonly string ATTRIBUTE_UpdatesInProgress = @"UpdatesInProgress";
        public static readonly string METHOD_checkfirmware = @"checkfirmware";
        public static readonly string METHOD_loadfirmware = @"loadfirmware";
        #endregion
    }
}
