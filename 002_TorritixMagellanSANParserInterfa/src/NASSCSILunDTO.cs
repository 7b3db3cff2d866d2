/*
 * Describes one SCSI LUN seen on a NAS node: the host number, LUN number, the name of the attached
 * SCSI disk and that disk's state. All four are text, even the numbers, and the properties pass
 * values through unchanged.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{    
    [Serializable]    
    public sealed class NASSCSILunDTO : INASSCSILunDTO, IDTOObject
    {
        string mHostNumber;
        string mLUNNumber;
        string mAttachedSCSIDiskName;
        string mSCSIDiskState;

        /// <summary>
        /// Every field starts as string.Empty, so an unfilled entry serializes as an empty value
        /// instead of being left out as a null string would be.
        /// </summary>
        public NASSCSILunDTO()
        {
            mHostNumber = string.Empty;
            mLUNNumber = string.Empty;
            mAttachedSCSIDiskName = string.Empty;
            mSCSIDiskState = string.Empty;
        }
        
        public string HostNumber
        {
            get 
            {
                return (mHostNumber);
            }
            set 
            {
                mHostNumber = value;
            }
        }

        public string LUNNumber
        {
            get 
            {
                return (mLUNNumber);
            }
            set 
            {
                mLUNNumber = value;
            }
        }

        public string AttachedSCSIDiskName
        {
            get 
            {
                return (mAttachedSCSIDiskName);
            }
            set 
            {
                mAttachedSCSIDiskName = value;
            }
        }

        public string SCSIDiskState
        {
            get 
            {
                return (mSCSIDiskState);
            }
            set 
            {
                mSCSIDiskState = value;
            }
        }
    }
}
