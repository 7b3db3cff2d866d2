using System;
using System.Collections.Generic;
using System.Linq;
namespace StorageCenterAPI.Scheduler
{

    #region Scheduler XML
    /// <summary>
    /// This object provides the schedule XML information for a schedule.
    /// </summary>
    public class ScheduleXMLObject : GalnorenObject
    {
        #region Static Agent Object Information
        /// <summary>
        /// The type string is sent with every bulk query and create request, so it must match the
        /// name the management interface uses for stored schedule definitions.
        /// </summary>
        protected static readonly String OBJECT_TYPE = "SCHEDXML";
        /// <summary>
        /// A null subtype is passed through unchanged, so these requests carry no subtype
        /// qualifier.
        /// </summary>
        protected static readonly String OBJECT_SUBTYPE = null;
        /// <summary>
        /// Each object in a reply is found under this element name, in bulk reads and in the create
        /// result; a mismatch yields empty lists and a null from Create.
        /// </summary>
        protected static readonly String OBJECT_XML_KEY = "MCSchedXml";
        #endregion

        #region API Attributes
        // GuiField1 Attribute (string)
        public static readonly String ATTRIBUTE_GuiField1 = "GuiField1";

        // GuiField2 Attribute (string)
        public static readonly String ATTRIBUTE_GuiField2 = "GuiField2";

        // NoDelete Attribute (bool)
        public static readonly String ATTRIBUTE_NoDelete = "NoDelete";

        // ObjectGroup Attribute (uint)
        public static readonly String ATTRIBUTE_ObjectGroup = "ObjectGroup";

        // OwnerUserID Attribute (uint)
        public static readonly String ATTRIBUTE_OwnerUserId = "OwnerUserId";

        // Priority Attribute (uint)
        public static readonly String ATTRIBUTE_Priority = "Priority";

        // Index Attribute (uint)
        public static readonly String ATTRIBUTE_ScheduleIndex = "ScheduleIndex";

        // ScheduleXML Attribute (string)
        public static readonly String ATTRIBUTE_ScheduleXml = "ScheduleXml";

        // SystemGroup Attribute (uint)
        public static readonly String ATTRIBUTE_SystemGroup = "SystemGroup";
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
        /// ScheduleIndex alone identifies a schedule definition, so it is the only key attribute
        /// handed to the base class.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<String> lKeyAttributes = new List<string>(1);
            lKeyAttributes.Add(ATTRIBUTE_ScheduleIndex);
            return lKeyAttributes;
        }
        #endregion

        #region Object Constructors
        /// <summary>
        /// This is the internal constructor used to create this class from the GalnorenObject class
        /// </summary>
        /// <param name="iNodes">The XML nodes used to define the object.</param>
        private ScheduleXMLObject(System.Xml.XmlNodeList iNodes)
            : base(iNodes)
        {

        }
        #endregion

