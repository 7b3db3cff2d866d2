using System.Runtime.CompilerServices;
using System.Xml;

namespace StorageCenterAPI.Ports {
    /// <summary>
    /// Base class for local ports. Derived types supply the symbolic node and port names, and this
    /// class reads the common fields from the attributes under the short names listed below.
    /// </summary>
    public abstract class GenericLocalPort : GalnorenObject {
        public abstract string SymbolicNodeName { get;}
        public abstract string SymbolicPortName { get;}

        /// <summary>
        /// These attribute names are shorter than the ones AdapterControlObject uses. For example,
        /// "ContI" plays the role that "ControllerIndex" plays there, so filters must use the names
        /// belonging to the object being queried.
        /// </summary>
        public static readonly string ATTRIBUTE_ContI = "ContI";
        public static readonly string ATTRIBUTE_DevI = "DevI";
        public static readonly string ATTRIBUTE_NodeName = "NodeName";
        public static readonly string ATTRIBUTE_OperStatus = "OperStatus";
        public static readonly string ATTRIBUTE_PRole = "PRole";
        public static readonly string ATTRIBUTE_PortID = "PortID";
        public static readonly string ATTRIBUTE_PortName = "PortName";

        protected GenericLocalPort(XmlNodeList iNodeList) : base(iNodeList) {}

        // Variable Property of the object
        public uint ControllerIndex {
            get { return GetAttributeUInt(ATTRIBUTE_ContI); }
        }

        // Variable Property of the object
        public uint DeviceIndex {
            get { return GetAttributeUInt(ATTRIBUTE_DevI); }
        }

        // Variable Property of the object
        public string NodeName {
            get { return GetAttributeString(ATTRIBUTE_NodeName); }
        }

        // Variable Property of the object
        public OperStatus OperStatus {
            get { return (OperStatus) GetAttributeInt(ATTRIBUTE_OperStatus); }
        }

        // Variable Property of the object
        public PortRole PortRole {
            // Read as signed here, while GenericBootConfigObject reads PortRole as unsigned. Both
            // end up cast to the same enum.
            get { return (PortRole)GetAttributeInt(ATTRIBUTE_PRole); }
        }

        // Variable Property of the object
        public string PortID {
            // The port ID is kept as a string and is not parsed.
            get { return GetAttributeString(ATTRIBUTE_PortID); }
        }

        // Variable Property of the object
        public string PortName {
            get { return GetAttributeString(ATTRIBUTE_PortName); }
        }
    }
}
