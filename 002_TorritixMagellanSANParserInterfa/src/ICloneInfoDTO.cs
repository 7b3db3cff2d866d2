/*
 * Carries clone settings and limits as strings, plus the CloneGroups list, which holds
 * CloneGroupDTO items.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICloneInfoDTO : IDTOObject
    {
        string AvailableLUNs
        {
            get;
            set;
        }

        string CanCreate
        {
            get;
            set;
        }

        List<CloneGroupDTO> CloneGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Cpl, CplSPA and CplSPB are three separate strings, and nothing here derives one from the
        /// others.
        /// </summary>
        string Cpl
        {
            get;
            set;
        }

        string CplSPA
        {
            get;
            set;
        }

        string CplSPB
        {
            get;
            set;
        }

        string DriverVersion
        {
            get;
            set;
        }

        /// <summary>
        /// The Max and Min limits are text, so parse them before any numeric check. As text, '9' is
        /// greater than '10'.
        /// </summary>
        string MaxCloneGroupsUsingCPL
        {
            get;
            set;
        }

        string MaxCloneMemory
        {
            get;
            set;
        }

        string MaxClonesPerGroup
        {
            get;
            set;
        }

        string MaxLUNsPerSource
        {
            get;
            set;
        }

        string MinCplSize
        {
            get;
            set;
        }

        string ProtectiveRestore
        {
            get;
            set;
        }
    }
}