        #region Get Object(s)
        /// <summary>
        /// Retrieves one ScheduleXMLObject object from the system with the specified unique object index.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified object.</param>
        /// <param name="iScheduleIndex">The unique object index of the schedule to retrieve.</param>
        /// <returns>The object with the specified object index, null if the object cannot be found.  This method may also return null if there is an error while getting the object.</returns>
        public static ScheduleXMLObject Get(StorageCenter iSystemCom, UInt32 iScheduleIndex)
        {
            // Build the filter and retrieve all the specified ScheduleXMLObject objects.
            Dictionary<String, String> lFilter = new Dictionary<string, string>(1);
            // The index travels as its decimal string, so index 7 becomes the filter value "7".
            lFilter.Add(ATTRIBUTE_ScheduleIndex, Convert.ToString(iScheduleIndex));
            // Passing false for iDoSync returns whatever the cache already holds rather than
            // waiting for a fresh update.
            List<ScheduleXMLObject> lObjects = ScheduleXMLObject.GetBulk(iSystemCom, null, lFilter, false);

            // Make sure an object was found.
            ScheduleXMLObject lRetVal = null;
            // An empty result and a null result both end as null here, so callers cannot tell a
            // missing schedule from a failed query.
            if (lObjects != null && lObjects.Count > 0)
            {
                // Only the first match is used; further matches for the same index are ignored.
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
        /// <returns>The specified list of ScheduleXMLObject objects from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleXMLObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<String, String> iFilter, bool iDoSync)
        {
            // Set up the objects for the results.
            List<ScheduleXMLObject> lObjects = new List<ScheduleXMLObject>();
            // The list is enumerated directly below, so a null return from GetBulkInternal would
            // throw instead of reaching the caller as null.
            List<System.Xml.XmlNodeList> lObjectsAttributesList = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            //Create the results
            foreach (System.Xml.XmlNodeList lChildNodes in lObjectsAttributesList)
            {
                // Each node list holds the attributes of one schedule definition and becomes one
                // object, in the order of the reply.
                lObjects.Add(new ScheduleXMLObject(lChildNodes));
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
        public static List<ScheduleXMLObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            // Null attributes and a null filter request every attribute of every schedule
            // definition.
            return ScheduleXMLObject.GetBulk(iSystemCom, null, null, iDoSync);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iFilter">Object attributes use to filter objects.  The keys are mapped with the associated values when filtering.  Set to null to disable filtering.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleXMLObject> GetBulk(StorageCenter iSystemCom, Dictionary<String, String> iFilter)
        {
            // This overload always reads from the cache without waiting for an update.
            return ScheduleXMLObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <param name="iAttributes">A list of attributes to include in the request from the system.  If the list is null, then ALL attributes are requested.  Note: It is recommended to specify attributes to save time.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleXMLObject> GetBulk(StorageCenter iSystemCom, String[] iAttributes)
        {
            return ScheduleXMLObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Retrieves all objects supported by this class from the specified system.
        /// WARNING: Set iDoSync to False data manipulations may potentially be overwritten if an object is updated after the initial update.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that contains the specified objects.</param>
        /// <returns>All objects supported in this class from the specified system, empty list if no objects are found, null if there is an error while getting the objects.</returns>
        public static List<ScheduleXMLObject> GetBulk(StorageCenter iSystemCom)
        {
            // Every schedule definition with every attribute, read from the cache without waiting
            // for an update.
            return ScheduleXMLObject.GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Create Object(s)
        /// <summary>
        /// Creates an object with the specified settings.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter object that will contain the specified object.</param>
        /// <param name="iScheduleIndex">The unique schedule index being used for this XML.</param>
        /// <param name="iXML">The XML for the schedule.</param>
        /// <param name="iGUI1">The first GUI field.</param>
        /// <param name="iGUI2">The second GUI field.</param>
        /// <param name="iObjectGroup">The object group number.</param>
        /// <param name="iSystemComGroup">The system group number.</param>
        /// <param name="iPriority">The priority of the schedule.</param>
        /// <returns>The new object.</returns>
        public static ScheduleXMLObject Create(StorageCenter iSystemCom, UInt32 iScheduleIndex, String iXML, String iGUI1, String iGUI2, UInt32 iObjectGroup, UInt32 iSystemComGroup, UInt32 iPriority)
        {
            // Seven attributes are sent; NoDelete and OwnerUserId are left out of the create
            // request.
            Dictionary<String, String> lAttributes = new Dictionary<string, string>(7);
            lAttributes.Add(ATTRIBUTE_ScheduleXml, iXML);
            // The caller picks the schedule index, and it is sent as a decimal string like the
            // other numbers.
            lAttributes.Add(ATTRIBUTE_ScheduleIndex, Convert.ToString(iScheduleIndex));
            lAttributes.Add(ATTRIBUTE_GuiField1, iGUI1);
            lAttributes.Add(ATTRIBUTE_GuiField2, iGUI2);
            lAttributes.Add(ATTRIBUTE_ObjectGroup, Convert.ToString(iObjectGroup));
            // iSystemComGroup fills the SystemGroup attribute.
            lAttributes.Add(ATTRIBUTE_SystemGroup, Convert.ToString(iSystemComGroup));
            // Priority is sent as its decimal string, so priority 3 is sent as "3".
            lAttributes.Add(ATTRIBUTE_Priority, Convert.ToString(iPriority));
            // The request carries only the type string, with no subtype or XML key.
            StorageCenterAPI.XML.XMLResult lXRes = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, lAttributes);
            ScheduleXMLObject lObj = null;
            // A null result and a non-success error code both leave lObj null, so null is the only
            // failure signal Create gives.
            if (lXRes != null && lXRes.ErrorCode == StorageCenterAPI.XML.ErrorCode.NoError)
            {
                // The new definition is read back from the reply under the same element name that
                // bulk reads use.
                List<System.Xml.XmlNodeList> lChildNodes = lXRes.GetChildNodes(OBJECT_XML_KEY);

                // If there are child nodes, process them
                if (lChildNodes != null && lChildNodes.Count > 0)
                {
                    // Only the first returned node set is used to build the new object.
                    lObj = new ScheduleXMLObject(lChildNodes[0]);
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
            // The base class addresses the object through the key attribute, here ScheduleIndex
            // alone.
            return this.DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Delete all Schedule XML objects from the specified system.
        /// </summary>
        /// <param name="iSystemCom">A reference to the StorageCenter where the Schedule XML objects will be deleted.</param>
        /// <returns>True if all the Schedule XMLs were successfully deleted from the system, otherwise false is returned.</returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Starts true, so a system with no schedule definitions reports success.
            bool lRetVal = true;
            // The list comes from the cache without waiting for an update, so definitions created
            // after the last update may survive.
            List<ScheduleXMLObject> lTemplates = ScheduleXMLObject.GetBulk(iSystemCom);
            if (lTemplates != null)
            {
                foreach (ScheduleXMLObject lTemplate in lTemplates)
                {
                    // The AND keeps the loop going after a failed delete, so every definition is
                    // tried and any single failure makes the result false; NoDelete is not checked
                    // first.
                    lRetVal &= lTemplate.DeleteObject(iSystemCom);
                }
            }
            else
            {
                // Reached only when the read returns null; an empty list takes the other branch
                // and returns true.
                Logging.Logger.WriteError("Error getting schedule XML objects from system");
                lRetVal = false;
            }
            return lRetVal;
        }
        #endregion

        #region Get Attributes
        /// <summary>
        /// Get the first GUI field.
        /// </summary>
        public String GUIField1
        {
            get { return GetAttributeString(ATTRIBUTE_GuiField1); }
            set { SetAttributeString(ATTRIBUTE_GuiField1, value); }
        }

        /// <summary>
        /// Get the second GUI field.
        /// </summary>
        public String GUIField2
        {
            get { return GetAttributeString(ATTRIBUTE_GuiField2); }
            set { SetAttributeString(ATTRIBUTE_GuiField2, value); }
        }

        /// <summary>
        /// Determines if this schedule can be deleted.
        /// </summary>
        public bool NoDelete
        {
            // Maps the stored value 1 to true and 0 to false, with false as the fallback value
            // passed to the reader.
            get { return GetAttributeBool(ATTRIBUTE_NoDelete, 1, 0, false); }
            // Stores true as 1 and false as 0, matching the mapping the getter reads.
            set { SetAttributeBool(ATTRIBUTE_NoDelete, value, 1, 0); }
        }

        /// <summary>
        /// Get the object group number.
        /// </summary>
        public UInt32 ObjectGroup
        {
            get { return GetAttributeUInt(ATTRIBUTE_ObjectGroup); }
            set { SetAttributeUInt(ATTRIBUTE_ObjectGroup, value); }
        }

        /// <summary>
        /// Get the owner ID.
        /// </summary>
        public UInt32 OwnerUserID
        {
            get { return GetAttributeUInt(ATTRIBUTE_OwnerUserId); }
            // OwnerUserId is never sent on create, so this setter is the only way this class
            // offers to change it.
            set { SetAttributeUInt(ATTRIBUTE_OwnerUserId, value); }
        }

        /// <summary>
        /// Get the priority number.
        /// </summary>
        public UInt32 Priority
        {
            get { return GetAttributeUInt(ATTRIBUTE_Priority); }
            set { SetAttributeUInt(ATTRIBUTE_Priority, value); }
        }
 
        /// <summary>
        /// Get the index.
        /// </summary>
        public UInt32 ScheduleIndex
        {
            // Read-only here because ScheduleIndex is the key attribute that addresses the object.
            get { return GetAttributeUInt(ATTRIBUTE_ScheduleIndex); }
        }

        /// <summary>
        /// Get the schedule XML.
        /// </summary>
        public String ScheduleXML
        {
            get { return GetAttributeString(ATTRIBUTE_ScheduleXml); }
            // Changes the attribute on this object; nothing in this class sends the change to the
            // system.
            set { SetAttributeString(ATTRIBUTE_ScheduleXml, value); }
        }

        /// <summary>
        /// Get the system group.
        /// </summary>
        public UInt32 SystemGroup
        {
            get { return GetAttributeUInt(ATTRIBUTE_SystemGroup); }
            set { SetAttributeUInt(ATTRIBUTE_SystemGroup, value); }
        }
        #endregion
    }
    #endregion
}
