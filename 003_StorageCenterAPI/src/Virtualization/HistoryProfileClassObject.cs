using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// Read-only view of one class entry inside a history profile. Apart from the delete, it offers
    /// no setters or create here.
    /// </summary>
    public class HistoryProfileClassObject : GalnorenObject
    {

        #region Object Attributes

        // History Profile Class Attributes
        public static readonly string ATTRIBUTE_ClassIndex = "ClassIndex";
        public static readonly string ATTRIBUTE_Historical = "Historical";
        public static readonly string ATTRIBUTE_NewPage = "NewPage";
        public static readonly string ATTRIBUTE_ProfileIndex = "ProfileIndex";
        public static readonly string ATTRIBUTE_RaidLevel = "RaidLevel";
        public static readonly string ATTRIBUTE_RaidSubType = "RaidSubType";
        public static readonly string ATTRIBUTE_SpeedZone = "SpeedZone";
        public static readonly string ATTRIBUTE_Tier = "Tier";
        public static readonly string ATTRIBUTE_Writable = "Writable";


        #endregion

        #region Object Constants

        protected static readonly string OBJECT_TYPE = "HISTORYPROFILECLASS";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "HistoryProfileClass";

        #endregion

        #region Private Methods

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// A class entry is keyed by the pair of profile index and class index, in that order.
        /// Neither index alone identifies an entry.
        /// </summary>
        protected override System.Collections.Generic.List<string> GetKeyAttributes()
        {
            System.Collections.Generic.List<string> keyAttributes = new System.Collections.Generic.List<string>(2);

            keyAttributes.Add(ATTRIBUTE_ProfileIndex);
            keyAttributes.Add(ATTRIBUTE_ClassIndex);

            return keyAttributes;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance from a set of nodes.
        /// </summary>
        /// <param name="iNodes"></param>
        private HistoryProfileClassObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion

        #region Object Interaction

        /// <summary>
        /// Gets a history profile class by the classindex.
        /// </summary>
        /// <param name="systemCom">The station to get from.</param>
        /// <param name="profileIndex">The profile index to look for. This comes from the result of others</param>
        /// <param name="classIndex">The index of the class we are looking for.</param>
        /// <returns></returns>
        public static HistoryProfileClassObject Get(StorageCenter systemCom, uint profileIndex, uint classIndex)
        {
            // Set up filter.
            Dictionary<string, string> filter = new Dictionary<string, string>(2);
            // Both key parts are sent as decimal strings, so the filter matches at most the single
            // entry for that pair, for example profile 3 and class 1.
            filter.Add(ATTRIBUTE_ProfileIndex, Convert.ToString(profileIndex));
            filter.Add(ATTRIBUTE_ClassIndex, Convert.ToString(classIndex));

            List<HistoryProfileClassObject> list = GetBulk(systemCom, null, filter, false);
            HistoryProfileClassObject obj = null;

            // If no entry matches the pair, null is returned. If the reply holds several entries,
            // only the first is used.
            if (list != null && list.Count > 0)
            {
                obj = list[0];
            }

            return obj;
        }

        /// <summary>
        /// Gets a collection of history profile class objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="attributes">The attributes.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="doAsync">(optional) If true then the internal xml getting is done asyncronously.</param>
        /// <returns></returns>
        public static List<HistoryProfileClassObject> GetBulk(StorageCenter systemCom, string[] attributes, Dictionary<string, string> filter, bool doAsync)
        {
            List<HistoryProfileClassObject> list = new List<HistoryProfileClassObject>();

            // One object is built per returned node list. An empty reply gives an empty list, not
            // null.
            List<XmlNodeList> internalNodes = GetBulkInternal(systemCom, attributes, filter, doAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodeList in internalNodes)
            {
                list.Add(new HistoryProfileClassObject(nodeList));
            }

            return list;
        }

        /// <summary>
        /// Gets a collection of history profile class objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="doAsync">(optional) If true then the internal xml getting is done asyncronously.</param>
        /// <returns></returns>
        public static List<HistoryProfileClassObject> GetBulk(StorageCenter systemCom, bool doAsync)
        {
            return GetBulk(systemCom, null, null, doAsync);
        }

        /// <summary>
        /// Gets a collection of history profile class objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        public static List<HistoryProfileClassObject> GetBulk(StorageCenter systemCom, Dictionary<string, string> filter)
        {
            return GetBulk(systemCom, null, filter, false);
        }

        /// <summary>
        /// Gets a collection of history profile class objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns></returns>
        public static List<HistoryProfileClassObject> GetBulk(StorageCenter systemCom, string[] attributes)
        {
            return GetBulk(systemCom, attributes, null, false);
        }
        /// <summary>
        /// Gets a collection of history profile class objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <returns></returns>
        public static List<HistoryProfileClassObject> GetBulk(StorageCenter systemCom)
        {
            return GetBulk(systemCom, null, null, false);
        }

        /// <summary>
        /// Deletes an object
        /// </summary>
        public bool DeleteObject(StorageCenter systemCom)
        {
            // This removes the class entry on the array through the base delete keyed on both
            // indices.
            return DeleteObjectGeneric(systemCom);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The index of the profile
        /// </summary>
        public uint ProfileIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ProfileIndex);
            }
        }

        /// <summary>
        /// The index of the class
        /// </summary>
        public uint ClassIndex
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_ClassIndex);
            }
        }

        /// <summary>
        /// The index of the tier
        /// </summary>
        public uint Tier
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Tier);
            }
        }

        /// <summary>
        /// The level of Raid to be used.
        /// </summary>
        public uint RaidLevel
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RaidLevel);
            }
        }

        /// <summary>
        /// The sub category of raid to be used.
        /// </summary>
        public uint RaidSubType
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_RaidSubType);
            }
        }

        /// <summary>
        /// The speed zone
        /// </summary>
        public uint SpeedZone
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SpeedZone);
            }
        }

        public bool Writable
        {
            get
            {
                // Each flag reads 1 as true and 0 as false, with false as the default. The meaning
                // of any other raw value is decided inside GetAttributeBool.
                return GetAttributeBool(ATTRIBUTE_Writable, 1, 0, false);
            }
        }

        public bool Historical
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_Historical, 1, 0, false);
            }
        }

        public bool NewPage
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_NewPage, 1, 0, false);
            }
        } 

        #endregion
    }
}
