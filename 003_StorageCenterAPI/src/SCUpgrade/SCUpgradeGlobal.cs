using System.Xml;
using System;
using System.Collections.Generic;

namespace StorageCenterAPI.SCUpgrade
{
    /* 
     * Object type: SCUGLOBAL
     * Attributes:  updateadminstatus (AdminStatus) updateusephonehome (AdminStatus)
     *              updatemode (UpgradeMode) updateinprogress (Boolean)
     *              numberofsteps (uint32) currentupdatestate (UpgradeState)
     *              lastchecktime (dateTime) ismanual (Boolean)
     *              altscupdateipaddr (string) usealtscupdateipaddr (Boolean)
     *              altscupdateipport (uint32) resettype (UpgradeResetType)
     */
    public class SCUpgradeGlobal : GalnorenObject
    {
        /// <summary>
        /// Type and XML key differ from SCUpgradeVersion, which queries the same SCUGLOBAL type
        /// under the key "Global".
        /// </summary>
        protected const String OBJECT_TYPE = "SCUGLOBAL";
        /// <summary>
        /// Null subtype; GetObjectSubtype returns null directly rather than this constant.
        /// </summary>
        protected const String OBJECT_SUBTYPE = null;
        protected const String OBJECT_XML_KEY = "SCUGlobal";

        /// <summary>
        /// Server-side method names run by Check, Clean, ApplyUpdate and ProcessManifest; each is
        /// sent with no arguments.
        /// </summary>
        public static readonly String METHOD_Check = "Check";
        public static readonly String METHOD_Clean = "Clean";
        public static readonly String METHOD_ApplyUpdate = "ApplyUpdate";
        public static readonly String METHOD_ProcessManifest = "ProcessManifest";

        protected const String ATTRIBUTE_UpdateAdminStatus = "UpdateAdminStatus";
        protected const String ATTRIBUTE_UpdateUsePhoneHome = "UpdateUsePhoneHome";
        protected const String ATTRIBUTE_UpdateMode = "UpdateMode";
        protected const String ATTRIBUTE_UpdateInProgress = "UpdateInProgress";
        protected const String ATTRIBUTE_NumberOfSteps = "NumberOfSteps";
        protected const String ATTRIBUTE_CurrentUpdateState = "CurrentUpdateState";
        protected const String ATTRIBUTE_LastCheckTime = "LastCheckTime";
        protected const String ATTRIBUTE_IsManual = "IsManual";
        protected const String ATTRIBUTE_AltSCUpdateIPAddr = "AltSCUpdateIPAddr";
        protected const String ATTRIBUTE_UseAltSCUpdateIPAddr = "UseAltSCUpdateIPAddr";
        protected const String ATTRIBUTE_AltSCUpdateIPPort = "AltSCUpdateIPPort";
        protected const String ATTRIBUTE_ResetType = "ResetType";

        #region Constructors
        /// <summary>
        /// Base constructor to create a SCUpgradeGlobal
        /// </summary>
        private SCUpgradeGlobal(XmlNodeList iNodes) : base(iNodes)
        {

        }
        #endregion

        #region Implementation of GalnorenObject
        /// <summary>
        /// The type of the object
        /// </summary>
        /// <returns>The object type string</returns>
        protected override String GetObjectType()
        { return OBJECT_TYPE; }

        /// <summary>
        /// Sub-type of the object
        /// </summary>
        /// <returns>The object subtype string</returns>
        protected override String GetObjectSubtype()
        { return null; }

        /// <summary>
        /// Return the key attributes
        /// </summary>
        /// <returns>The keys</returns>
        protected override List<String> GetKeyAttributes()
        {
            // No keys -- fetch them all
            List<string> keys = new List<string>();
            // Empty key list means no attribute identifies an instance, so the object stands for
            // the whole global record.
            return keys;
        }
        #endregion

        #region Statics

        /// <summary>
        /// Fetches every attribute with no filter and keeps only the first object; returns null
        /// when the reply holds none.
        /// </summary>
        public static SCUpgradeGlobal Get(StorageCenter iSystemCom)
        {
            // Uses the private GetBulk, which always passes false for sync.
            List<SCUpgradeGlobal> objs = GetBulk(iSystemCom, null, null);
            SCUpgradeGlobal globals = null;

            if (objs != null && objs.Count > 0)
                globals = objs[0];

            return globals;
        }

