using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using StorageCenterAPI.XML;

namespace StorageCenterAPI.StorageSystem
{
    /// <summary>
    /// Class that wraps the Controller object
    /// </summary>
    public class ControllerObject : GalnorenObject
    {
        // Class attributes
        protected static readonly string OBJECT_TYPE = "CONTROLLER";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "Controller";
        // Class defined object attributes
        public static readonly string ATTRIBUTE_BuildDescr = "BuildDescr";
        public static readonly string ATTRIBUTE_BuildHost = "BuildHost";
        public static readonly string ATTRIBUTE_BuildTime = "BuildTime";
        public static readonly string ATTRIBUTE_CapabilityIndex = "CapabilityIndex";
        public static readonly string ATTRIBUTE_CapabilitySubsystemID = "CapabilitySubsystemID";
        public static readonly string ATTRIBUTE_Contact = "Contact";
        public static readonly string ATTRIBUTE_ControllerIndex = "ControllerIndex";
        public static readonly string ATTRIBUTE_DNSServer = "DNSServer";
        public static readonly string ATTRIBUTE_DomainName = "DomainName";
        public static readonly string ATTRIBUTE_Eth0Gateway = "Eth0Gateway";
        public static readonly string ATTRIBUTE_Eth0LinkSpeedDuplex = "Eth0LinkSpeedDuplex";
        public static readonly string ATTRIBUTE_Eth0NetMask = "Eth0NetMask";
        public static readonly string ATTRIBUTE_Eth1 = "Eth1";
        public static readonly string ATTRIBUTE_Eth1Gateway = "Eth1Gateway";
        public static readonly string ATTRIBUTE_Eth1LinkSpeedDuplex = "Eth1LinkSpeedDuplex";
        public static readonly string ATTRIBUTE_Eth1NetMask = "Eth1NetMask";
        public static readonly string ATTRIBUTE_Failed = "Failed";
        public static readonly string ATTRIBUTE_HardwareSN = "HardwareSN";
        public static readonly string ATTRIBUTE_IP = "IP";
        public static readonly string ATTRIBUTE_IPCPort = "IPCPort";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_LastBootTime = "LastBootTime";
        public static readonly string ATTRIBUTE_LastPHDumpTime = "LastPHDumpTime";
        public static readonly string ATTRIBUTE_Leader = "Leader";
        public static readonly string ATTRIBUTE_Location = "Location";
        public static readonly string ATTRIBUTE_LogFileID = "LogFileID";
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_Reboot = "Reboot";
        public static readonly string ATTRIBUTE_Rebooted = "Rebooted";
        public static readonly string ATTRIBUTE_Reset = "Reset";
        public static readonly string ATTRIBUTE_Shutdown = "Shutdown";
        public static readonly string ATTRIBUTE_SystemSN = "SystemSN";
        public static readonly string ATTRIBUTE_VersionBuild = "VersionBuild";
        public static readonly string ATTRIBUTE_VersionMajor = "VersionMajor";
        public static readonly string ATTRIBUTE_VersionMinor = "VersionMinor";
        public static readonly string ATTRIBUTE_VersionPatch = "VersionPatch";

        public static readonly string METHOD_Capability = "capability";
        public static readonly string METHOD_Kill = "Kill";

        // class overrides of generic Galnoren object
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        protected override List<string> GetKeyAttributes()
        {
            // The controller Index alone identifies a controller in update and delete requests.
            List<string> attributes = new List<string>(1);
            attributes.Add(ATTRIBUTE_Index);
            return attributes;
        }

        /// <summary>
        /// Creates a Controller object from an XMLNode
        /// </summary>
        /// <param name="iNodes"></param>
        private ControllerObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// Searches for a ControllerObject that has a matching Index
        /// </summary>
        /// <param name="iSystemCom">StorageCenter object that represents Storage Center management IP and logon credentials.</param>
        /// <param name="iIndex">uint that represents the Index to search on.</param>
        /// <returns>The ControllerObject with matching index or null if not found</returns>
        public static ControllerObject Get(StorageCenter iSystemCom, uint iIndex)
        {
            Dictionary<string, string> filter = new Dictionary<string, string>(1);
            // The filter matches on Index only; if several rows come back, only the first is
            // returned.
            filter.Add(ControllerObject.ATTRIBUTE_Index, Convert.ToString(iIndex));
            List<ControllerObject> list = ControllerObject.GetBulk(iSystemCom, null, filter, false);

            ControllerObject result = null;
            // No match gives null rather than an empty object.
            if ((list != null) && (list.Count > 0))
            {
                result = list[0];
            }
            return result;
        }

