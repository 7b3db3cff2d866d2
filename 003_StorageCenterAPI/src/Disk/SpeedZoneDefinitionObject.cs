using System;
using System.Collections.Generic;
using System.Xml;

namespace StorageCenterAPI.Disk
{
    /// <summary>
    /// Class representing a speed zone definition object.
    /// </summary>
    public class SpeedZoneDefinitionObject : GalnorenObject
    {
        #region Local Constants
        /// <summary>
        /// The object type name
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SPEEDZONEDEFINITION";
        /// <summary>
        /// The object sub type name
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        /// <summary>
        /// The XML Data key
        /// </summary>
        protected static readonly string OBJECT_XML_KEY = "SpeedZoneDefinition";
        #endregion

        #region Getters
        /// <summary>
        /// Gets the object type name.
        /// </summary>
        /// <returns>Object Type Name</returns>
        protected override string GetObjectType()
        {
            // The type string is "SPEEDZONEDEFINITION", and the records are found under
            // "SpeedZoneDefinition".
            return OBJECT_TYPE;
        }

        /// <summary>
        /// Gets the object sub type name.
        /// </summary>
        /// <returns>Object Subclass Name</returns>
        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Gets the list of properties that are the keys to get an object.
        /// </summary>
        /// <returns>List of property names that are the keys for get</returns>
        protected override List<string> GetKeyAttributes()
        {
            List<string> iKeyFields = new List<string>(1);

            // The zone number alone is the key.
            iKeyFields.Add(ATTRIBUTE_Zone);

            return iKeyFields;
        }
        #endregion

        #region Local Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedZoneDefinitionObject"/> class.
        /// </summary>
        /// <param name="iNodes">Node List of new object</param>
        private SpeedZoneDefinitionObject(XmlNodeList iNodes) : base(iNodes)
        {
            //Nothing to do.
        }
        #endregion

        #region Object Get Methods
        /// <summary>
        /// Get SpeedZoneDefinitionObject
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iZone">Zone</param>
        /// <returns>SpeedZoneDefinitionObject Information; null if error</returns>
        public static SpeedZoneDefinitionObject Get(StorageCenter iSystemCom, uint iZone)
        {
            Dictionary<string, string> iFilter = new Dictionary<string, string>(1);
            // The zone is sent as a decimal string. For example, zone 1 gives Zone="1".
            iFilter.Add(ATTRIBUTE_Zone, Convert.ToString(iZone));

            // All attributes are requested, synchronously.
            List<SpeedZoneDefinitionObject> iObjects = GetBulk(iSystemCom, null, iFilter, false);

            SpeedZoneDefinitionObject iReturnValue = null;

            // If there is no match or the query fails, this returns null. Only the first match is
            // kept.
            if (iObjects != null && iObjects.Count > 0)
            {
                iReturnValue = iObjects[0];
            }

            return iReturnValue;
        }


        /// <summary>
        /// Get SpeedZoneDefinitionObject(s).
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially</param>
        /// <returns>
        /// SpeedZoneDefinitionObject Information; empty list if error
        /// </returns>
        public static List<SpeedZoneDefinitionObject> GetBulk(StorageCenter iSystemCom,
                                                                String[] iAttributes,
                                                                Dictionary<string, string> iFilter,
                                                                bool iDoAsync)
        {
            // This is never null. A failed query leaves it empty.
            List<SpeedZoneDefinitionObject> iObjects =
                                                    new List<SpeedZoneDefinitionObject>();

            List<XmlNodeList> iNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                            OBJECT_TYPE, OBJECT_SUBTYPE,
                                                            OBJECT_XML_KEY);

            // A null result is logged, not thrown.
            if (iNodeLists == null)
            {
                StorageCenterAPI.Logging.Logger.WriteVerbose("XmlNodeList returned list value (null)");
            }
            else
            {
                foreach (XmlNodeList iNode in iNodeLists)
                {
                    // One object is created per returned record.
                    iObjects.Add(new SpeedZoneDefinitionObject(iNode));
                } //foreach (XmlNodeList iNode in iNodeLists)
            } //else

            return iObjects;
        }

        /// <summary>
        /// Gets all the SpeedZoneDefinitionObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iDoAsync">If true, processes the XML files asynchronously, if false
        /// processes them sequentially, default is false</param>
        /// <returns>
        /// SpeedZoneDefinitionObject Information; empty array if error
        /// </returns>
        public static List<SpeedZoneDefinitionObject> GetBulk(StorageCenter iSystemCom,
                                                              bool iDoAsync)
        {
            // With no filter, every defined zone is returned.
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets all the SpeedZoneDefinitionObject given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// SpeedZoneDefinitionObject Information; empty array if error
        /// </returns>
        public static List<SpeedZoneDefinitionObject> GetBulk(StorageCenter iSystemCom,
                                                              Dictionary<string, string> iFilter)
        {
            // This overload is sequential.
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes on all the SpeedZoneDefinitionObject objects
        /// given the specified filter.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <param name="iFilter">Filter on Attributes</param>
        /// <returns>
        /// SpeedZoneDefinitionObject Information; empty array if error
        /// </returns>
        public static List<SpeedZoneDefinitionObject> GetBulk(StorageCenter iSystemCom,
                                                              String[] iAttributes,
                                                              Dictionary<string, string> iFilter)
        {
            // Only the listed attributes are requested.
            return GetBulk(iSystemCom, iAttributes, iFilter, false);
        }

        /// <summary>
        /// Gets the specified attributes for all the SpeedZoneDefinitionObject objects.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <param name="iAttributes">Attributes to Return</param>
        /// <returns>SpeedZoneDefinitionObject Information; empty array if error</returns>
        public static List<SpeedZoneDefinitionObject> GetBulk(StorageCenter iSystemCom,
                                                              String[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Gets all the SpeedZoneDefinitionObject.
        /// </summary>
        /// <param name="iSystemCom">Storage Center Communication Object</param>
        /// <returns>
        /// SpeedZoneDefinitionObject Information; empty array if error
        /// </returns>
        public static List<SpeedZoneDefinitionObject> GetBulk(StorageCenter iSystemCom)
        {
            // This returns all zones with all attributes.
            return GetBulk(iSystemCom, null, null, false);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Maximum number of disks allowed in this speed zone
        /// </summary>
        public uint CountValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_CountValue);
            } //get
        } //CountValue
        /// <summary>
        /// Ending IOps for this speed zone
        /// </summary>
        public uint EndOfRange
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_EndOfRange);
            } //get
        } //EndOfRange
        /// <summary>
        /// Descriptive name of this speed zone
        /// </summary>
        public string Name
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_Name);
            } //get
        } //Name
        /// <summary>
        /// Average IOps for this speed zone
        /// </summary>
        public uint SpeedValue
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_SpeedValue);
            } //get
        } //SpeedValue
        /// <summary>
        /// Zone index number
        /// </summary>
        public uint Zone
        {
            get
            {
                return GetAttributeUInt(ATTRIBUTE_Zone);
            } //get
        } //Zone
        #endregion

        #region Property Names
        /// <summary>
        /// CountValue attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_CountValue = "CountValue";
        /// <summary>
        /// EndOfRange attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_EndOfRange = "EndOfRange";
        /// <summary>
        /// Name attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";
        /// <summary>
        /// SpeedValue attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_SpeedValue = "SpeedValue";
        /// <summary>
        /// Zone attribute name
        /// </summary>
        public static readonly string ATTRIBUTE_Zone = "Zone";
        #endregion
    } //SpeedZoneDefinitionObject
} //StorageCenterAPI.Disk
