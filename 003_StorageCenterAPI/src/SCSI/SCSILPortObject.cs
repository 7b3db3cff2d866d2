/*
 * Represents a local SCSI port: the LocalPorts entries of the SCSII object type, with no subtype.
 * It adds interface and target counters to the common port attributes from SCSIPortObject. Get and
 * the GetBulk overloads send a filter to GalnorenObject.GetBulkInternal and wrap each returned
 * XmlNodeList in an object. Instance, MibDevice and LPort together pick out one port.
 * toRMLocalPort links a loaded port to resource manager local port objects by matching its WWN,
 * which costs a second query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using StorageCenterAPI.JBOD;
using StorageCenterAPI.Logging;
using StorageCenterAPI.Ports;

namespace StorageCenterAPI.SCSI
{
    public class SCSILPortObject : SCSIPortObject
    {
        /// <summary>
        /// Shares the SCSII type with SCSIRPortObject; the null subtype and the LocalPorts XML key
        /// are what tell the two kinds apart in a query.
        /// </summary>
        protected static readonly string OBJECT_TYPE = "SCSII";
        protected static readonly string OBJECT_SUBTYPE = null;
        protected static readonly string OBJECT_XML_KEY = "LocalPorts";

        public static readonly string ATTRIBUTE_BusyStats = "BusyStats";            //READ
        public static readonly string ATTRIBUTE_IntrReadIOs = "IntrReadIOs";        //READ
        public static readonly string ATTRIBUTE_IntrReadMB = "IntrReadMB";          //READ
        public static readonly string ATTRIBUTE_IntrSentCmds = "IntrSentCmds";      //READ
        public static readonly string ATTRIBUTE_IntrSentHSCmds = "IntrSentHSCmds";  //READ
        public static readonly string ATTRIBUTE_IntrWriteIOs = "IntrWriteIOs";      //READ
        public static readonly string ATTRIBUTE_IntrWriteMB = "IntrWriteMB";        //READ
        public static readonly string ATTRIBUTE_LLPort = "LLPort";                  //READ
        public static readonly string ATTRIBUTE_TgtRcvdCmds = "TgtRcvdCmds";        //READ
        public static readonly string ATTRIBUTE_TgtRcvdHSCmds = "TgtRcvdHSCmds";    //READ
        public static readonly string ATTRIBUTE_TgtReadMB = "TgtReadMB";            //READ
        public static readonly string ATTRIBUTE_TgtWriteMB = "TgtWriteMB";          //READ
        public static readonly string ATTRIBUTE_Type = "Type";                      //READ

        #region ### implementation ###
        protected override string GetObjectType()
        {
            return OBJECT_TYPE;
        }

        protected override string GetObjectSubtype()
        {
            return OBJECT_SUBTYPE;
        }

        /// <summary>
        /// A local port is identified only by these three values together, so Get must supply all
        /// of them to name one port.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> lKeyAttributes = new List<string>(3);
            lKeyAttributes.Add(SCSIPortObject.ATTRIBUTE_Instance);
            lKeyAttributes.Add(SCSIPortObject.ATTRIBUTE_MibDevice);
            lKeyAttributes.Add(SCSIPortObject.ATTRIBUTE_LPort);

            return lKeyAttributes;
        }
        #endregion

        private SCSILPortObject(XmlNodeList iNodes) : base(iNodes)
        {
        }

        /// <summary>
        /// Builds a three-entry filter of decimal strings; for example, instance 0, device 2 and
        /// port 1 give "0", "2" and "1". Returns the first match, or null when the list is empty.
        /// </summary>
        public static SCSILPortObject Get(StorageCenter iSystemCom, uint iInstance, uint iMIBDevice, uint iLPort)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(3);
            lFilter.Add(SCSIPortObject.ATTRIBUTE_Instance, Convert.ToString(iInstance));
            lFilter.Add(SCSIPortObject.ATTRIBUTE_MibDevice, Convert.ToString(iMIBDevice));
            lFilter.Add(SCSIPortObject.ATTRIBUTE_LPort, Convert.ToString(iLPort));
            List<SCSILPortObject> lObjs = SCSILPortObject.GetBulk(iSystemCom, null, lFilter, false);

            SCSILPortObject lSO = null;
            if (lObjs != null && lObjs.Count > 0)
            {
                lSO = lObjs[0];
            }

            return lSO;
        }

        public static List<SCSILPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<SCSILPortObject> lObjs = new List<SCSILPortObject>();
            // Each returned XmlNodeList becomes one SCSILPortObject, in the order GetBulkInternal
            // returned them.
            List<XmlNodeList> lNodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList lNodes in lNodeLists)
            {
                lObjs.Add(new SCSILPortObject(lNodes));
            }
            return lObjs;
        }

        public static List<SCSILPortObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return SCSILPortObject.GetBulk(iSystemCom, null, null, iDoSync);
        }

        public static List<SCSILPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return SCSILPortObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<SCSILPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return SCSILPortObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<SCSILPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return SCSILPortObject.GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Finds resource manager local ports whose NameStr equals this port's WWN in upper case,
        /// so a WWN read as "abc1" is matched as "ABC1". WWN must not be null, because ToUpper is
        /// called on it.
        /// </summary>
        public List<RMLocalPortObject> toRMLocalPort(StorageCenter iSystemCom)
        {
            List<RMLocalPortObject> lRMObjs = new List<RMLocalPortObject>();

            Dictionary<string, string> lRFilter = new Dictionary<string, string>(1);
            lRFilter.Add(RMLocalPortObject.ATTRIBUTE_NameStr, this.WWN.ToUpper());
            List<RMLocalPortObject> lObjs = RMLocalPortObject.GetBulk(iSystemCom, lRFilter);
            // A null result is logged as a warning and an empty list is returned, so callers get
            // the same empty list for a failed query as for no match.
            if (lObjs == null)
            {
                Logger.WriteWarning("Error getting resource manager local port object from system");
            }
            else
            {
                // Copies the matches into the list created above, so the caller gets a list
                // separate from the one GetBulk returned.
                foreach (RMLocalPortObject lRMLP in lObjs)
                {
                    lRMObjs.Add(lRMLP);
                }
            }

            return lRMObjs;
        }

        public uint BusyStats
        {
            get { return GetAttributeUInt(ATTRIBUTE_BusyStats); }
        }

        /// <summary>
        /// The I/O, MB and handshake-command counters are read with GetAttributeULong, while
        /// BusyStats, IntrSentCmds, LLPort and TgtRcvdCmds use GetAttributeUInt. Changing a
        /// property's type means changing its getter call as well.
        /// </summary>
        public ulong IntrReadIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_IntrReadIOs); }
        }

        public ulong IntrReadMB
        {
            get { return GetAttributeULong(ATTRIBUTE_IntrReadMB); }
        }

        public uint IntrSentCmds
        {
            get { return GetAttributeUInt(ATTRIBUTE_IntrSentCmds); }
        }

        public ulong IntrSentHSCmds
        {
            get { return GetAttributeULong(ATTRIBUTE_IntrSentHSCmds); }
        }

        public ulong IntrWriteIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_IntrWriteIOs); }
        }

        public ulong IntrWriteMB
        {
            get { return GetAttributeULong(ATTRIBUTE_IntrWriteMB); }
        }

        public uint LLPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_LLPort); }
        }

        public uint TgtRcvdCmds
        {
            get { return GetAttributeUInt(ATTRIBUTE_TgtRcvdCmds); }
        }

        public ulong TgtRcvdHSCmds
        {
            get { return GetAttributeULong(ATTRIBUTE_TgtRcvdHSCmds); }
        }

        public ulong TgtReadMB
        {
            get { return GetAttributeULong(ATTRIBUTE_TgtReadMB); }
        }

        public ulong TgtWriteMB
        {
            get { return GetAttributeULong(ATTRIBUTE_TgtWriteMB); }
        }

        /// <summary>
        /// The raw number is cast to LPortType without a check, so a value the enum does not name
        /// comes back as an unnamed LPortType value rather than an error.
        /// </summary>
        public LPortType Type
        {
            get { return (LPortType)GetAttributeUInt(ATTRIBUTE_Type); }
        }
    }
}
