/*
 * Summarises mirroring for one array: its name and UID, mirror limits and status strings, and the
 * two processor names. It also holds three untyped ArrayList collections of LUNs, a list of
 * mirrored UIDs with status, and the list of MirrorViewDTO mirrors. AutoID is the only integer
 * field.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Torritix.Magellan.SANParserInterface
{
    public interface IMirrorViewsDTO : IDTOObject
    {
        String ArrayName
        {
            get;
            set;
        }
        String ArrayUID
        {
            get;
            set;
        }
        int AutoID
        {
            get;
            set;
        }
        String ConfigType
        {
            get;
            set;
        }
        String IsMirrorCreatable
        {
            get;
            set;
        }
        String LUN1
        {
            get;
            set;
        }
        String LUN2
        {
            get;
            set;
        }
        /// <summary>
        /// ArrayList is non-generic, so its elements come back as object and must be cast; this
        /// contract does not fix their element type.
        /// </summary>
        ArrayList LunsMirrorable
        {
            get;
            set;
        }
        ArrayList LunsPrimaryMirrored
        {
            get;
            set;
        }
        ArrayList LunsSecondaryMirrored
        {
            get;
            set;
        }
        String MaxMirrors
        {
            get;
            set;
        }
        /// <summary>
        /// Each MirroredUIDDTO pairs a UID with a status string.
        /// </summary>
        List<MirroredUIDDTO> MirroredUIDs
        {
            get;
            set;
        }
        List<MirrorViewDTO> MirrorViewList
        {
            get;
            set;
        }
        String RemoteMirrorable
        {
            get;
            set;
        }
        String RemoteMirrorsEnabled
        {
            get;
            set;
        }
        String SP1
        {
            get;
            set;
        }
        String SP2
        {
            get;
            set;
        }
        String Status
        {
            get;
            set;
        }
        String WriteIntentLogUsed
        {
            get;
            set;
        }
    }

}
