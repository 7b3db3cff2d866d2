/*
 * Describes one mirror image as fifteen string properties. They give the array, condition, fault,
 * state and transition flags, whether it is primary, logical and plain unique identifiers, LUN ID
 * and size, preferred processor, raid group, recovery policy, and sync progress and rate. Because
 * flags such as IsPrimary and ImageFaulted are text, callers compare their content rather than
 * test a Boolean.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMirrorImageDTO : IDTOObject
    {
        String ArrayName
        {
            get;
            set;
        }
        String ImageCondition
        {
            get;
            set;
        }
        String ImageFaulted
        {
            get;
            set;
        }
        String ImageState
        {
            get;
            set;
        }
        String ImageTransitioning
        {
            get;
            set;
        }
        String IsPrimary
        {
            get;
            set;
        }
        String LogicalUID
        {
            get;
            set;
        }
        String LUNID
        {
            get;
            set;
        }
        String LUNSize
        {
            get;
            set;
        }
        String PreferredSP
        {
            get;
            set;
        }
        String RaidGroup
        {
            get;
            set;
        }
        String RecoveryPolicy
        {
            get;
            set;
        }
        String SyncProgress
        {
            get;
            set;
        }
        String SyncRate
        {
            get;
            set;
        }
        String UID
        {
            get;
            set;
        }
    }

}
