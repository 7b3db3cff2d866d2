/*
 * Internal contract for one SCSI LUN as seen by a host: the host and LUN numbers, the attached
 * disk name and its state, all as strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASSCSILunDTO : IDTOObject
    {
        String HostNumber
        {
            set;
            get;
        }
        String LUNNumber
        {
            set;
            get;
        }
        String AttachedSCSIDiskName
        {
            set;
            get;
        }
        String SCSIDiskState
        {
            set;
            get;
        }
    }
}
