/*
 * Holds one interface's address, subnet, name, MTU and MAC address as text, each starting as
 * "Unknown" until a parser sets it.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class InetDTO : IInetDTO, IDTOObject
    {
        string mstrInetAddress;
        string mstrSubnetIP;
        string mstrInterfaceName;
        string mstrMaximumTransmitUnit;
        string mstrMACAddress;

        /// <summary>
        /// These defaults use a capitalised "Unknown", while the EQL types in this namespace use
        /// lowercase "unknown"; string equality is case-sensitive by default, so a shared
        /// placeholder check must allow for both spellings.
        /// </summary>
        public InetDTO()
        {
            this.mstrInetAddress = "Unknown";
            this.mstrSubnetIP = "Unknown";
            this.mstrInterfaceName = "Unknown";
            this.mstrMaximumTransmitUnit = "Unknown";
            this.mstrMACAddress = "Unknown";

        }

        public string InetAddress
        {
            get { return this.mstrInetAddress; }
            set { this.mstrInetAddress = value; }
        }
        
        public string SubnetIP
        {
            get { return this.mstrSubnetIP; }
            set { this.mstrSubnetIP = value; }
        }

        public string InterfaceName
        {
            get { return this.mstrInterfaceName; }
            set { this.mstrInterfaceName = value; }
        }
       
        /// <summary>
        /// The MTU is held as text, so any numeric use needs parsing first, and the "Unknown"
        /// default fails that parse.
        /// </summary>
        public string MaximumTransmitUnit
        {
            get { return this.mstrMaximumTransmitUnit; }
            set { this.mstrMaximumTransmitUnit = value; }
        }
       
        public string MACAddress
        {
            get { return this.mstrMACAddress; }
            set { this.mstrMACAddress = value; }
        }
    }
}
