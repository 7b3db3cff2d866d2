/*
 * Abstract base for the local and remote SCSI port classes, holding the attribute names and
 * read-only properties both share. Subclasses supply the object type, subtype, key attributes and
 * their own factory methods. This class only hands the XmlNodeList to GalnorenObject and reads
 * values back through the typed getters. The Instance, MibDevice and LPort names here double as
 * the filter and key names the subclasses use, so renaming one changes how ports are looked up.
 */
using System.Xml;
using StorageCenterAPI.Ports;
using StorageCenterAPI.Logging;

namespace StorageCenterAPI.SCSI
{
    public abstract class SCSIPortObject : GalnorenObject
    {
        public static readonly string ATTRIBUTE_ActiveState = "ActiveState";        //READ
        public static readonly string ATTRIBUTE_AvgIOLatency = "AvgIOLatency";      //READ
        public static readonly string ATTRIBUTE_Instance = "Instance";              //READ
        public static readonly string ATTRIBUTE_LPort = "LPort";                    //READ
        public static readonly string ATTRIBUTE_MaxIOLatency = "MaxIOLatency";      //READ
        public static readonly string ATTRIBUTE_MibDevice = "MibDevice";            //READ
        public static readonly string ATTRIBUTE_MinIOLatency = "MinIOLatency";      //READ
        public static readonly string ATTRIBUTE_Oper = "Oper";                      //READ
        public static readonly string ATTRIBUTE_PortId = "PortId";                  //READ
        public static readonly string ATTRIBUTE_ReadIOPS = "ReadIOPS";              //READ
        public static readonly string ATTRIBUTE_ReadKBPS = "ReadKBPS";              //READ
        public static readonly string ATTRIBUTE_Role = "Role";                      //READ
        public static readonly string ATTRIBUTE_WWN = "WWN";                        //READ
        public static readonly string ATTRIBUTE_WriteIOPS = "WriteIOPS";            //READ
        public static readonly string ATTRIBUTE_WriteKBPS = "WriteKBPS";            //READ

        /// <summary>
        /// Protected, so only subclasses, which build objects from query results, can create one.
        /// </summary>
        protected SCSIPortObject(XmlNodeList iNodeList) : base(iNodeList)
        {
        }

        /// <summary>
        /// The enum properties here cast the stored number directly, so an unknown number yields an
        /// unnamed enum value instead of an error.
        /// </summary>
        public PortActiveState ActiveState {
            get{ return (PortActiveState)GetAttributeUInt(ATTRIBUTE_ActiveState); }
        }
        
        /// <summary>
        /// The three latency values are returned as the raw attribute strings, with no parsing into
        /// numbers.
        /// </summary>
        public string AverageIOLatency {
            get { return GetAttributeString(ATTRIBUTE_AvgIOLatency); }
        }

        public uint Instance {
            get { return GetAttributeUInt(ATTRIBUTE_Instance); }
        }

        public uint LPort {
            get { return GetAttributeUInt(ATTRIBUTE_LPort); }
        }

        public string MaxIOLatency {
            get { return GetAttributeString(ATTRIBUTE_MaxIOLatency); }
        }

        public uint MIBDevice {
            get { return GetAttributeUInt(ATTRIBUTE_MibDevice); }
        }

        public string MinIOLatency {
            get { return GetAttributeString(ATTRIBUTE_MinIOLatency); }
        }

        /// <summary>
        /// Read from the Oper attribute, whose name differs from the property name.
        /// </summary>
        public OperStatus OperStatus {
            get { return (OperStatus)GetAttributeUInt(ATTRIBUTE_Oper); }
        }

        public string PortID {
            get { return GetAttributeString(ATTRIBUTE_PortId); }
        }

        public uint ReadIOPS {
            get { return GetAttributeUInt(ATTRIBUTE_ReadIOPS); }
        }

        public uint ReadKBPS {
            get { return GetAttributeUInt(ATTRIBUTE_ReadKBPS); }
        }

        public PortRole Role {
            get { return (PortRole)GetAttributeUInt(ATTRIBUTE_Role); }
        }

        /// <summary>
        /// SCSILPortObject.toRMLocalPort upper-cases this value and matches on it.
        /// </summary>
        public string WWN {
            get { return GetAttributeString(ATTRIBUTE_WWN); }
        }

        public uint WriteIOPS {
            get { return GetAttributeUInt(ATTRIBUTE_WriteIOPS); }
        }

        public uint WriteKBPS {
            get { return GetAttributeUInt(ATTRIBUTE_WriteKBPS); }
        }

    }
}
