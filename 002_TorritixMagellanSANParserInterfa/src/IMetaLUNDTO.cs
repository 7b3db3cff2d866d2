/*
 * Describes one meta LUN: capacities, ownership, state, expansion progress, I/O totals and
 * identifiers, nearly all as strings, plus its component LUNs. NumComponents is the only integer,
 * so numeric values such as capacities, block counts and percentages need parsing before use.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMetaLUNDTO : IDTOObject
    {
        String ActualCapacity
        {
            get;
            set;
        }
        String AutoAssign
        {
            get;
            set;
        }
        String AutoTrespass
        {
            get;
            set;
        }
        String BindOffset
        {
            get;
            set;
        }
        String BlocksRead
        {
            get;
            set;
        }
        String BlocksWritten
        {
            get;
            set;
        }

        /// <summary>
        /// Nested list of LUNDTO entries, indexed as Components[i][j]; nothing in the contract ties
        /// the outer count to NumComponents, so the two can differ unless an implementer keeps them
        /// in step.
        /// </summary>
        List<List<LUNDTO>> Components
        {
            get;
            set;
        }
        String CurrentOwner
        {
            get;
            set;
        }
        String CurrentState
        {
            get;
            set;
        }
        String DefaultOwner
        {
            get;
            set;
        }
        String DriveType
        {
            get;
            set;
        }
        String ExpansionRate
        {
            get;
            set;
        }
        String IsExpandable
        {
            get;
            set;
        }
        String IsRedundant
        {
            get;
            set;
        }
        String Name
        {
            get;
            set;
        }
        String Number
        {
            get;
            set;
        }
        /// <summary>
        /// This is the only integer on the contract; Number, despite its name, is a string.
        /// </summary>
        Int32 NumComponents
        {
            get;
            set;
        }
        String PercentExpanded
        {
            get;
            set;
        }
        String ReadRequests
        {
            get;
            set;
        }
        String SizeMultiplier
        {
            get;
            set;
        }
        String TotalCapacity
        {
            get;
            set;
        }
        String WriteRequests
        {
            get;
            set;
        }
        String WWN
        {
            get;
            set;
        }
    }
}
