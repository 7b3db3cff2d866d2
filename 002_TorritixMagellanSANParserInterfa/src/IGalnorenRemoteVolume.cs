/*
 * One remote volume with name, type, status, size, serial number and two index strings, DiskIndex
 * and RemoteVolumeIndex.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenRemoteVolume : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string Type
        {
            get;
            set;
        }

        string Status
        {
            get;
            set;
        }

        /// <summary>
        /// Size is text, so parse it before summing, since string addition only joins values.
        /// </summary>
        string Size
        {
            get;
            set;
        }

        string DiskIndex
        {
            get;
            set;
        }

        string RemoteVolumeIndex
        {
            get;
            set;
        }

        string SerialNumber
        {
            get;
            set;
        }
    }
}
