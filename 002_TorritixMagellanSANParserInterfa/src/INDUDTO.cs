/*
 * Describes one installed software package. Active, install, system software, commit and revert
 * flags are strings, as are the revision and software name. Wizard is the only Boolean.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    public interface INDUDTO:IDTOObject
    {
        String Active
        {
            get;
            set;
        }

        String IsInstallComplete
        {
            get;
            set;
        }

        String IsSystemSoftware
        {
            get;
            set;
        }

        String NeedsCommit
        {
            get;
            set;
        }

        String RevertPossible
        {
            get;
            set;
        }

        String Revision
        {
            get;
            set;
        }

        String Software
        {
            get;
            set;
        }

        Boolean Wizard
        {
            get;
            set;
        }
    }
}
