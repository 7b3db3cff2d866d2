/*
 * Describes one PCIe slot by slot id, name, power state and the server slot it is tied to, all as
 * strings. Every field starts as string.Empty, and each property stores whatever it is given, so
 * empty means not set and null is possible after a caller assigns it. It shares the PCIeSlot,
 * ServerSlotName and ServerSlot property names with VRTXPCIeAdapterSlotDTO, but nothing here links
 * the two.
 */
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region
    /// <summary>
    /// VRTXPCIeSlotDTO class.
    /// </summary>
    public class VRTXPCIeSlotDTO:IDTOObject
    {
        #region Private Vars
        private string mPCIeSlot;
        private string mName;
        /// <summary>
        /// Power state is free text, not an enum or bool, so callers must compare against whatever
        /// words the source used.
        /// </summary>
        private string mPowerState;
        private string mServerSlotName;
        private string mServerSlot;

        #endregion

        #region Constructor
        /// <summary>
        /// VRTXPCIeSlotDTO constructor.
        /// </summary>
        public VRTXPCIeSlotDTO()
        {
            mPCIeSlot = string.Empty;
            mName = string.Empty;
            mPowerState = string.Empty;
            mServerSlotName = string.Empty;
            mServerSlot = string.Empty;
        }
        #endregion
        /// <summary>
        /// PCIe 
        /// </summary>
        public string PCIeSlot
        {
            get
            {
                return mPCIeSlot;
            }
            set
            {
                mPCIeSlot = value;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        /// <summary>
        /// Power State
        /// </summary>
        public string PowerState
        {
            get
            {
                return mPowerState;
            }
            set
            {
                mPowerState = value;
            }
        }

        /// <summary>
        /// Server Slot Name
        /// </summary>
        public string ServerSlotName
        {
            get
            {
                return mServerSlotName;
            }
            set
            {
                mServerSlotName = value;
            }
        }

        /// <summary>
        /// Server slot
        /// </summary>
        public string ServerSlot
        {
            get
            {
                return mServerSlot;
            }
            set
            {
                // Nothing checks that ServerSlot and ServerSlotName describe the same slot.
                mServerSlot = value;
            }
        }
    }
    #endregion
}
