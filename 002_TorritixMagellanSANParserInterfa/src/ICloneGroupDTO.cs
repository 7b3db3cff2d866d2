/*
 * Holds one clone group, with its CloneDTO members in a list and the rest of its details, counts
 * and sizes included, as text.
 */
using System.Collections.Generic;

namespace Torritix.Magellan.SANParserInterface
{
    public interface ICloneGroupDTO : IDTOObject
    {
        /// <summary>
        /// CloneCount is a separate string and is not derived from Clones. Code that needs the
        /// number of clones held should use Clones.Count and not assume the two match.
        /// </summary>
        string CloneCount
        {
            get;
            set;
        }

        string CloneGroupUid
        {
            get;
            set;
        }

        List<CloneDTO> Clones
        {
            get;
            set;
        }

        string Description
        {
            get;
            set;
        }

        string InSync
        {
            get;
            set;
        }

        string IsControllingSP
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        string QuiesceThreshold
        {
            get;
            set;
        }

        string SourceLUNSize
        {
            get;
            set;
        }

        string SourceMediaFailure
        {
            get;
            set;
        }

        string Sources
        {
            get;
            set;
        }


    }
}
