/*
 * Describes one switch port in an alias as strings: its index, port ID, WWN and attached device.
 * The class is sealed, so it cannot be subclassed, and its Serializable mark allows runtime
 * serialization.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class SwitchAliasPortDTO : IDTOObject
    {
        private string _portIndex;
        private string _portID;
        private string _wwn;
        private string _attachedDevice;

        /// <summary>
        /// The literal "" is the same value as the string.Empty the other classes use, so every
        /// property reads back non-null until a caller assigns null.
        /// </summary>
        public SwitchAliasPortDTO()
        {
            PortIndex = "";		
			PortID = "";
			wwn = "";
			AttachedDevice = "";
		}

        public string PortIndex
        {
            get
            {
                return _portIndex;
            }
            set
            {
                _portIndex = value;
            }
        }

        public string PortID
        {
            get
            {
                return _portID;
            }
            set
            {
                _portID = value;
            }
        }

        /// <summary>
        /// The lower-case name wwn is used as written. Nothing here checks the WWN's format or
        /// length.
        /// </summary>
        public string wwn
        {
            get
            {
                return _wwn;
            }
            set
            {
                _wwn = value;
            }
        }

        public string AttachedDevice
        {
            get
            {
                return _attachedDevice;
            }
            set
            {
                _attachedDevice = value;
            }
        }
    }
}
