/*
 * Wraps the alert definitions of a StorageCenter, type ALERTDEFINITION with no subtype under the
 * Definition key, each identified by SubsystemId, TableIndex and Index. The three-argument GetBulk
 * asks GetBulkInternal for matching records synchronously and wraps each XmlNodeList in an
 * instance; the shorter overloads and Get all go through it. GetBulkRegEx is a separate path that
 * passes a list of XMLFilter objects to GetBulkInternalRegEx instead of a name-to-value
 * dictionary. Several properties convert the stored unsigned value to or from an enum.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using StorageCenterAPI;
using StorageCenterAPI.Logging;
using StorageCenterAPI.User;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.Alert
{
    public class SCAlertDefinition : GalnorenObject
    {
        /// <summary>
        /// Null subtype: both GetBulk and GetBulkRegEx send no subtype for definitions.
        /// </summary>
        protected const string OBJECT_TYPE = "ALERTDEFINITION";
        protected const string OBJECT_SUBTYPE = null;
        protected const string OBJECT_XML_KEY = "Definition";

        #region Attribute Constants
        public const string ATTRIBUTE_SubsystemId = "SubsystemId";
        public const string ATTRIBUTE_TableIndex = "TableIndex";
        public const string ATTRIBUTE_Index = "Index";
        public const string ATTRIBUTE_CATableName = "CATableName";
        public const string ATTRIBUTE_Name = "Name";
        public const string ATTRIBUTE_AdminStatus = "AdminStatus";
        public const string ATTRIBUTE_Severity = "Severity";
        public const string ATTRIBUTE_DebounceTime = "DebounceTime";
        public const string ATTRIBUTE_AttrId = "AttrId";
        public const string ATTRIBUTE_Options = "Options";
        public const string ATTRIBUTE_User = "User";
        public const string ATTRIBUTE_RootCauseAdminStatus = "RootCauseAdminStatus";
        public const string ATTRIBUTE_Category = "Category";
        public const string ATTRIBUTE_StatsTrigger = "StatsTrigger";
        public const string ATTRIBUTE_StatsClear = "StatsClear";
        public const string ATTRIBUTE_Type = "Type";
        #endregion

        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// Three key attributes, in the order subsystem, table, index; unlike in the other alert
        /// classes, these keys also have setters below.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> list = new List<string>(3);
            list.Add(ATTRIBUTE_SubsystemId);
            list.Add(ATTRIBUTE_TableIndex);
            list.Add(ATTRIBUTE_Index);
            return list;
        }

        private SCAlertDefinition(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Filter values are the decimal text of each argument; subsystem 4, table 1 and index 30
        /// give SubsystemId=4, TableIndex=1, Index=30. The first match is returned, or null when
        /// none match. Table and index arrive as int while the properties expose them as uint, so a
        /// negative argument is sent as text such as -1.
        /// </summary>
        public static SCAlertDefinition Get(StorageCenter iSystemCom,
                               uint iSubsystem,
                               int iTable,
                               int iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(3);
            filter.Add(ATTRIBUTE_SubsystemId, Convert.ToString(iSubsystem));
            filter.Add(ATTRIBUTE_TableIndex, Convert.ToString(iTable));
            filter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<SCAlertDefinition> results = GetBulk(iSystemCom, null, filter);

            SCAlertDefinition result = null;
            if ((results != null) && (results.Count > 0))
            {
                result = results[0];
            }
            return result;
        }

        /// <summary>
        /// Always passes false as the async flag to GetBulkInternal, and this class has no async
        /// overload. Attributes and filter may be null, since the shorter overloads pass null for
        /// whichever they omit.
        /// </summary>
        public static List<SCAlertDefinition> GetBulk(StorageCenter iSystemCom,
                                                 string[] iAttributes,
                                                 Dictionary<string,string> iFilter)
        {
            List<SCAlertDefinition> list = new List<SCAlertDefinition>();
            List<XmlNodeList> bulkList = GetBulkInternal(iSystemCom,
                                                          iAttributes,
                                                          iFilter,
                                                          false,
                                                          OBJECT_TYPE,
                                                          OBJECT_SUBTYPE,
                                                          OBJECT_XML_KEY);

            foreach (XmlNodeList node in bulkList)
            {
                list.Add(new SCAlertDefinition(node));
            }

            return list;
        }        

        public static List<SCAlertDefinition> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter);
        }

        public static List<SCAlertDefinition> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null);
        }

        public static List<SCAlertDefinition> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null);
        }

        /// <summary>
        /// Sends the XMLFilter list to GetBulkInternalRegEx with no attribute list, a synchronous
        /// call and a literal null subtype, which equals OBJECT_SUBTYPE here. Each returned
        /// XmlNodeList becomes one instance, in order.
        /// </summary>
        public static List<SCAlertDefinition> GetBulkRegEx(StorageCenter iSystemCom,
                                                                 List<XMLFilter> iFilter)
        {
            List<SCAlertDefinition> list = new List<SCAlertDefinition>();
            List<XmlNodeList> bulkList = GetBulkInternalRegEx(iSystemCom,
                                                                   null,
                                                                   iFilter,
                                                                   false,
                                                                   OBJECT_TYPE,
                                                                   null,
                                                                   OBJECT_XML_KEY);

            foreach (XmlNodeList node in bulkList)
            {
                list.Add(new SCAlertDefinition(node));
            }

            return list;
        }

        /// <summary>
        /// Joins table name and definition name with a colon, so CATableName X and Name Y give X:Y.
        /// String concatenation treats a null part as empty, so a missing table name gives :Y.
        /// </summary>
        public override string ToString()
        {
            return CATableName + ":" + Name;
        }

        #region Properties

        #region Attribute Properties

        public uint SubsystemId
        {
            get { return GetAttributeUInt(ATTRIBUTE_SubsystemId); }
            set { SetAttributeUInt(ATTRIBUTE_SubsystemId, value); }
        }
        public uint TableIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_TableIndex); }
            set { SetAttributeUInt(ATTRIBUTE_TableIndex, value); }
        }
        /// <summary>
        /// A key attribute which, unlike Index in the other alert classes, is read and written as
        /// uint and has a setter.
        /// </summary>
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
            set { SetAttributeUInt(ATTRIBUTE_Index, value); }
        }
        public string CATableName
        {
            get { return GetAttributeString(ATTRIBUTE_CATableName); }
            set { SetAttributeString(ATTRIBUTE_CATableName, value); }
        }
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }
        /// <summary>
        /// Enum values are stored as uint: the getter casts the raw number to the enum and the
        /// setter casts back, with no range check, so a number the enum does not define passes
        /// through unchanged both ways. The same holds for Severity, User, RootCauseAdminStatus,
        /// Category and Type.
        /// </summary>
        public AdminStatus AdminStatus
        {
            get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_AdminStatus); }
            set { SetAttributeUInt(ATTRIBUTE_AdminStatus, (uint)value); }
        }
        public SCAlertStatus Severity
        {
            get { return (SCAlertStatus)GetAttributeUInt(ATTRIBUTE_Severity); }
            set { SetAttributeUInt(ATTRIBUTE_Severity, (uint)value); }
        }
        public uint DebounceTime
        {
            get { return GetAttributeUInt(ATTRIBUTE_DebounceTime); }
            set { SetAttributeUInt(ATTRIBUTE_DebounceTime, value); }
        }
        public uint AttrId
        {
            get { return GetAttributeUInt(ATTRIBUTE_AttrId); }
            set { SetAttributeUInt(ATTRIBUTE_AttrId, value); }
        }
        public string Options
        {
            get { return GetAttributeString(ATTRIBUTE_Options); }
            set { SetAttributeString(ATTRIBUTE_Options, value); }
        }
        public UserPrivileges User
        {
            get { return (UserPrivileges)GetAttributeUInt(ATTRIBUTE_User); }
            set { SetAttributeUInt(ATTRIBUTE_User, (uint)value); }
        }
        public AdminStatus RootCauseAdminStatus
        {
            get { return (AdminStatus)GetAttributeUInt(ATTRIBUTE_RootCauseAdminStatus); }
            set { SetAttributeUInt(ATTRIBUTE_RootCauseAdminStatus, (uint)value); }
        }
        public AlertCategory Category
        {
            get { return (AlertCategory)GetAttributeUInt(ATTRIBUTE_Category); }
            set { SetAttributeUInt(ATTRIBUTE_Category, (uint)value); }
        }
        public uint StatsTrigger
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsTrigger); }
            set { SetAttributeUInt(ATTRIBUTE_StatsTrigger, value); }
        }
        public uint StatsClear
        {
            get { return GetAttributeUInt(ATTRIBUTE_StatsClear); }
            set { SetAttributeUInt(ATTRIBUTE_StatsClear, value); }
        }
        public SCAlertType Type
        {
            get { return (SCAlertType)GetAttributeUInt(ATTRIBUTE_Type); }
            set { SetAttributeUInt(ATTRIBUTE_Type, (uint)value); }
        }
        #endregion

        #endregion
    }
}
