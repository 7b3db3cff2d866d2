/*
 * Groups five strings, AuthenticationProvider, Status, Mode, Domain and DomainSID, into one
 * sealed, serializable IDTOObject record. Each property passes its value straight through to its
 * field.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASActiveDirAuthenticationProviderDTO : IDTOObject
    {
        private string mAuthenticationProvider;
        private string mStatus;
        private string mMode;
        private string mDomain;
        private string mDomainSID;

        /// <summary>
        /// Writes the fields directly instead of through the setters. The effect is the same
        /// because the setters do nothing else, and a new record reads string.Empty for every
        /// property.
        /// </summary>
        public NASActiveDirAuthenticationProviderDTO()
        {
            mAuthenticationProvider = String.Empty;
            mStatus = String.Empty;
            mMode = String.Empty;
            mDomain = String.Empty;
            mDomainSID = String.Empty;
        }

        #region Properties

        public string AuthenticationProvider
        {
            get
            {
                return mAuthenticationProvider;
            }
            set
            {
                mAuthenticationProvider = value;
            }
        }

        public string Status
        {
            get
            {
                return mStatus;
            }
            set
            {
                mStatus = value;
            }
        }

        public string Mode
        {
            get
            {
                return mMode;
            }
            set
            {
                mMode = value;
            }
        }

        public string Domain
        {
            get
            {
                return mDomain;
            }
            set
            {
                mDomain = value;
            }
        }

        /// <summary>
        /// Held as text exactly as assigned. Nothing checks its format or ties it to Domain, so the
        /// two can disagree if they are set from different sources.
        /// </summary>
        public string DomainSID
        {
            get
            {
                return mDomainSID;
            }
            set
            {
                mDomainSID = value;
            }
        }

        #endregion
    }
}
