/*
 * Holds one software entry as seven text values and one flag. The text fields include ones named
 * like flags, such as IsInstallComplete, NeedsCommit and RevertPossible, but they are stored as
 * raw strings starting at "Unknown". Wizard alone is a real bool, starting at false. Every
 * property just stores or returns its field.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NDUDTO : INDUDTO, IDTOObject
    {
        private bool m_boolWizard;
        private string m_strActive;
        /// <summary>
        /// These flag-like values are strings rather than bools, so they can also keep a third
        /// state such as the "Unknown" default. Readers must compare text, and == is
        /// case-sensitive, so "true" and "True" differ.
        /// </summary>
        private string m_strIsInstallComplete;
        private string m_strIsSystemSoftware;
        private string m_strNeedsCommit;
        private string m_strRevertPossible;
        private string m_strRevision;
        private string m_strSoftware;

        public NDUDTO()
        {
            // Assignment order differs from field order, which has no effect because each line
            // sets an independent field.
            this.m_strSoftware = "Unknown";
            this.m_strRevision = "Unknown";
            this.m_strNeedsCommit = "Unknown";
            this.m_strActive = "Unknown";
            this.m_strIsInstallComplete = "Unknown";
            this.m_strRevertPossible = "Unknown";
            this.m_strIsSystemSoftware = "Unknown";
            // Wizard has no unknown state: false covers both a value read as false and one never
            // set.
            this.m_boolWizard = false;
        }

        #region INDUDTO Members

        public string Active
        {
            get
            {
                return this.m_strActive ;
            }
            set
            {
                this.m_strActive = value;
            }
        }

        public string IsInstallComplete
        {
            get
            {
                return this.m_strIsInstallComplete;
            }
            set
            {
                this.m_strIsInstallComplete = value;
            }
        }

        public string IsSystemSoftware
        {
            get
            {
                return this.m_strIsSystemSoftware;
            }
            set
            {
                this.m_strIsSystemSoftware = value;
            }
        }

        public string NeedsCommit
        {
            get
            {
                return this.m_strNeedsCommit;
            }
            set
            {
                this.m_strNeedsCommit = value;
            }
        }

        public string RevertPossible
        {
            get
            {
                return this.m_strRevertPossible;
            }
            set
            {
                this.m_strRevertPossible = value;
            }
        }

        public string Revision
        {
            get
            {
                return this.m_strRevision;
            }
            set
            {
                this.m_strRevision = value;
            }
        }

        public string Software
        {
            get
            {
                return this.m_strSoftware;
            }
            set
            {
                // Any string is accepted, null included. Nothing ties Software to Revision, so
                // either can change without the other.
                this.m_strSoftware = value;
            }
        }

        public bool Wizard
        {
            get
            {
                return this.m_boolWizard;
            }
            set
            {
                this.m_boolWizard = value;
            }
        }

        #endregion
    }
}
