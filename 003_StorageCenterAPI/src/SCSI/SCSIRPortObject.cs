/*
 * Represents a remote SCSI port seen from a local port: the RemotePorts entries of the SCSII type
 * with subtype SCSII_DTPORT. Get and the GetBulk overloads build a filter and pass it, with these
 * three type values, to GalnorenObject.GetBulkInternal. Each returned XmlNodeList is wrapped in an
 * object. A remote port is keyed by the local port's three keys plus RPort, and its properties add
 * command, I/O and row status values to those inherited from SCSIPortObject.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using StorageCenterAPI.Logging;
using StorageCenterAPI.Ports;
using StorageCenterAPI.Virtualization;

namespace StorageCenterAPI.SCSI
{
    public class SCSIRPortObject : SCSIPortObject
    {
        protected static readonly string OBJECT_TYPE = "SCSII";
        /// <summary>
        /// The subtype and XML key separate remote ports from SCSILPortObject, which uses the same
        /// SCSII type.
        /// </summary>
        protected static readonly string OBJECT_SUBTYPE = "SCSII_DTPORT";
        protected static readonly string OBJECT_XML_KEY = "RemotePorts";

        public static readonly string ATTRIBUTE_Cmds = "Cmds";                      //READ
        public static readonly string ATTRIBUTE_CreatedTime = "CreatedTime";        //READ
        public static readonly string ATTRIBUTE_Discovered = "Discovered";          //READ
        public static readonly string ATTRIBUTE_HSCmds = "HSCmds";                  //READ
        public static readonly string ATTRIBUTE_RPort = "RPort";                    //READ
        public static readonly string ATTRIBUTE_ReadIOs = "ReadIOs";                //READ
        public static readonly string ATTRIBUTE_ReadMB = "ReadMB";                  //READ
        public static readonly string ATTRIBUTE_RowStatus = "RowStatus";            //READ
        public static readonly string ATTRIBUTE_WriteIOs = "WriteIOs";              //READ
        public static readonly string ATTRIBUTE_WriteMB = "WriteMB";                //READ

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
        /// Four keys: the three local port keys from SCSIPortObject followed by RPort, so a remote
        /// port is identified only together with its local port.
        /// </summary>
        protected override List<string> GetKeyAttributes()
        {
            List<string> lKeyAttributes = new List<string>(4);
            lKeyAttributes.Add(SCSIPortObject.ATTRIBUTE_Instance);
            lKeyAttributes.Add(SCSIPortObject.ATTRIBUTE_MibDevice);
            lKeyAttributes.Add(SCSIPortObject.ATTRIBUTE_LPort);
            lKeyAttributes.Add(ATTRIBUTE_RPort);
            return lKeyAttributes;
        }
        #endregion

        private SCSIRPortObject(XmlNodeList iNodes)
            : base(iNodes)
        {
        }

        /// <summary>
        /// All four numbers are needed; for example, instance 1, device 0, local port 2 and remote
        /// port 7 become the strings "1", "0", "2" and "7". Returns the first matching object, or
        /// null when none is found.
        /// </summary>
        public static SCSIRPortObject Get(StorageCenter iSystemCom, uint iInstance, uint iMIBDevice, uint iLPort, uint iRPort)
        {
            Dictionary<string, string> lFilter = new Dictionary<string, string>(4);
            lFilter.Add(SCSIPortObject.ATTRIBUTE_Instance, Convert.ToString(iInstance));
            lFilter.Add(SCSIPortObject.ATTRIBUTE_MibDevice, Convert.ToString(iMIBDevice));
            lFilter.Add(SCSIPortObject.ATTRIBUTE_LPort, Convert.ToString(iLPort));
            lFilter.Add(ATTRIBUTE_RPort, Convert.ToString(iRPort));

            List<SCSIRPortObject> lObjs = SCSIRPortObject.GetBulk(iSystemCom, null, lFilter, false);

            SCSIRPortObject lSO = null;
            if (lObjs != null && lObjs.Count > 0)
            {
                lSO = lObjs[0];
            }

            return lSO;
        }

        public static List<SCSIRPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes, Dictionary<string, string> iFilter, bool iDoSync)
        {
            List<SCSIRPortObject> lObjs = new List<SCSIRPortObject>();
            // One SCSIRPortObject is created per XmlNodeList, keeping the order of the query
            // result.
            List<XmlNodeList> lNodeLists = GalnorenObject.GetBulkInternal(iSystemCom, iAttributes, iFilter, iDoSync, OBJECT_TYPE, OBJECT_SUBTYPE, OBJECT_XML_KEY);

            foreach (XmlNodeList lNodes in lNodeLists)
            {
                lObjs.Add(new SCSIRPortObject(lNodes));
            }
            return lObjs;
        }

        /// <summary>
        /// These overloads forward to the full GetBulk with null for missing attributes and filter.
        /// Only this one lets the caller set iDoSync; the others pass false.
        /// </summary>
        public static List<SCSIRPortObject> GetBulk(StorageCenter iSystemCom, bool iDoSync)
        {
            return SCSIRPortObject.GetBulk(iSystemCom, null, null, iDoSync);
        }

        public static List<SCSIRPortObject> GetBulk(StorageCenter iSystemCom, Dictionary<string, string> iFilter)
        {
            return SCSIRPortObject.GetBulk(iSystemCom, null, iFilter, false);
        }

        public static List<SCSIRPortObject> GetBulk(StorageCenter iSystemCom, string[] iAttributes)
        {
            return SCSIRPortObject.GetBulk(iSystemCom, iAttributes, null, false);
        }

        public static List<SCSIRPortObject> GetBulk(StorageCenter iSystemCom)
        {
            return SCSIRPortObject.GetBulk(iSystemCom, null, null, false);
        }

        /// <summary>
        /// Cmds is read as uint but HSCmds and the I/O and MB counters as ulong, so the two command
        /// counts have different ranges.
        /// </summary>
        public uint Commands
        {
            get { return GetAttributeUInt(ATTRIBUTE_Cmds); }
        }

        /// <summary>
        /// Returned as the raw attribute string; no date parsing is done here.
        /// </summary>
        public string CreatedTime
        {
            get { return GetAttributeString(ATTRIBUTE_CreatedTime); }
        }

        /// <summary>
        /// Read with the same 1, 0 and false arguments as SCSIInstanceObject.Notifications.
        /// </summary>
        public bool Discovered
        {
            get { return GetAttributeBool(ATTRIBUTE_Discovered, 1, 0, false); }
        }

        public ulong HSCommands
        {
            get { return GetAttributeULong(ATTRIBUTE_HSCmds); }
        }

        public uint RPort
        {
            get { return GetAttributeUInt(ATTRIBUTE_RPort); }
        }

        public ulong ReadIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_ReadIOs); }
        }

        public ulong ReadMB
        {
            get { return GetAttributeULong(ATTRIBUTE_ReadMB); }
        }

        /// <summary>
        /// Cast from the raw number without a range check, like the enum properties in
        /// SCSIPortObject.
        /// </summary>
        public RowStatus RowStatus
        {
            get { return (RowStatus)GetAttributeUInt(ATTRIBUTE_RowStatus); }
        }

        public ulong WriteIOs
        {
            get { return GetAttributeULong(ATTRIBUTE_WriteIOs); }
        }

        public ulong WriteMB
        {
            get { return GetAttributeULong(ATTRIBUTE_WriteMB); }
        }
    }
}
