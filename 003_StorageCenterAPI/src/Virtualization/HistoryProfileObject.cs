using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace StorageCenterAPI.Virtualization
{
    /// <summary>
    /// Wrapper for a tiering profile. A history refers to a profile through its ProfileIndex, and
    /// class entries refer to it through their profile index.
    /// </summary>
    public class HistoryProfileObject : GalnorenObject
    {

        #region Object Attributes

        // History Profile Attributes
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_StickyTime = "StickyTime";
        public static readonly string ATTRIBUTE_SystemCreated = "SystemCreated";
        public static readonly string ATTRIBUTE_UpDownRatio = "UpDownRatio";
        public static readonly string ATTRIBUTE_Notes = "Notes";

        #endregion

        #region Object Constants

        protected static readonly string OBJECT_TYPE = "HISTORYPROFILE";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "HistoryProfile";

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
        /// Index alone is the key for a profile.
        /// </summary>
        protected override System.Collections.Generic.List<string> GetKeyAttributes()
        {
            System.Collections.Generic.List<string> keyAttributes = new System.Collections.Generic.List<string>(1);

            keyAttributes.Add(ATTRIBUTE_Index);

            return keyAttributes;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance from a set of nodes.
        /// </summary>
        /// <param name="iNodes"></param>
        private HistoryProfileObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        #endregion

        #region Object Interaction

        /// <summary>
        /// Gets a history profile by index (or null if it cannot be found). Enter the raw profile index.
        /// </summary>
        /// <param name="systemCom">The station to get the profile object from.</param>
        /// <param name="index">The raw profile wanted.</param>
        /// <returns></returns>
        public static HistoryProfileObject Get(StorageCenter systemCom, uint index)
        {
            // The filter sends the raw profile index as decimal text. Null is returned when no
            // profile has that index.
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            filter.Add(ATTRIBUTE_Index, Convert.ToString(index));

            List<HistoryProfileObject> list = GetBulk(systemCom, null, filter, false);
            HistoryProfileObject obj = null;

            if (list != null && list.Count > 0)
            {
                obj = list[0];
            }

            return obj;
        }

        /// <summary>
        /// Gets a collection of history profile objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="attributes">The attributes.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="doAsync">(optional) If true then the internal xml getting is done asyncronously.</param>
        /// <returns></returns>
        public static List<HistoryProfileObject> GetBulk(StorageCenter systemCom, string[] attributes, Dictionary<string, string> filter, bool doAsync)
        {
            List<HistoryProfileObject> list = new List<HistoryProfileObject>();

            // The shorter overloads forward here with null attributes or a null filter. Every one
            // of them except the doAsync overload reads synchronously.
            List<XmlNodeList> internalNodes = GetBulkInternal(systemCom, attributes, filter, doAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList nodeList in internalNodes)
            {
                list.Add(new HistoryProfileObject(nodeList));
            }

            return list;
        }

        /// <summary>
        /// Gets a collection of history profile objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="doAsync">(optional) If true then the internal xml getting is done asyncronously.</param>
        /// <returns></returns>
        public static List<HistoryProfileObject> GetBulk(StorageCenter systemCom, bool doAsync)
        {
            return GetBulk(systemCom, null, null, doAsync);
        }

        /// <summary>
        /// Gets a collection of history profile objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        public static List<HistoryProfileObject> GetBulk(StorageCenter systemCom, Dictionary<string, string> filter)
        {
            return GetBulk(systemCom, null, filter, false);
        }

        /// <summary>
        /// Gets a collection of history profile objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns></returns>
        public static List<HistoryProfileObject> GetBulk(StorageCenter systemCom, string[] attributes)
        {
            return GetBulk(systemCom, attributes, null, false);
        }
        /// <summary>
        /// Gets a collection of history profile objects.
        /// </summary>
        /// <param name="systemCom">The station to get the objects from.</param>
        /// <returns></returns>
        public static List<HistoryProfileObject> GetBulk(StorageCenter systemCom)
        {
            return GetBulk(systemCom, null, null, false);
        }

        /// <summary>
        /// Deletes an object
        /// </summary>
        public bool DeleteObject(StorageCenter systemCom)
        {
            // This deletes the profile through the base delete, keyed on Index.
            return DeleteObjectGeneric(systemCom);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The index of this profile.
        /// </summary>
        public uint Index
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Index);
            }
        }

        /// <summary>
        /// The friendly name of the object
        /// </summary>
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            }
            set
            {
                // Name is the only writable property on a profile. Setting it changes the local
                // attribute only, and this class shows no call that sends the change to the array.
                SetAttributeString(ATTRIBUTE_Name, value);
            }
        }

        /// <summary>
        /// How long to keep data at this level
        /// </summary>
        public uint StickyTime
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_StickyTime);
            }
        }

        /// <summary>
        /// Is it created by the system?
        /// </summary>
        public bool SystemCreated
        {
            get
            {
                // Uses the same 1 and 0 mapping as the class flags, with false as the default.
                return GetAttributeBool(ATTRIBUTE_SystemCreated, 1, 0, false);
            }
        }

        /// <summary>
        /// The ratio of up and down accesses.
        /// </summary>
        public uint UpDownRatio
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_UpDownRatio);
            }
        }

        #endregion
    }
}
