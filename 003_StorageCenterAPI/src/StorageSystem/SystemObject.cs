/*
 * Represents the single storage system record as a GalnorenObject keyed by its serial number,
 * exposing its attributes as typed properties and a set of system-level operations. The static Get
 * fetches the record and is the only way to obtain an instance, since the constructor is private.
 * Prepare and Join pack a ControllerObject's index, addresses and port into string arguments and
 * pass them to RunMethod. Shutdown and Reset call RunMethod and then check the outcome by pinging
 * the address held in the IPParam attribute. GetLeaderController and GetPeerControllers look up
 * non-failed controllers through ControllerObject.GetBulk and split them by the Leader flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;

using StorageCenterAPI;
using StorageCenterAPI.XML;

namespace StorageCenterAPI.StorageSystem
{
    public class SystemObject : GalnorenObject
    {
        /// <summary>
        /// Object type and XML element key passed to GetBulkInternal in Get; OBJECT_TYPE is also
        /// what GetObjectType reports.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SYSTEM";
        protected static readonly string OBJECT_XML_KEY = "System";
        #region Attributes

        /// <summary>
        /// Attribute names passed to the attribute getters and setters of the properties below.
        /// ControllerIDParam, IPParam and PortParam also serve as argument names in Prepare, and
        /// the X-prefixed names as argument names in Join.
        /// </summary>
        public static readonly string ATTRIBUTE_Name = "Name";
        public static readonly string ATTRIBUTE_Contact = "Contact";
        public static readonly string ATTRIBUTE_Location = "Location";
        public static readonly string ATTRIBUTE_MailServer = "MailServer";
        public static readonly string ATTRIBUTE_Notes = "Notes";
        public static readonly string ATTRIBUTE_SystemSN = "SystemSN";
        public static readonly string ATTRIBUTE_ManagementIP = "ManagementIP";
        public static readonly string ATTRIBUTE_PhoneHome = "PhoneHome";
        public static readonly string ATTRIBUTE_AddEnabled = "AddEnabled";
        public static readonly string ATTRIBUTE_ControllerIDParam = "ControllerIDParam";
        public static readonly string ATTRIBUTE_IPParam = "IPParam";
        public static readonly string ATTRIBUTE_PortParam = "PortParam";
        public static readonly string ATTRIBUTE_XEth0Addr = "XEth0Addr";
        public static readonly string ATTRIBUTE_XIPPort = "XIPPort";
        public static readonly string ATTRIBUTE_XEth1Addr = "XEth1Addr";
        public static readonly string ATTRIBUTE_XEth0NetMask = "XEth0NetMask";
        public static readonly string ATTRIBUTE_XEth1NetMask = "XEth1NetMask";
        public static readonly string ATTRIBUTE_XEth0Gateway = "XEth0Gateway";
        public static readonly string ATTRIBUTE_XEth1Gateway = "XEth1Gateway";
        public static readonly string ATTRIBUTE_XDomainName = "XDomainName";
        public static readonly string ATTRIBUTE_XDNSServer = "XDNSServer";
        public static readonly string ATTRIBUTE_ManagementIP2 = "ManagementIP2";
        public static readonly string ATTRIBUTE_NodeScope = "NodeScope";
        public static readonly string ATTRIBUTE_IOGeneratorDisableMask = "IOGeneratorDisableMask";
        public static readonly string ATTRIBUTE_ConfigStoreOriginatorHsn = "ConfigStoreOriginatorHsn";
        public static readonly string ATTRIBUTE_IOGeneratorDisableMaskTracks = "IOGeneratorDisableMaskTracks";
        public static readonly string ATTRIBUTE_OperationMode = "OperationMode";

        #endregion

        #region Methods

        /// <summary>
        /// Method names handed to RunMethod by Prepare, Join, Shutdown and Reset, which uses
        /// ShutdownReset.
        /// </summary>
        public static readonly string METHOD_Unprepare = "Unprepare";
        public static readonly string METHOD_Prepare = "Prepare";
        public static readonly string METHOD_Join = "Join";
        public static readonly string METHOD_Disjoin = "Disjoin";
        public static readonly string METHOD_Shutdown = "Shutdown";
        public static readonly string METHOD_ShutdownReset = "ShutdownReset";

        #endregion

        protected override String GetObjectType()
        {
            return OBJECT_TYPE;
        }

        /// <summary>
        /// The system record is requested by type alone, so Get passes this null subtype to
        /// GetBulkInternal.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected override String GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// SystemSN is the single key attribute, the same value the read-only SerialNumber property
        /// exposes.
        /// </summary>
        protected override List<String> GetKeyAttributes()
        {
            List<String> lKeys = new List<String>(1);
            lKeys.Add(ATTRIBUTE_SystemSN);
            return lKeys;
        }


        /// <summary>
        /// Private, so instances come only from Get, each built from one object's XML node list.
        /// </summary>
        private SystemObject(XmlNodeList iNodes) : base(iNodes){}

        #region Methods

        /// <summary>
        /// Sends the Prepare method with three string arguments taken from the controller: its
        /// Index and IPCPort converted with Convert.ToString, and its Eth0IP unchanged. For
        /// example, a controller with Index 2 and IPCPort 1234 yields ControllerIDParam "2" and
        /// PortParam "1234". Returns whatever RunMethod reports.
        /// </summary>
        public bool Prepare(StorageCenter iSystemCom, ControllerObject iController)
        {
            Dictionary<String, String> lArguments = new Dictionary<String, String>(3);
            lArguments.Add(ATTRIBUTE_ControllerIDParam, Convert.ToString(iController.Index));
            lArguments.Add(ATTRIBUTE_IPParam, iController.Eth0IP);
            lArguments.Add(ATTRIBUTE_PortParam, Convert.ToString(iController.IPCPort));
            return RunMethod(iSystemCom, METHOD_Prepare, lArguments);
        }

        /// <summary>
        /// Sends Join with ten arguments describing the controller's network setup. The index and
        /// IPC port go as strings, followed by the address, netmask and gateway for Eth0 and Eth1,
        /// the domain name and the DNS server, each under its X-prefixed attribute name.
        /// </summary>
        public bool Join(StorageCenter iSystemCom, ControllerObject iController)
        {
            Dictionary<String, String> lArguments = new Dictionary<String, String>(10);
            lArguments.Add(ATTRIBUTE_ControllerIDParam    , Convert.ToString(iController.Index));
            lArguments.Add(ATTRIBUTE_XIPPort               , Convert.ToString(iController.IPCPort));
            lArguments.Add(ATTRIBUTE_XEth0Addr             , iController.Eth0IP);
            lArguments.Add(ATTRIBUTE_XEth0NetMask          , iController.Eth0NetMask);
            lArguments.Add(ATTRIBUTE_XEth0Gateway          , iController.Eth0Gateway);
            lArguments.Add(ATTRIBUTE_XEth1Addr             , iController.Eth1IP);
            lArguments.Add(ATTRIBUTE_XEth1NetMask          , iController.Eth1NetMask);
            lArguments.Add(ATTRIBUTE_XEth1Gateway          , iController.Eth1Gateway);
            lArguments.Add(ATTRIBUTE_XDomainName           , iController.DomainName);
            lArguments.Add(ATTRIBUTE_XDNSServer            , iController.DNSServer);
            return RunMethod(iSystemCom, METHOD_Join, lArguments);
        }

        /// <summary>
        /// Asks the system to shut down and judges success by reachability, not by RunMethod's
        /// result, which is discarded.
        /// </summary>
        public bool Shutdown(StorageCenter iSystemCom)
        {
            bool lReturn = false;
            try
            {
                RunMethod(iSystemCom, METHOD_Shutdown, null, true);
                // Two-second wait so the system can drop off the network before the ping; with a
                // shorter wait the system could still answer and the call would report failure.
                Thread.Sleep(2000);
                if (this.Ping())
                {
                    // Still reachable: records error 9999 with a message on the StorageCenter and
                    // leaves the result false.
                    iSystemCom.ErrorCode = 9999;
                    iSystemCom.ErrorString = "System does not appear to have shutdown";
                }
                else
                {
                    lReturn = true;
                }
            }
            catch (Exception)
            {
                // Any exception from RunMethod, the wait or the ping is treated as success, the
                // same as an unanswered ping.
                lReturn = true;
            }

            return lReturn;
        }

        /// <summary>
        /// Same pattern as Shutdown, including the two-second wait before pinging, which gives
        /// the reset time to take the system off the network.
        /// </summary>
        public bool Reset(StorageCenter iSystemCom)
        {
            bool lReturn = false;
            try
            {
                RunMethod(iSystemCom, METHOD_ShutdownReset, null, true);
                Thread.Sleep(2000);
                if (this.Ping())
                {
                    // The error code and the reset-specific message stay on the StorageCenter for
                    // the caller to read when false is returned.
                    iSystemCom.ErrorCode = 9999;
                    iSystemCom.ErrorString = "System does not appear to have reset";
                }
                else
                {
                    lReturn = true;
                }
            }
            catch (Exception)
            {
                lReturn = true;
            }

            return lReturn;
        }

        /// <summary>
        /// Pings the address stored in the IPParam attribute, not ManagementIP, through
        /// CompObjectFactory.PingSystem. Shutdown and Reset read a true result as the system still
        /// being up.
        /// </summary>
        public bool Ping()
        {
            return CompObjectFactory.PingSystem(this.IPParam);
        }

        #endregion

        #region Find Management

        /// <summary>
        /// Fetches system records with no attribute list, filter or sync and wraps only the first,
        /// because the loop returns on its first pass. Returns null when GetBulkInternal gives null
        /// or an empty list.
        /// </summary>
        public static SystemObject Get(StorageCenter iSystemCom)
        {
            List<XmlNodeList> lObjectXmlGroupList = GetBulkInternal(iSystemCom, null, null, false, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            if (lObjectXmlGroupList != null)
            {
                foreach (XmlNodeList lSingleObjectXml in lObjectXmlGroupList)
                {
                    return new SystemObject(lSingleObjectXml);
                }
            }
            return null;
        }

        /// <summary>
        /// Matches controllers whose Leader is "1" and Failed is "0" and returns the first. Returns
        /// null when none match or the lookup returns null.
        /// </summary>
        public ControllerObject GetLeaderController(StorageCenter iSystemCom)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(2);
            lFilter.Add(ControllerObject.ATTRIBUTE_Leader, "1");
            lFilter.Add(ControllerObject.ATTRIBUTE_Failed, "0");
            List<ControllerObject> lControllers = ControllerObject.GetBulk(iSystemCom, lFilter);
            if (lControllers != null && lControllers.Count > 0)
            {
                return lControllers[0];
            }
            return null;
        }

        /// <summary>
        /// Matches controllers with Leader "0" and Failed "0", the working non-leaders. A null
        /// lookup result becomes an empty list, so callers can iterate without a null check.
        /// </summary>
        public List<ControllerObject> GetPeerControllers(StorageCenter iSystemCom)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(2);
            lFilter.Add(ControllerObject.ATTRIBUTE_Leader, "0");
            lFilter.Add(ControllerObject.ATTRIBUTE_Failed, "0");
            List<ControllerObject> lControllers = ControllerObject.GetBulk(iSystemCom, lFilter);
            if (lControllers == null)
            {
                return new List<ControllerObject>(0);
            }
            return lControllers;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return GetAttributeString(ATTRIBUTE_Name); }
            set { SetAttributeString(ATTRIBUTE_Name, value); }
        }

        public string Contact
        {
            get { return GetAttributeString(ATTRIBUTE_Contact); }
            set { SetAttributeString(ATTRIBUTE_Contact, value); }
        }

        public string Location
        {
            get { return GetAttributeString(ATTRIBUTE_Location); }
            set { SetAttributeString(ATTRIBUTE_Location, value); }
        }

        public string MailServer
        {
            get { return GetAttributeString(ATTRIBUTE_MailServer); }
            set { SetAttributeString(ATTRIBUTE_MailServer, value); }
        }

        public string Notes
        {
            get { return GetAttributeString(ATTRIBUTE_Notes); }
            set { SetAttributeString(ATTRIBUTE_Notes, value); }
        }

        /// <summary>
        /// Read-only, and it is the key attribute named in GetKeyAttributes.
        /// </summary>
        public UInt32 SerialNumber
        {
            get { return GetAttributeUInt(ATTRIBUTE_SystemSN); }
        }

        public String ManagementIP
        {
            get { return GetAttributeString(ATTRIBUTE_ManagementIP); }
            set { SetAttributeString(ATTRIBUTE_ManagementIP, value); }
        }

        /// <summary>
        /// Stored as an integer and cast to and from AdminStatus without a range check, so an
        /// unexpected stored number yields an AdminStatus value with no named member.
        /// </summary>
        public AdminStatus PhoneHomeAdminStatus
        {
            get { return (AdminStatus)GetAttributeInt(ATTRIBUTE_PhoneHome); }
            set { SetAttributeInt(ATTRIBUTE_PhoneHome, (int)value); }
        }

        /// <summary>
        /// AddEnabled is stored as the Enable or Disable status value rather than as a boolean.
        /// </summary>
        public Boolean AddEnabled
        {
            get { return GetAttributeBool(ATTRIBUTE_AddEnabled, (int)AdminStatus.Enable, (int)AdminStatus.Disable, false); }
            set { SetAttributeBool(ATTRIBUTE_AddEnabled, value, (int)AdminStatus.Enable, (int)AdminStatus.Disable); }
        }

        public String ControllerIDParam
        {
            get { return GetAttributeString(ATTRIBUTE_ControllerIDParam); }
            set { SetAttributeString(ATTRIBUTE_ControllerIDParam, value); }
        }

        /// <summary>
        /// The address Ping uses to test whether the system is up.
        /// </summary>
        public String IPParam
        {
            get { return GetAttributeString(ATTRIBUTE_IPParam); }
            set { SetAttributeString(ATTRIBUTE_IPParam, value); }
        }

        /// <summary>
        /// Reads and writes the PortParam attribute, the same key under which Prepare sends the
        /// controller's IPC port. The setter silently ignores values outside 1 to 65534: 8080 is
        /// stored, while 0, -1 or 65535 leave the attribute unchanged.
        /// </summary>
        public Int32 SSHPort
        {
            get { return GetAttributeInt(ATTRIBUTE_PortParam); }
            set 
            {
                if (value > 0 && value < 65535)
                {
                    SetAttributeInt(ATTRIBUTE_PortParam, value); 
                }
            }
        }

        public Int32 NodeScope
        {
            get { return GetAttributeInt(ATTRIBUTE_NodeScope); }
            set { SetAttributeInt(ATTRIBUTE_NodeScope, value); }
        }

        public UInt32 ConfigStoreOriginatorHsn
        {
            get { return GetAttributeUInt(ATTRIBUTE_ConfigStoreOriginatorHsn); }
            set { SetAttributeUInt(ATTRIBUTE_ConfigStoreOriginatorHsn, value); }
        }

        /// <summary>
        /// Cast to and from int in the same way as PhoneHomeAdminStatus, with no range check.
        /// </summary>
        public OperationMode OperationMode
        {
            get { return (OperationMode)GetAttributeInt(ATTRIBUTE_OperationMode); }
            set { SetAttributeInt(ATTRIBUTE_OperationMode, (int)value); }
        }

        #endregion
    }
}
