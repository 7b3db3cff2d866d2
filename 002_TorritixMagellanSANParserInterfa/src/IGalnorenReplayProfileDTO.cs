/*
 * A named, indexed profile with its ReplayCreation text, its volumes as GalnorenProfileVolume
 * items, and its schedules as GalnorenReplyProfSchedule items.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenReplayProfileDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Index is a string, so sort profiles numerically only after parsing it.
        /// </summary>
        string Index
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string ReplayCreation
        {
            get;
            set;
        }

        List<GalnorenProfileVolume> Volumes
        {
            get;
            set;
        }

        List<GalnorenReplyProfSchedule> Schedules
        {
            get;
            set;
        }
    }
}
