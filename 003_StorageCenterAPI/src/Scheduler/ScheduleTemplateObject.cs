using System;
using System.Collections.Generic;
using System.Linq;
namespace StorageCenterAPI.Scheduler
{
    #region Scheduler Information
    /// <summary>
    /// This object gives the ability to set policies on data collection and replicate coordination per server per volume.
    /// </summary>
    public class ScheduleTemplateObject : GalnorenObject
    {
        #region Static Agent Object Information
        /// <summary>
        /// The type string is sent with every bulk query and create request, so it must match the
        /// name the management interface uses for schedule templates.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "TEMPLATE";
        /// <summary>
        /// A null subtype is passed through to the bulk query as is, so template requests carry no
        /// subtype qualifier.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = null;
        /// <summary>
        /// Each object in a reply is found under this element name, in both bulk reads and the
        /// create result; a mismatch yields empty lists and a null from Create.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = "MCSchedTemplate";
        #endregion

        #region API Attributes
        // Index Attribute (string)
        public static readonly String ATTRIBUTE_Index = "Index";

        // Name Attribute (string)
        public static readonly String ATTRIBUTE_Name = "Name";

        // Notes Attribute (string)
        public static readonly String ATTRIBUTE_Notes = "Notes";
        #endregion

        #region Abstract/Virtual Functions
        /// <summary>
        /// Supplies the type string to the base class for requests issued from an instance, such as
        /// the delete call.
        /// </summary>
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Index alone identifies a template, so it is the only key attribute handed to the base
        /// class when this object is addressed on the system.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<String> lKeyAttributes = new List<string>(1);
            lKeyAttributes.Add(ATTRIBUTE_Index);
            return lKeyAttributes;
        }
        #endregion

        #region Object Constructors
        /// <summary>
        /// This is the internal constructor used to create this class from the GalnorenObject class
        /// </summary>
        /// <param name="iNodes">The XML nodes used to define the object.</param>
        private ScheduleTemplateObject(System.Xml.XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion

        #region Get Object(s)
        /// <summary>
        /// Retrieves one ScheduleTemplateObject object from the system with the specified unique object index.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified object.</param>
        /// <param name="iIndex">The object unique index to retrieve.</param>
        /// <returns>The object with the specified object index, null if the object cannot be found.  This method may also return null if there is an error while getting the object.</returns>
        public static ScheduleTemplateObject Get(StorageCenter iSystemCom, UInt32 iIndex)
        {
            // Build the filter and retrieve all the specified ScheduleTemplateObject objects.
            Dictionary<String, String> lFilter = new Dictionary<string, string>(1);
            // The index travels as its decimal string, so index 12 becomes the filter value "12".
            lFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));
            // Passing false for iDoSync returns whatever the cache already holds rather than
            // waiting for a fresh update.
            List<ScheduleTemplateObject> lObjects = ScheduleTemplateObject.GetBulk(iSystemCom, null, lFilter, false);

