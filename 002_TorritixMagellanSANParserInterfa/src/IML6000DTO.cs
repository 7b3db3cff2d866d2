/*
 * Composes lists of target records and Fibre Channel controller records with one Boolean feature
 * flag and a read-only Guid.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IML6000DTO : IDTOObject
    {
        List<ML6000TargetDTO> Targets
        {
            get;
            set;
        }

        List<ML6000FibreChannelControllerDTO> FibreChannelControllers
        {
            get;
            set;
        }

        bool VPSFeatureEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Has no setter here; each implementer supplies the value.
        /// </summary>
        Guid Guid { get; }
    }
}