        /// <summary>
        /// Gets a list of all of the SCUpgradeGlobal objects using the specified filter
        /// from the Storage Center
        /// </summary>
        /// <param name="iSystemCom">The currently connected Storage Center instance</param>
        /// <param name="iAttributes">The attributes to fetch</param>
        /// <param name="iFilter">The filter to use</param>
        /// <returns>The list of SCUpgradeGlobal objects</returns>
        private static List<SCUpgradeGlobal> GetBulk(StorageCenter iSystemCom, String[] iAttributes, Dictionary<string, string> iFilter)
        {
            List<SCUpgradeGlobal> globals = new List<SCUpgradeGlobal>();

            // The result list is empty, not null, when the server returns no objects.
            List<XmlNodeList> objs = GetBulkInternal(iSystemCom, iAttributes, iFilter, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in objs)
            {
                globals.Add(new SCUpgradeGlobal(nodeList));
            }

            return globals;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each action returns RunMethod's Boolean result; none of them refreshes this object's
        /// attributes afterwards.
        /// </summary>
        public Boolean Check(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Check, null);
        }

        public Boolean Clean(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Clean, null);
        }

        public Boolean ProcessManifest(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_ProcessManifest, null);
        }

        public Boolean ApplyUpdate(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_ApplyUpdate, null);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Current administrative status for automatic updates.
        /// </summary>
        public AdminStatus UpdateAdminStatus
        {
            get
            {
                // The stored uint is cast straight to the enum, so a value with no named member
                // still comes back as a number.
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_UpdateAdminStatus);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UpdateAdminStatus, (uint)value);
            }
        }

        /// <summary>
        /// Current administrative status for automatic updates phone home.
        /// </summary>
        public AdminStatus UpdateUsePhoneHome
        {
            get
            {
                return (AdminStatus)GetAttributeUInt(ATTRIBUTE_UpdateUsePhoneHome);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UpdateUsePhoneHome, (uint)value);
            }
        }        

        /// <summary>
        /// Current setting for how often the Storage Center checks for updates.
        /// </summary>
        public UpgradeMode UpdateMode
        {
            get
            {
                return (UpgradeMode)GetAttributeUInt(ATTRIBUTE_UpdateMode);
            }
            set
            {
                SetAttributeUInt(ATTRIBUTE_UpdateMode, (uint)value);
            }
        }

        /// <summary>
        /// Boolean indicating whether or not an upgrade is currently in process.
        /// </summary>
        public Boolean UpdateInProgress
        {
            get
            {
                // 1 means true and 0 means false; with no readable value the result defaults to
                // false.
                return GetAttributeBool(ATTRIBUTE_UpdateInProgress, 1, 0, false);
            }
        }

        /// <summary>
        /// Total number of steps involved in the current update.
        /// </summary>
        public uint NumberOfSteps
        {
            get
            {
                // Unsigned count read as given; zero is returned as zero with no further check.
                return GetAttributeUInt(ATTRIBUTE_NumberOfSteps);
            }
        }

        /// <summary>
        /// Current state of the upgrade process.
        /// </summary>
        public UpgradeState CurrentUpdateState
        {
            get
            {
                return (UpgradeState)GetAttributeUInt(ATTRIBUTE_CurrentUpdateState);
            }
        }

        /// <summary>
        /// The timestamp of the last successful update check.
        /// </summary>
        public DateTime LastCheckTime
        {
            get
            {
                // The attribute is a timestamp string converted by TimestampToDate; its handling
                // of empty values is that helper's.
                return TimestampToDate(GetAttributeString(ATTRIBUTE_LastCheckTime));
            }
        }

        /// <summary>
        /// true if a manual update process is being performed; false otherwise.
        /// </summary>
        public Boolean IsManual
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_IsManual, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_IsManual, value, 1, 0);
            }
        }

        /// <summary>
        /// Indicates whether or not to use the alternate update address.
        /// </summary>
        public Boolean UseAltSCUpdateIPAddr
        {
            get
            {
                return GetAttributeBool(ATTRIBUTE_UseAltSCUpdateIPAddr, 1, 0, false);
            }
            set
            {
                SetAttributeBool(ATTRIBUTE_UseAltSCUpdateIPAddr, value, 1, 0);
            }
        }

        /// <summary>
        /// The Alternate IP address of the server to use to check for updates
        /// </summary>
        public String AltSCUpdateIPAddr
        {
            get
            {
                return GetAttributeString(ATTRIBUTE_AltSCUpdateIPAddr);
            }
            set
            {
                SetAttributeString(ATTRIBUTE_AltSCUpdateIPAddr, value);
            }
        }

        /// <summary>
        /// The Alternate IP port of the server to use to check for updates
        /// </summary>
        public int AltSCUpdateIPPort
        {
            get
            {
                // Read and written as a signed int, unlike the uint used for the other numeric
                // settings here.
                return GetAttributeInt(ATTRIBUTE_AltSCUpdateIPPort);
            }
            set
            {
                SetAttributeInt(ATTRIBUTE_AltSCUpdateIPPort, value);
            }
        }

        /// <summary>
        /// Reset type (NONE, Controller, IO_Card)
        /// </summary>
        public UpgradeResetType ResetType
        {
            get
            {
                // Read-only; there is no setter for the reset type.
                return (UpgradeResetType)GetAttributeUInt(ATTRIBUTE_ResetType);
            }
        }

        #endregion
    }
}