            // Make sure an object was found.
            ScheduleTemplateObject lRetVal = null;
            // Both an empty result and a null result end as null here, so callers cannot tell a
            // missing template from a failed query.
            if (lObjects != null && lObjects.Count > 0)
            {
                // Only the first match is used; any further matches for the same index are
                // ignored.
                lRetVal = lObjects.ElementAt(0);
            }
            return lRetVal;
        }

        /// <summary>
        /// Retrieves the specified objects from the specified system.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iAttributes">A list of attributes to include in the request from the system.  If the list is null, then ALL attributes are requested.  Note: It is recommended to specify attributes to save time.</param>
        /// <param name="iFilter">Object attributes used to filter objects.  The keys are mapped with the associated values when filtering.  Only object attributes found in the target system are applied to the filter.  Set to null to include all objects.</param>
        /// <param name="iDoSync">If True, the cache will wait for a new update before returning the specified objects.</param>
        /// <returns>The specified list of ScheduleTemplateObject objects from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleTemplateObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoSync)
        {
            // Set up the objects for the results.
            List<ScheduleTemplateObject> lObjects = new List<ScheduleTemplateObject>();
            // The list is enumerated directly below, so a null return from GetBulkInternal would
            // throw instead of reaching the caller as null.
            List<System.Xml.XmlNodeList> lObjectsAttributesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            //Create the results
            foreach (System.Xml.XmlNodeList lChildNodes in lObjectsAttributesList)
            {
                // Each node list holds the attributes of one template and becomes one object, so
                // the result order follows the order of the reply.
                lObjects.Add(new ScheduleTemplateObject(lChildNodes));
            }

            // Return the results
            return lObjects;
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iDoSync">If True, the cache will wait for a new update before returning the specified objects.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleTemplateObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            // Null attributes and a null filter request every attribute of every template.
            return ScheduleTemplateObject.GetBulk(iSystemCom, null, null, iDoSync);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iFilter">Object attributes use to filter objects.  The keys are mapped with the associated values when filtering.  Set to null to disable filtering.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleTemplateObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This overload always reads from the cache without waiting for an update.
            return ScheduleTemplateObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iAttributes">A list of attributes to include in the request from the system.  If the list is null, then ALL attributes are requested.  Note: It is recommended to specify attributes to save time.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleTemplateObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return ScheduleTemplateObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleTemplateObject> GetBulk(StorageCenter iSystemCom)
        {
            // Every template with every attribute, read from the cache without waiting for an
            // update.
            return ScheduleTemplateObject.GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Create Object(s)
        /// <summary>
        /// Creates an object with the specified settings.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that will contain the specified object.</param>
        /// <param name="iName">The name of the schedule.</param>
        /// <returns>The new object.</returns>
        public static ScheduleTemplateObject Create(StorageCenter iSystemCom, String iName)
        {
            // Name is the only attribute sent on create; Notes has to be set afterwards through
            // the property.
            Dictionary<String, String> lAttributes = new Dictionary<string, string>(1);
            lAttributes.Add(ATTRIBUTE_Name, iName);
            // The request carries only the type string, with no subtype or XML key.
            StorageCenterAPI.XML.XMLResult lXRes = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, lAttributes);
            ScheduleTemplateObject lObj = null;
            // A null result and a non-success error code both leave lObj null, so null is the only
            // failure signal Create gives.
            if (lXRes != null && lXRes.ErrorCode == StorageCenterAPI.XML.ErrorCode.NoError)
            {
                // The new template is read back from the reply under the same element name that
                // bulk reads use.
                List<System.Xml.XmlNodeList> lChildNodes = lXRes.GetChildNodes(OBJECT_XML_KEY);

                // If there are child nodes, process them
                if (lChildNodes != null && lChildNodes.Count > 0)
                {
                    // Only the first returned node set is used to build the new object.
                    lObj = new ScheduleTemplateObject(lChildNodes[0]);
                }
            }
            return lObj;
        }
        #endregion

        #region Modify Operations
        /// <summary>
        /// This function returns this object to the supplied system as an object to be deleted.
        /// </summary>
        /// <param name="iSystemCom">A reference to the firmware connection or overall system to perform the delete with.</param>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            // The base class addresses the object through the key attributes, here Index alone.
            return this.DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Delete all Schedule Templates from the specified system.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter where the Schedule Templates will be deleted.</param>
        /// <returns>True if all the Schedule Templates were successfully deleted from the system, otherwise false is returned.</returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Starts true, so a system with no templates reports success.
            bool lRetVal = true;
            // The list comes from the cache without waiting for an update, so templates created
            // after the last update may survive.
            List<ScheduleTemplateObject> lTemplates = ScheduleTemplateObject.GetBulk(iSystemCom);
            if (lTemplates != null)
            {
                foreach (ScheduleTemplateObject lTemplate in lTemplates)
                {
                    // The AND keeps the loop going after a failed delete, so every template is
                    // tried and any single failure makes the result false.
                    lRetVal &= lTemplate.DeleteObject(iSystemCom);
                }
            }
            else
            {
                // Reached only when the read returns null; an empty list takes the other branch
                // and returns true.
                Logging.Logger.WriteError("Error getting schedule objects from system");
                lRetVal = false;
            }
            return lRetVal;
        }
        #endregion

        #region Get Attributes
        /// <summary>
        /// Get the index for this schedule.
        /// </summary>
        public uint Index
        {
            // Read-only here because Index is the key attribute that addresses the object.
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// Get the name of this schedule.
        /// </summary>
        public String Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            // Changes the attribute on this object; nothing in this class sends the change to the
            // system.
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        /// <summary>
        /// Get the notes of this schedule.
        /// </summary>
        public String Notes
        {
            // Notes is not sent on create, so this setter is the only way this class offers to
            // give a template notes.
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }
        #endregion
    }
    #endregion
}
