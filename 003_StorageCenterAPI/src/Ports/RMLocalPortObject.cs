/*
 * Represents a local port fetched from a StorageCenter under the RMLOCALPORT type, combining
 * attributes read from XML with counters and a remote-port list that exist only in memory. Get,
 * GetBulkPrimary and GetBulkReserved build attribute filters and funnel into the four-argument
 * GetBulk, which calls the inherited GetBulkInternal and wraps each XmlNodeList. Most properties
 * read or write one attribute by key through inherited helpers, casting to and from enums. The
 * plain fields are filled only by callers, through their setters and addRPortWWN, and the
 * attribute helpers in this class never touch them.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace StorageCenterAPI.Ports
{
    public class RMLocalPortObject : GalnorenObject
    {
        /// <summary>
        /// These four counters and operStatus are plain fields that start at zero and at Down.
        /// Nothing in this class computes them, so each holds whatever a caller last set.
        /// </summary>
        private int numTargets = 0;
        private int numInitiators = 0;
        private int numBoth = 0;
        private int lPortID = 0;

        #region Object Details
        protected static readonly string OBJECT_TYPE = "RMLOCALPORT";
        /// <summary>
        /// The null subtype is passed straight to GetBulkInternal and is also what GetObjectSubtype
        /// returns.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "RMLocalPort"; // Tries to intuit the Xml "key".

        protected override string GetObjectType() { return OBJECT_TYPE; }
        protected override string GetObjectSubtype() { return OBJECT_SUBTYPE; }

        /// <summary>
        /// Index is the only key attribute. A new one-element list is built on each call, so a
        /// caller that changes the list does not affect the next call.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> theRetVal = new List<string>(1);
            theRetVal.Add(ATTRIBUTE_Index);
            return (theRetVal);
        }
        #endregion

        #region Attribute Keys
        public static readonly string ATTRIBUTE_BootIndex = "BootIndex";
        public static readonly string ATTRIBUTE_Controller = "Controller";
        public static readonly string ATTRIBUTE_DevType = "DevType";
        public static readonly string ATTRIBUTE_DeviceState = "DeviceState";
        public static readonly string ATTRIBUTE_FaultDomain = "FaultDomain";
        public static readonly string ATTRIBUTE_Gateway = "Gateway";
        public static readonly string ATTRIBUTE_GroupId = "GroupId";
        public static readonly string ATTRIBUTE_IPAddress = "IPAddress";
        public static readonly string ATTRIBUTE_IPCEnable = "IPCEnable";
        public static readonly string ATTRIBUTE_Index = "Index";
        public static readonly string ATTRIBUTE_NameStr = "NameStr";
        public static readonly string ATTRIBUTE_Network = "Network";
        public static readonly string ATTRIBUTE_PreviousBootIndex = "PreviousBootIndex";
        public static readonly string ATTRIBUTE_PreviousGroupId = "PreviousGroupId";
        public static readonly string ATTRIBUTE_PreviousUsage = "PreviousUsage";
        public static readonly string ATTRIBUTE_Role = "Role";
        public static readonly string ATTRIBUTE_Slot = "Slot";
        public static readonly string ATTRIBUTE_SlotPort = "SlotPort";
        public static readonly string ATTRIBUTE_SubnetMask = "SubnetMask";
        public static readonly string ATTRIBUTE_Usage = "Usage";
        public static readonly string ATTRIBUTE_UserLabel = "UserLabel";
        #endregion


        /// <summary>
        /// Holds the remote-port WWN strings added through addRPortWWN. It starts empty and keeps
        /// duplicates, since List.Add does not check for them.
        /// </summary>
        private List<String> rPorts = new List<String>();
        OperStatus operStatus = OperStatus.Down;

        /// <summary>
        /// Private, so every instance comes from GetBulk wrapping one XmlNodeList.
        /// </summary>
        private RMLocalPortObject(XmlNodeList iNodes) : base(iNodes) { }


        /// <summary>
        /// Filters on Index written as a signed decimal string, so Get(sc, 5) matches "5" and a
        /// negative index becomes text such as "-1". Returns the first result, or null when there
        /// is none, and requests every attribute in a synchronous fetch.
        /// </summary>
        public static RMLocalPortObject Get(StorageCenter iSystemCom, int iIndex)
        {
            // Get a bunch of filter values to search for
            Dictionary<string, string> theFilter = new Dictionary<string, string>(1);
            theFilter.Add(ATTRIBUTE_Index, Convert.ToString(iIndex));

            List<RMLocalPortObject> theObjects = GetBulk(iSystemCom, null, theFilter, false);
            RMLocalPortObject theRetVal = null;
            if (theObjects != null && theObjects.Count > 0)
                theRetVal = theObjects[0];

            return (theRetVal);
        }

        #region Bulk Get methods
        //
        // Bulk Get
        //
        public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes,
                                                        Dictionary<string, string> iFilter, bool iDoAsync)
        {
            // An empty fetch result gives an empty list, and the results keep the order of the
            // node lists.
            List<RMLocalPortObject> retObjects = new List<RMLocalPortObject>();

            // Fetch a generic object.
            List<XmlNodeList> theNodeLists = GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoAsync,
                                                                OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);
            // Translate into specific objects.
            foreach (XmlNodeList theNodeList in theNodeLists)
            {
                retObjects.Add(new RMLocalPortObject(theNodeList));
            }

            return (retObjects);
        }

        /// <summary>
        /// These shorthand overloads default attributes and filter to null and async to false.
        /// </summary>
        public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, bool iDoAsync)
        { return GetBulk(iSystemCom, null, null, iDoAsync); }
        public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        { return GetBulk(iSystemCom, null, iFilter, false); }
        public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        { return GetBulk(iSystemCom, iAttributes, null, false); }
        public static List<RMLocalPortObject> GetBulk(StorageCenter iSystemCom)
        { return GetBulk(iSystemCom, null, null, false); }


        /// <summary>
        /// Filters on Primary usage and the FE network. Each enum is cast to int and written as a
        /// decimal string, the same numeric form the Usage and Network getters cast back from. The
        /// call goes through the two-argument GetBulk, so every attribute is fetched synchronously.
        /// </summary>
        public static List<RMLocalPortObject> GetBulkPrimary(StorageCenter iSystemCom)
        {
            Dictionary<string, string> theFilter = new Dictionary<string, string>(2);
            theFilter.Add(ATTRIBUTE_Usage,   Convert.ToString((int)RMLocalPortUsage.Primary));
            theFilter.Add(ATTRIBUTE_Network, Convert.ToString((int)RMLocalPortNetwork.FE));

            return (GetBulk(iSystemCom, theFilter));
        }

        /// <summary>
        /// Same shape as GetBulkPrimary, but keeps Reserved usage ports on the front-end network.
        /// </summary>
        public static List<RMLocalPortObject> GetBulkReserved(StorageCenter iSystemCom)
        {
            // Apart from the Usage value, the filter and the call are the same as in
            // GetBulkPrimary, including the synchronous fetch of every attribute.
            Dictionary<string, string> theFilter = new Dictionary<string, string>(2);
            theFilter.Add(ATTRIBUTE_Usage,   Convert.ToString((int)RMLocalPortUsage.Reserved));
            theFilter.Add(ATTRIBUTE_Network, Convert.ToString((int)RMLocalPortNetwork.FE));

            return (GetBulk(iSystemCom, theFilter));
        }

        #endregion

        #region Object Methods

        public static readonly string METHOD_Move = "Move";
        #endregion

        #region Definition Object Attributes

        /// <summary>
        /// Built from the ATTRIBUTE_ fields above, in the string[] shape that GetBulk's iAttributes
        /// parameter takes. Static initializers run in textual order, so moving this array above
        /// those fields would fill it with nulls. readonly fixes only the array reference, not its
        /// elements.
        /// </summary>
        public static readonly string[] DEFAULT_ATTRIBUTES = {  ATTRIBUTE_Index,
                                                                ATTRIBUTE_NameStr,
                                                                ATTRIBUTE_Controller,
                                                                ATTRIBUTE_Network,
                                                                ATTRIBUTE_Usage,
                                                                ATTRIBUTE_DevType,
                                                                ATTRIBUTE_BootIndex
                                                            };

        /// <summary>
        /// These accessors touch only the in-memory fields, so a freshly fetched object starts
        /// again at zero and Down.
        /// </summary>
        public int NumberOfTargets
        {
            get { return numTargets; }
            set { this.numTargets = value; }
        }
        public int NumberOfInitiators
        {
            get { return numInitiators; }
            set { this.numInitiators = value; }
        }
        public int NumberOfBoth
        {
            get { return numBoth; }
            set { this.numBoth = value; }
        }
        public int LPortID
        {
            get { return (lPortID); }
            set { lPortID = value; }
        }
        public OperStatus OperStatus
        {
            get { return operStatus; }
            set { this.operStatus = value; }
        }

        /// <summary>
        /// Each setter passes its value to the inherited SetAttribute helper of the same type the
        /// getter reads with, so reads and writes use one key and one representation.
        /// </summary>
        public int BootIndex
        { get { return (GetAttributeInt(ATTRIBUTE_BootIndex)); }
          set { SetAttributeInt(ATTRIBUTE_BootIndex, value); } }

        public uint Controller
        { get { return (GetAttributeUInt(ATTRIBUTE_Controller)); } }

        /// <summary>
        /// Enum properties cast the raw int without checking it, so a value with no named member
        /// comes back as that number inside the enum type.
        /// </summary>
        public RMLocalPortDevType DevType
        { get { return ((RMLocalPortDevType)GetAttributeInt(ATTRIBUTE_DevType)); } }

        public RMLocalPortDeviceState DeviceState
        { get { return ((RMLocalPortDeviceState)GetAttributeInt(ATTRIBUTE_DeviceState)); } }

        public int FaultDomain
        { get { return (GetAttributeInt(ATTRIBUTE_FaultDomain)); }
          set { SetAttributeInt(ATTRIBUTE_FaultDomain, value); } }

        public string Gateway
        { get { return (GetAttributeString(ATTRIBUTE_Gateway)); }
          set { SetAttributeString(ATTRIBUTE_Gateway, value); } }

        public uint GroupID
        { get { return (GetAttributeUInt(ATTRIBUTE_GroupId)); }
          set { SetAttributeUInt(ATTRIBUTE_GroupId, value); } }

        public string IPAddress
        { get { return (GetAttributeString(ATTRIBUTE_IPAddress)); }
          set { SetAttributeString(ATTRIBUTE_IPAddress, value); } }

        /// <summary>
        /// The getter and the setter both pass the pair 1 and 0, so a written flag and a read flag
        /// use the same mapping; the getter's last argument is false.
        /// </summary>
        public bool IPCEnable
        { get { return (GetAttributeBool(ATTRIBUTE_IPCEnable, 1, 0, false)); }
          set { SetAttributeBool(ATTRIBUTE_IPCEnable, value, 1, 0); } }

        /// <summary>
        /// Index, Controller, Slot and SlotPort have no setters, and Index is the key attribute
        /// that Get filters on.
        /// </summary>
        public int Index
        { get { return (GetAttributeInt(ATTRIBUTE_Index)); } }

        public string NameStr
        { get { return (GetAttributeString(ATTRIBUTE_NameStr)); }
          set { SetAttributeString(ATTRIBUTE_NameStr, value); } }

        /// <summary>
        /// Network, PreviousUsage, PortRole and Usage write the enum as its int value, the same
        /// form GetBulkPrimary and GetBulkReserved put in their filters.
        /// </summary>
        public RMLocalPortNetwork Network
        { get { return ((RMLocalPortNetwork)GetAttributeInt(ATTRIBUTE_Network)); }
          set { SetAttributeInt(ATTRIBUTE_Network, (int)value); } }

        public int PreviousBootIndex
        { get { return (GetAttributeInt(ATTRIBUTE_PreviousBootIndex)); }
          set { SetAttributeInt(ATTRIBUTE_PreviousBootIndex, value); } }

        public int PreviousGroupID
        { get { return (GetAttributeInt(ATTRIBUTE_PreviousGroupId)); }
          set { SetAttributeInt(ATTRIBUTE_PreviousGroupId, value); } }

        public RMLocalPortUsage PreviousUsage
        { get { return ((RMLocalPortUsage)GetAttributeInt(ATTRIBUTE_PreviousUsage)); }
          set { SetAttributeInt(ATTRIBUTE_PreviousUsage, (int)value); } }

        /// <summary>
        /// The property is named PortRole but reads and writes the Role key.
        /// </summary>
        public PortRole PortRole
        { get { return ((PortRole)GetAttributeInt(ATTRIBUTE_Role)); }
          set { SetAttributeInt(ATTRIBUTE_Role, (int)value); } }

        public int Slot
        { get { return (GetAttributeInt(ATTRIBUTE_Slot)); } }

        public int SlotPort
        { get { return (GetAttributeInt(ATTRIBUTE_SlotPort)); } }

        public string SubnetMask
        { get { return (GetAttributeString(ATTRIBUTE_SubnetMask)); }
          set { SetAttributeString(ATTRIBUTE_SubnetMask, value); } }

        public RMLocalPortUsage Usage
        { get { return ((RMLocalPortUsage)GetAttributeInt(ATTRIBUTE_Usage)); }
          set { SetAttributeInt(ATTRIBUTE_Usage, (int)value); } }

        public string UserLabel
        { get { return (GetAttributeString(ATTRIBUTE_UserLabel)); }
          set { SetAttributeString(ATTRIBUTE_UserLabel, value); } }

        #endregion

        #region Public methods.
        /// <summary>
        /// Returns the list object itself rather than a copy, so any change a caller makes shows up
        /// in this object's list.
        /// </summary>
        public List<String> getRPortWWNs()
        {
            return rPorts;
        }
        public void addRPortWWN(string iWWN)
        {
            // There is no null or duplicate check, so each call appends one entry.
            rPorts.Add(iWWN);
        }
        #endregion
    }
}
