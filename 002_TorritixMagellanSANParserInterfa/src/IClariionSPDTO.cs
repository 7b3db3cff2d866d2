/*
 * Holds a serial number, a name and several version strings, read and write cache size and state
 * as text, an int disk count, an IsFO flag and a status string.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IClariionSPDTO : IDTOObject
    {
        string SerialNumber
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string NaviVersion
        {
            get;
            set;
        }

        string PromVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Cache sizes are strings, so compare or add them only after parsing. As text, '512' sorts
        /// before '64'.
        /// </summary>
        string ReadCacheSize
        {
            get;
            set;
        }

        string ReadCacheState
        {
            get;
            set;
        }

        string WriteCacheSize
        {
            get;
            set;
        }

        string WriteCacheState
        {
            get;
            set;
        }

        int NumberOfDisks
        {
            get;
            set;
        }

        bool IsFO
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        string Version
        {
            get;
            set;
        }
    }
}
