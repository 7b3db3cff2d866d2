/*
 * Records which virtual adapter is mapped to which PCIe slot and server slot, as four strings that
 * callers set and read. All four start as string.Empty, so an empty value means unset, and the
 * class adds no checks or conversions.
 */
using System.Xml.Serialization;

namespace Torritix.Magellan.SANParserInterface
{
    #region
    /// <summary>
    /// VRTXPCIeAdapterSlotDTO class.
    /// </summary>
    public class VRTXPCIeAdapterSlotDTO:IDTOObject
    {
        #region Private Vars
        private string mVirtualAdapter;
        private string mPCIeSlot;
        /// <summary>
        /// ServerSlotName and ServerSlot are separate strings; nothing links them or checks that
        /// both are filled.
        /// </summary>
        private string mServerSlotName;
        private string mServerSlot;

        #endregion

        #region Constructor
        /// <summary>
        /// VRTXPCIeAdapterSlotDTO constructor.
        /// </summary>
        public VRTXPCIeAdapterSlotDTO()
        {
            // Empty strings rather than null, so string operations on a fresh object do not throw.
            mPCIeSlot = string.Empty;
            mVirtualAdapter = string.Empty;
            mServerSlot = string.Empty;
            mServerSlotName = string.Empty;
        }
        #endregion
        /// <summary>
        /// PCIeAdapter Slot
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
        /// VirtualAdapter(WWWN)
        /// </summary>
        public string VirtualAdapter
        {
            get
            {
                return mVirtualAdapter;
            }
            set
            {
                // Stored as given, with no format check on the adapter identifier.
                mVirtualAdapter = value;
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
                mServerSlot = value;
            }
        }        
    }
    #endregion
}
