/*
 * Describes one mirror with thirteen string properties and the list of its MirrorImageDTO images.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMirrorViewDTO : IDTOObject
    {
        String Description
        {
            get;
            set;
        }
        String Faulted
        {
            get;
            set;
        }
        /// <summary>
        /// ImageCount is a string and is not computed from MirrorImages, so the two agree only if
        /// whoever fills the object sets both.
        /// </summary>
        String ImageCount
        {
            get;
            set;
        }
        String ImageSize
        {
            get;
            set;
        }
        String LogicalUnitNumbers
        {
            get;
            set;
        }
        /// <summary>
        /// MinImagesReqd is text as well, so comparing it with ImageCount means parsing both first.
        /// </summary>
        String MinImagesReqd
        {
            get;
            set;
        }

        List<MirrorImageDTO> MirrorImages
        {
            get;
            set;
        }

        String Name
        {
            get;
            set;
        }
        String QThreshold
        {
            get;
            set;
        }
        String RemoteMirrorStatus
        {
            get;
            set;
        }
        String State
        {
            get;
            set;
        }
        String Transitioning
        {
            get;
            set;
        }
        String UID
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
