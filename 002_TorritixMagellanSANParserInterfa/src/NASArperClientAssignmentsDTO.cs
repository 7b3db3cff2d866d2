/*
 * Records one client assignment as three strings, ClientIP, VIP and AssignedNIC, in a sealed
 * serializable IDTOObject. The constructor starts each one at string.Empty, so a partly filled
 * record reads null only if null is assigned.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class NASArperClientAssignmentsDTO : IDTOObject
    {
        private string mClientIP;
        private string mVIP;
        private string mAssignedNIC;

        public NASArperClientAssignmentsDTO()
        {
            mClientIP = String.Empty;
            mVIP = String.Empty;
            mAssignedNIC = String.Empty;
        }

        #region Properties

        /// <summary>
        /// Kept as text with no address format check, so any string a caller supplies is accepted.
        /// </summary>
        public string ClientIP
        {
            get
            {
                return mClientIP;
            }
            set
            {
                mClientIP = value;
            }
        }

        public string VIP
        {
            get
            {
                return mVIP;
            }
            set
            {
                mVIP = value;
            }
        }

        public string AssignedNIC
        {
            get
            {
                return mAssignedNIC;
            }
            set
            {
                mAssignedNIC = value;
            }
        }

        #endregion
    }
}
