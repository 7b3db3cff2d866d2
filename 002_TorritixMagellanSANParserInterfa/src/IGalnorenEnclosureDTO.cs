/*
 * Describes one enclosure by name, shelf, model and per-side firmware, with three condition
 * strings by severity and its power supplies and IO modules as lists.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IGalnorenEnclosureDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }

        string ShelfID
        {
            get;
            set;
        }

        string Indicator
        {
            get;
            set;
        }

        string LogicalID
        {
            get;
            set;
        }

        string Model
        {
            get;
            set;
        }

        string Revision
        {
            get;
            set;
        }

        /// <summary>
        /// ASideFirmware and BSideFirmware are separate strings, so checking that both sides match
        /// is a string comparison left to the caller.
        /// </summary>
        string ASideFirmware
        {
            get;
            set;
        }

        string BSideFirmware
        {
            get;
            set;
        }

        string UnrecoverableCondition
        {
            get;
            set;
        }

        string CriticalCondition
        {
            get;
            set;
        }

        string NonCriticalCondition
        {
            get;
            set;
        }

        /// <summary>
        /// Power supplies are GalnorenEnclosurePowerSupply items and IO modules are
        /// GalnorenEnclosureIOModules items, both in settable lists.
        /// </summary>
        List<GalnorenEnclosurePowerSupply> CompEnclosurePowerSupplies
        {
            get;
            set;
        }

        List<GalnorenEnclosureIOModules> GalnorenEnclosureIOModules
        {
            get;
            set;
        }
    }
}
