/*
 * Holds one applied Windows update record as two strings, a hotfix identifier and the service pack
 * in effect, for transfer through the IWinAppliedKBDTO and IDTOObject contracts.
 */
using System;
using Torritix.Magellan.SANParserInterface.Interfaces;

namespace Torritix.Magellan.SANParserInterface.DataTransferObjects
{
    [Serializable]
    public sealed class WinAppliedKBDTO : IWinAppliedKBDTO, IDTOObject
    {
        /// <summary>
        /// Both fields start as "Unknown" with a capital U, so an unset record reads "Unknown"
        /// rather than null. Several sibling DTOs in this document use lowercase "unknown" instead.
        /// </summary>
        public WinAppliedKBDTO()
        {
            m_HotFixID = "Unknown";
            m_ServicePackInEffect = "Unknown";
        }

        #region Properties
        //================================================================
        public string HotFixID
        {
            get
            {
                return m_HotFixID;
            }
            set
            {
                m_HotFixID = value;
            }
        }
        //================================================================
        public string ServicePackInEffect
        {
            get
            {
                return m_ServicePackInEffect;
            }
            set
            {
                m_ServicePackInEffect = value;
            }
        }
        //================================================================
        #endregion

        #region Data Members
        private string m_HotFixID;
        private string m_ServicePackInEffect;
        #endregion
    }
}