        /// <summary>
        /// Gets a list of Controller objects given a list of attributes and a filter object
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <param name="iAttributes">The list of attributes to be returned.  Null returns all attributes.</param>
        /// <param name="iFilter">The filter to restrict the data set.</param>
        /// <param name="iDoAsync">true to query the values in parallel, false to do a sequential query</param>
        /// <returns></returns>
        public static List<ControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoAsync)
        {
            List<ControllerObject> result = new List<ControllerObject>();
            // Each XmlNodeList returned is one record and becomes one controller object, in the
            // order received.
            List<XmlNodeList> resultNodes = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            foreach (XmlNodeList nodeList in resultNodes)
            {
                result.Add(new ControllerObject(nodeList));
            }
            return result;
        }

        /// <summary>
        /// Gets a list of Controller objects given a list of attributes and a filter object
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <returns></returns>
        public static List<ControllerObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        {
            return GetBulk(iSystemCom, null, null, iDoAsync);
        }

        /// <summary>
        /// Gets a list of Controller objects given a list of attributes and a filter object
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <param name="iFilter">The filter to restrict the data set.</param>
        /// <returns></returns>
        public static List<ControllerObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return GetBulk(iSystemCom, null, iFilter, false);
        }

        /// <summary>
        /// Gets a list of Controller objects given a list of attributes and a filter object
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <param name="iAttributes">The list of attributes to be returned.  Null returns all attributes.</param>
        /// <returns></returns>
        public static List<ControllerObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return GetBulk(iSystemCom, iAttributes, null, false);
        }

        /// <summary>
        /// Get a list of all Controller objects
        /// </summary>
        /// <param name="iSystemCom"></param>
        /// <returns></returns>
        public static List<ControllerObject> GetBulk(StorageCenter iSystemCom)
        {
            return GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Deletes a Controller object on the Storage Center
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <returns>True if success or false if failed</returns>
        public bool DeleteObject(StorageCenter iSystemCom)
        {
            return DeleteObjectGeneric(iSystemCom);
        }

        /// <summary>
        /// Deletes ALL objects of type
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <returns>True if success or false if failed</returns>
        public static bool DeleteAll(StorageCenter iSystemCom)
        {
            // Controllers are deleted one at a time and the loop stops at the first failure, so
            // earlier deletions are not undone.
            List<ControllerObject> bulkObjects = GetBulk(iSystemCom);
            // GetBulk as shown always returns a list, so an empty system yields true here.
            if (bulkObjects == null)
            {
                return false;
            }
            foreach (ControllerObject obj in bulkObjects)
            {
                if (!obj.DeleteObject(iSystemCom))
                {
                    iSystemCom.ErrorString = "Error deleting all controller objects";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Executes a create request.  Returns a newly created object or null if the create failed.
        /// </summary>
        /// <param name="iSystemCom">The StorageCenter instance.</param>
        /// <param name="iAttributes">Object containing the relevant attributes.</param>
        /// <returns>The new object or null.</returns>
        public static ControllerObject Create(StorageCenter iSystemCom, Dictionary<string, string> iAttributes)
        {
            XMLResult xr = CompObjectFactory.CreateObject(iSystemCom, OBJECT_TYPE, iAttributes);

            ControllerObject response = null;

            // Only a reply with error code zero is parsed; any other result gives null without
            // setting the error string.
            if ((xr != null) && (xr.ErrorCode == 0))
            {
                XmlNodeList nodeList = xr.GetNodes();
                foreach (XmlNode node in nodeList)
                {
                    // The node name is matched without regard to case, and only the first matching
                    // node is used.
                    if (String.Compare(node.Name, OBJECT_XML_KEY, true) == 0)
                    {
                        response = new ControllerObject(node.ChildNodes);
                        break;
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// The generic method for creating Controller.  A list of attributes is used to create the object.
        /// </summary>
        /// <param name="iSystemCom">The Storage Center where this operation will be executed.</param>
        /// <param name="iController">The Controller instance that contains all the necessary attributes to create a new object on the Storage Center.</param>
        /// <returns>The Controller object if created successfully; null if failed.</returns>
        public static ControllerObject Create(StorageCenter iSystemCom, ControllerObject iController)
        {
            // All attributes of the given controller are sent, including key attributes such as
            // Index.
            return Create(iSystemCom, iController.GetAllAttributesDirect());
        }

        public bool kill(StorageCenter iSystemCom)
        {
            return RunMethod(iSystemCom, METHOD_Kill);
        }



        #region object instance property wrappers

        /// <summary>
        /// Build description
        /// </summary>
        public string BuildDescription
        {
            get { return GetAttributeString(ATTRIBUTE_BuildDescr); }
        }

        /// <summary>
        /// Build host
        /// </summary>
        public string BuildHost
        {
            get { return GetAttributeString(ATTRIBUTE_BuildHost); }
        }

        /// <summary>
        /// Time of the build
        /// </summary>
        public string BuildTime
        {
            get { return GetAttributeString(ATTRIBUTE_BuildTime); }
        }

        /// <summary>
        /// CapabilityIndex (writeonly)
        /// </summary>
        public int CapabilityIndex
        {
            get { return GetAttributeInt(ATTRIBUTE_CapabilityIndex); }
            set { SetAttributeInt(ATTRIBUTE_CapabilityIndex, value); }
        }

        /// <summary>
        /// Subsystem ID
        /// </summary>
        public int CapabilitySubsystemID
        {
            get { return GetAttributeInt(ATTRIBUTE_CapabilitySubsystemID); }
            set { SetAttributeInt(ATTRIBUTE_CapabilitySubsystemID, value); }
        }

        /// <summary>
        /// Contact
        /// </summary>
        public string Contact
        {
            get { return GetAttributeString(ATTRIBUTE_Contact); }
            set { SetAttributeString(ATTRIBUTE_Contact, value); }
        }

        /// <summary>
        /// Internal index of the controller 0 or 1
        /// </summary>
        public uint ControllerIndex
        {
            get { return GetAttributeUInt(ATTRIBUTE_ControllerIndex); }
        }

        /// <summary>
        /// IP address of the DNS Server
        /// </summary>
        public string DNSServer
        {
            get { return GetAttributeString(ATTRIBUTE_DNSServer); }
            set { SetAttributeString(ATTRIBUTE_DNSServer, value); }
        }

        /// <summary>
        /// DNS Suffix like test.com
        /// </summary>
        public string DomainName
        {
            get { return GetAttributeString(ATTRIBUTE_DomainName); }
            set { SetAttributeString(ATTRIBUTE_DomainName, value); }
        }

        /// <summary>
        /// IP address of the IPV4 eth0
        /// </summary>
        public string Eth0IP
        {
            get { return GetAttributeString(ATTRIBUTE_IP); }
            set { SetAttributeString(ATTRIBUTE_IP, value); }
        }

        /// <summary>
        /// The gateway address for eth0
        /// </summary>
        public string Eth0Gateway
        {
            get { return GetAttributeString(ATTRIBUTE_Eth0Gateway); }
            set { SetAttributeString(ATTRIBUTE_Eth0Gateway, value); }
        }

        /// <summary>
        /// Link speed and duplex setting of eth0
        /// </summary>
        public int Eth0LinkSpeedDuplex
        {
            get { return GetAttributeInt(ATTRIBUTE_Eth0LinkSpeedDuplex); }
            set { SetAttributeInt(ATTRIBUTE_Eth0LinkSpeedDuplex, value); }
        }

        /// <summary>
        /// Network mask address of eth0
        /// </summary>
        public string Eth0NetMask
        {
            get { return GetAttributeString(ATTRIBUTE_Eth0NetMask); }
            set { SetAttributeString(ATTRIBUTE_Eth0NetMask, value); }
        }

        /// <summary>
        /// IP address of the IPV4 eth1
        /// </summary>
        public string Eth1IP
        {
            get { return GetAttributeString(ATTRIBUTE_Eth1); }
            set { SetAttributeString(ATTRIBUTE_Eth1, value); }
        }

        /// <summary>
        /// Network mask address of eth1
        /// </summary>
        public string Eth1NetMask
        {
            get { return GetAttributeString(ATTRIBUTE_Eth1NetMask); }
            set { SetAttributeString(ATTRIBUTE_Eth1NetMask, value); }
        }

        /// <summary>
        /// The gateway address for eth1
        /// </summary>
        public string Eth1Gateway
        {
            get { return GetAttributeString(ATTRIBUTE_Eth1Gateway); }
            set { SetAttributeString(ATTRIBUTE_Eth1Gateway, value); }
        }

        /// <summary>
        /// Link speed and duplex setting of eth1
        /// </summary>
        public int Eth1LinkSpeedDuplex
        {
            get { return GetAttributeInt(ATTRIBUTE_Eth1LinkSpeedDuplex); }
            set { SetAttributeInt(ATTRIBUTE_Eth1LinkSpeedDuplex, value); }
        }

        /// <summary>
        /// Flag if Controller is currently failed
        /// </summary>
        public bool IsFailed
        {
            // A value of 1 reads as true, 0 as false, and a missing value defaults to false.
            get { return GetAttributeBool(ATTRIBUTE_Failed, 1, 0, false); }
        }

        /// <summary>
        /// The serial number of the controller in the chassis (1 or 0)
        /// </summary>
        public uint HardwareSN
        {
            get { return GetAttributeUInt(ATTRIBUTE_HardwareSN); }
        }

        /// <summary>
        /// Internal Storage Center communication port
        /// </summary>
        public int IPCPort
        {
            get { return GetAttributeInt(ATTRIBUTE_IPCPort); }
            set
            {
                // Values outside 1 to 65534 are silently ignored and the old value stays; 65535
                // itself is rejected.
                if (value > 0 && value<65535)
                {
                    SetAttributeInt(ATTRIBUTE_IPCPort, value);
                }
            }
        }

        /// <summary>
        /// Index into the Controller table
        /// </summary>
        public uint Index
        {
            get { return GetAttributeUInt(ATTRIBUTE_Index); }
        }

        /// <summary>
        /// Time of last boot timestamp
        /// </summary>
        public string LastBootTime
        {
            get { return GetAttributeString(ATTRIBUTE_LastBootTime); }
        }

        /// <summary>
        /// Date when the last boot occurred
        /// </summary>
        public DateTime LastBootTimeDate
        {
            get { return TimestampToDate(GetAttributeString(ATTRIBUTE_LastBootTime)); }
        }

        /// <summary>
        /// Last Phone Home Dump Time
        /// </summary>
        public string LastPhoneHomeDumpTime
        {
            get { return GetAttributeString(ATTRIBUTE_LastPHDumpTime); }
        }

        /// <summary>
        /// Date of last phone home dump
        /// </summary>
        public DateTime LastPhoneHomeDumpTimeDate
        {
            get { return TimestampToDate(GetAttributeString(ATTRIBUTE_LastPHDumpTime)); }
        }

        /// <summary>
        /// Flag if Controller is currently the system managert
        /// </summary>
        public bool isLeader
        {
            get { return GetAttributeBool(ATTRIBUTE_Leader, 1, 0, false); }
        }

        /// <summary>
        /// Location
        /// </summary>
        public string Location
        {
            get { return GetAttributeString(ATTRIBUTE_Location); }
            set { SetAttributeString(ATTRIBUTE_Location, value); }
        }

        /// <summary>
        /// LogFileID (writeonly)
        /// </summary>
        public int LogFileID
        {
            get { return GetAttributeInt(ATTRIBUTE_LogFileID); }
            set { SetAttributeInt(ATTRIBUTE_LogFileID, value); }
        }

        /// <summary>
        /// Friendly name for the controller
        /// </summary>
        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        /// <summary>
        /// Notes
        /// </summary>
        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        /// <summary>
        /// Reboot (writeonly)
        /// </summary>
        public int Reboot
        {
            get { return GetAttributeInt(ATTRIBUTE_Reboot); }
            set { SetAttributeInt(ATTRIBUTE_Reboot, value); }
        }

        /// <summary>
        /// Whether the controller was rebooted since the last test
        /// </summary>
        public bool Rebooted
        {
            get { return GetAttributeBool(ATTRIBUTE_Rebooted, 1, 0, false); }
            set { SetAttributeBool(ATTRIBUTE_Rebooted, value, 1, 0); }
        }

        /// <summary>
        /// Reset (writeonly)
        /// </summary>
        public int Reset
        {
            get { return GetAttributeInt(ATTRIBUTE_Reset); }
            set { SetAttributeInt(ATTRIBUTE_Reset, value); }
        }

        /// <summary>
        /// Shutdown (writeonly)
        /// </summary>
        public int Shutdown
        {
            get { return GetAttributeInt(ATTRIBUTE_Shutdown); }
            set { SetAttributeInt(ATTRIBUTE_Shutdown, value); }
        }

        /// <summary>
        /// The serial number of the chassis containing the controller
        /// </summary>
        public uint SystemSN
        {
            get { return GetAttributeUInt(ATTRIBUTE_SystemSN); }
        }

        /// <summary>
        /// Controller software version as a string
        /// </summary>
        public string VersionString
        {
            // Built from the raw strings, so a missing part shows as an empty piece, for example
            // "5..2".
            get { return VersionMajor + "." + VersionMinor + "." + VersionPatch; }
        }

        /// <summary>
        /// Controller software version as a string
        /// </summary>
        public string VersionStringLong
        {
            get { return VersionMajor + "." + VersionMinor + "." + VersionPatch + "." + VersionBuild; }
        }

        /// <summary>
        /// Controller software version
        /// </summary>
        public Version Version
        {
            // This parses the four-part string and throws if any part is missing or not numeric,
            // for example "5.1..9"; the version check in StorageCenter relies on all four parts
            // having been requested.
            get { return new Version(this.VersionStringLong); }
        }
        
        /// <summary>
        /// Controller software version build as string
        /// </summary>
        public string VersionBuild
        {
            get { return GetAttributeString(ATTRIBUTE_VersionBuild); }
        }

        /// <summary>
        /// Controller software version Major as string
        /// </summary>
        public string VersionMajor
        {
            get { return GetAttributeString(ATTRIBUTE_VersionMajor); }
        }

        /// <summary>
        /// Controller software version Minor as string
        /// </summary>
        public string VersionMinor
        {
            get { return GetAttributeString(ATTRIBUTE_VersionMinor); }
        }

        /// <summary>
        /// Controller software version Patch as string
        /// </summary>
        public string VersionPatch
        {
            get { return GetAttributeString(ATTRIBUTE_VersionPatch); }
        }

        /// <summary>
        /// Controller software version build as integer
        /// </summary>
        public int VersionBuildInt
        {
            get
            {
                // A missing or non-numeric value gives 0, so 0 cannot be told apart from a real
                // zero.
                int tmpVal = 0;

                // return zero if value could not be converted into integer
                Int32.TryParse(GetAttributeString(ATTRIBUTE_VersionBuild), out tmpVal);
                return tmpVal;
            }
        }

        /// <summary>
        /// Controller software version Major as integer
        /// </summary>
        public int VersionMajorInt
        {
            get
            {
                int tmpVal = 0;

                // return zero if value could not be converted into integer
                Int32.TryParse(GetAttributeString(ATTRIBUTE_VersionMajor), out tmpVal);
                return tmpVal;
            }
        }

        /// <summary>
        /// Controller software version Minor as integer
        /// </summary>
        public int VersionMinorInt
        {
            get
            {
                int tmpVal = 0;

                // return zero if value could not be converted into integer
                Int32.TryParse(GetAttributeString(ATTRIBUTE_VersionMinor), out tmpVal);
                return tmpVal;
            }
        }

        /// <summary>
        /// Controller software version Patch as integer
        /// </summary>
        public int VersionPatchInt
        {
            get
            {
                int tmpVal = 0;

                // return zero if value could not be converted into integer
                Int32.TryParse(GetAttributeString(ATTRIBUTE_VersionPatch), out tmpVal);
                return tmpVal;
            }
        }

        /// <summary>
        /// Gets ReleaseVersion string representation of controller version
        /// </summary>
        public string ReleaseVersion
        {
            get { return String.Format("{0}.{1}.{2}.{3}", this.VersionMajor, this.VersionMinor, this.VersionPatch, this.VersionBuild); }
        }
        #endregion Properties

    }
}
