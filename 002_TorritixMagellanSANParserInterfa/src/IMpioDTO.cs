/*
 * Holds multipath I/O settings in three groups. Integer limits cover sessions, connections,
 * devices, adapter speed and I/O per path. String options cover snapshots, IPv4, load balancing,
 * initiator, group and CHAP discovery. Lists hold the included subnets, excluded subnets and
 * auto-login entries.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMpioDTO : IDTOObject
    {
        Int32 MaxConPerMember
        {
            get;
            set;
        }
        Int32 MaxDevicesPerMPIOSession
        {
            get;
            set;
        }
        Int32 MaxMpioSession
        {
            get;
            set;
        }
        String UseMPIOForSnapshots
        {
            get;
            set;
        }
        String UseIPv4
        {
            get;
            set;
        }
        int MinAdapterSpeed
        {
            get;
            set;
        }
        String LoadBalanceType
        {
            get;
            set;
        }
        int IOPerPath
        {
            get;
            set;
        }
        String IscsiInitiator
        {
            get;
            set;
        }
        /// <summary>
        /// GroupName and GroupIP repeat the two fields of the IMPIOGroup contract directly on this
        /// object rather than through a nested group.
        /// </summary>
        String GroupName
        {
            get;
            set;
        }
        String GroupIP
        {
            get;
            set;
        }
        String ChaPDiscovery
        {
            get;
            set;
        }
        List<SubnetDTO> SubnetInclude
        {
            set;
            get;
        }
        List<SubnetDTO> SubnetExclude
        {
            set;
            get;
        }
        List<MPIOAutoLoginDTO> AutoLogin
        {
            set;
            get;
        }
    }

}
