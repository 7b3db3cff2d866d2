/*
 * Internal contract recording one text value for each of eleven stages. They run from
 * StartSequence through platform and protocol, the file system checker, mounts manager, stop,
 * rest, logger, store and FSD entries, to EndSequence.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    interface INASFMSRunLevelsDTO : IDTOObject
    {
        String StartSequence
        {
            set;
            get;
        }
        String Platform
        {
            set;
            get;
        }
        String Protocol
        {
            set;
            get;
        }
        String FSChecker
        {
            set;
            get;
        }
        String MountsManager
        {
            set;
            get;
        }
        String FSStop
        {
            set;
            get;
        }
        String FSRest
        {
            set;
            get;
        }
        String FSLogger
        {
            set;
            get;
        }
        String Store
        {
            set;
            get;
        }
        String FSD
        {
            set;
            get;
        }
        String EndSequence
        {
            set;
            get;
        }
    }
}
