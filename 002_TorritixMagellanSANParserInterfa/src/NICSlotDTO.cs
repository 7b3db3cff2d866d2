/*
 * Describes where a NIC is installed and how many physical NICs there are, with the counts stored
 * as text rather than numbers. Each property is a plain get/set.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NICSlotDTO : INICSlotDTO, IDTOObject
    {
        string mstrInstalledSlot;
        string mstrType;
        string mstrNumberOfPhysicalNICs;
        string mstrNumberOfNoniSCSIPhysicalNICs;

        /// <summary>
        /// Only InstalledSlot and NumberOfPhysicalNICs get "Unknown". NumberOfNoniSCSIPhysicalNICs
        /// is not set here, so it reads null until a caller assigns it.
        /// </summary>
        public NICSlotDTO()
        {
            mstrInstalledSlot = "Unknown";
            mstrNumberOfPhysicalNICs = "Unknown";
        }
        
        public string InstalledSlot
        {
            get 
            {
                return(mstrInstalledSlot);
            }
            set 
            {
                mstrInstalledSlot = value;
            }
        }

        public string NumberOfPhysicalNICs
        {
            get 
            {
                return(mstrNumberOfPhysicalNICs);
            }
            set 
            {
                mstrNumberOfPhysicalNICs = value;
            }
        }

        public string NumberOfNoniSCSIPhysicalNICs
        {
            get
            {
                return( mstrNumberOfNoniSCSIPhysicalNICs);
            }
            set
            {
                mstrNumberOfNoniSCSIPhysicalNICs = value;
            }
        }
    }
}
