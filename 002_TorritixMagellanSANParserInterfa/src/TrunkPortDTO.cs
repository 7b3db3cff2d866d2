/*
 * Holds one trunk port's mode, encapsulation, status and VLAN settings as six strings behind
 * pass-through properties. The constructor sits after the properties and sets every field to
 * string.Empty, so getters return text rather than null until a value is assigned.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public class TrunkPortDTO : ITrunkPortDTO, IDTOObject
    {

        private string port;
        private string mode;
        private string encapsulation;
        private string status;
        private string nativeVlan;
        /// <summary>
        /// The field nativeVlan differs in case from its property NativeVLan. Runtime serialization
        /// records field names, so renaming either field alters the serialized form.
        /// </summary>
        private string allowedVLan;

        public string Port
        {
            get { return port; }
            set { port = value; }
        }

        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public string Encapsulation
        {
            get { return encapsulation; }
            set { encapsulation = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string NativeVLan
        {
            get { return nativeVlan; }
            set { nativeVlan = value; }
        }

        public string AllowedVLan
        {
            get { return allowedVLan; }
            set { allowedVLan = value; }
        }

        public TrunkPortDTO()
        {
            port = string.Empty;
            mode = string.Empty;
            encapsulation = string.Empty;
            status = string.Empty;
            nativeVlan = string.Empty;
            allowedVLan = string.Empty;
        }

    }
}
