/*
 * Summarises a set of meta LUNs: the limits and counts are strings, and the individual entries are
 * a list of MetaLUNDTO. NumMetaLuns is a separate string, so its value is not derived from
 * MetaLunCollection.Count.
 */
using System;
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface IMetaLUNsDTO : IDTOObject
    {
        String AvailableLuns
        {
            get;
            set;
        }
        String IsExpandable
        {
            get;
            set;
        }
        String MaxCompPerML
        {
            get;
            set;
        }
        String MaxLunPerComp
        {
            get;
            set;
        }
        String MaxMetaLuns
        {
            get;
            set;
        }

        List<MetaLUNDTO> MetaLunCollection
        {
            get;
            set;
        }

        String NumMetaLuns
        {
            get;
            set;
        }
        String ParticipatingLuns
        {
            get;
            set;
        }
    }
}
