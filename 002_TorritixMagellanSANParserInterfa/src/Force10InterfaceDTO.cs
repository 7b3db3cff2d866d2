/*
 * Describes one switch port: name, description, status, duplex, speed, MTU, Rx and Tx settings,
 * type, edge port value and a list of MAC addresses. Force10PortChannelDTO uses it as the item
 * type of its Interfaces list. Unlike most types here the class is not sealed, so it can be
 * subclassed.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    [System.Serializable]
    public class Force10InterfaceDTO : IForce10InterfaceDTO, IDTOObject
    {
        private string portName;
        private string description;
        private string status;
        private string duplex;
        /// <summary>
        /// speed and type are not assigned in the constructor, so they are null until set, unlike
        /// the other strings, which start empty.
        /// </summary>
        private string speed;
        private int mtu;
        private string rx;
        private string tx;
        /// <summary>
        /// Created empty by the constructor. The MacAddress property returns this same list, so
        /// adding through it changes this object.
        /// </summary>
        private List<string> macAddresses;
        private string type;
        private string edgePort;

        public string PortName
        {
            get { return portName; }
            set { portName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }


        public string Duplex
        {
            get { return duplex; }
            set { duplex = value; }
        }

        public string Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public int MTU
        {
            get { return mtu; }
            set { mtu = value; }
        }

        public string Rx
        {
            get { return rx; }
            set { rx = value; }
        }

        public string Tx
        {
            get{ return tx; }
            set { tx = value; }
        }

        /// <summary>
        /// XmlSerializer writes this as a MACAddresses element with MACAddress children, although
        /// the C# property is named MacAddress in the singular.
        /// </summary>
        [XmlArray("MACAddresses"), XmlArrayItem("MACAddress")]
        public List<string> MacAddress
        {
            get { return macAddresses; }
            set { macAddresses = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string EdgePort
        {
            get { return edgePort; }
            set { edgePort = value; }
        }

        public Force10InterfaceDTO()
        {
            // Rx and Tx start as "off" rather than empty, so a port whose settings were never
            // filled reads as off.
            rx = "off";
            tx = "off";
            portName = string.Empty;
            description = string.Empty;
            status = string.Empty;
            duplex = string.Empty;
            // The MTU holds 1554 until a caller assigns another value.
            mtu = 1554;
            macAddresses = new List<string>();
            edgePort = string.Empty;
        }
    }
}
